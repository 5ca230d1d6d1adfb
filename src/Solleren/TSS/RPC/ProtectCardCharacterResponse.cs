/*
 * Represents a JSON reply that carries no fields. Both Parse overloads return an empty instance
 * whatever keys the object holds, and ToString writes {}.
 */
namespace Solleren.TSS.RPC {
    using System.Linq;

    public class ProtectCardCharacterResponse {
        
        public override string ToString() {
            var keyValues = new string[]{};
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static ProtectCardCharacterResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static ProtectCardCharacterResponse Parse(LitJson.Solleren.JsonData jsonData) {
            // No key is read, so any keys in the input are ignored.
            return new ProtectCardCharacterResponse {
            };
        }
    }
}
