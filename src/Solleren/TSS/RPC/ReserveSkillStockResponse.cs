/*
 * Maps a user_point object and a cards array between JSON and two fields. Parse builds both
 * through Create from their keys. ToString writes the point object first and then the card list in
 * brackets.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class ReserveSkillStockResponse {
        
        public UserPoint UserPoint;
        
        public List<CardCharacter> Cards;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"user_point\":" + UserPoint.ToJson(),
                "\"cards\":[" + string.Join(",", this.Cards.Select(i => i.ToJson()).ToArray()) + "]"
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static ReserveSkillStockResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static ReserveSkillStockResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new ReserveSkillStockResponse {
                UserPoint = jsonData.GetValueOrDefault("user_point").Create<UserPoint>(null),
                Cards = jsonData.GetValueOrDefault("cards").Create<List<CardCharacter>>(null),
            };
        }
    }
}
