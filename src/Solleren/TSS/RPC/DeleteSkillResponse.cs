/*
 * Represents a JSON reply with no fields. Parse returns an empty instance for any object, and
 * ToString writes an empty object.
 */
namespace Solleren.TSS.RPC {
    using System.Linq;

    public class DeleteSkillResponse {
        
        public override string ToString() {
            // Joining an empty array gives an empty string, so the result is exactly {}.
            var keyValues = new string[]{};
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static DeleteSkillResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static DeleteSkillResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new DeleteSkillResponse {
            };
        }
    }
}
