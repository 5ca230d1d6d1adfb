/*
 * Maps a card array to a list of CardCharacter objects and back, with the same shape and null
 * handling as GetCardCharacterResponse. Parse(string) builds the JsonData tree and delegates to
 * Parse(JsonData).
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetSubWorldCardCharacterResponse {
        
        public List<CardCharacter> Card;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"card\":" + (Card != null ? "[" + string.Join(",", this.Card.Select(i => i.ToJson()).ToArray()) + "]" : "null")
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetSubWorldCardCharacterResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetSubWorldCardCharacterResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new GetSubWorldCardCharacterResponse {
                Card = jsonData.GetValueOrDefault("card").Create<List<CardCharacter>>(null),
            };
        }
    }
}
