/*
 * Maps a card array of CardCharacterMaster objects and a card_comment array of strings between
 * JSON and two lists. ToString writes both lists without a null branch, so both must be set before
 * it is called.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetInitialCardResponse {
        
        public List<CardCharacterMaster> Card;
        
        public List<string> CardComment;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"card\":[" + string.Join(",", this.Card.Select(i => i.ToJson()).ToArray()) + "]",
                "\"card_comment\":[" + string.Join(",", this.CardComment.Select(i => i.ToJson()).ToArray()) + "]"
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetInitialCardResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetInitialCardResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new GetInitialCardResponse {
                Card = jsonData.GetValueOrDefault("card").Create<List<CardCharacterMaster>>(null),
                CardComment = jsonData.ContainsKey("card_comment") ? LitJson.Solleren.JsonMapper.ToObject<List<string>>(jsonData["card_comment"].ToJson()) : null,
            };
        }
    }
}
