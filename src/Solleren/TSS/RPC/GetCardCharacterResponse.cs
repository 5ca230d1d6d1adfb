/*
 * Maps a card array to a list of CardCharacter objects and back. Parse builds the list through
 * Create from the card key. ToString writes each element with its ToJson inside brackets, or null
 * when the list is null.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetCardCharacterResponse {
        
        public List<CardCharacter> Card;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"card\":" + (Card != null ? "[" + string.Join(",", this.Card.Select(i => i.ToJson()).ToArray()) + "]" : "null")
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetCardCharacterResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetCardCharacterResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new GetCardCharacterResponse {
                Card = jsonData.GetValueOrDefault("card").Create<List<CardCharacter>>(null),
            };
        }
    }
}
