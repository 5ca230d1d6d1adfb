/*
 * Maps a cards array to a list of CardCharacter objects and back. Parse builds the list through
 * Create from the cards key, and ToString writes each element's ToJson inside brackets.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class UnionAddSkillStockResponse {
        
        public List<CardCharacter> Cards;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"cards\":[" + string.Join(",", this.Cards.Select(i => i.ToJson()).ToArray()) + "]"
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static UnionAddSkillStockResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static UnionAddSkillStockResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new UnionAddSkillStockResponse {
                Cards = jsonData.GetValueOrDefault("cards").Create<List<CardCharacter>>(null),
            };
        }
    }
}
