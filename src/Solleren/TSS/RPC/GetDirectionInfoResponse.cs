/*
 * Holds four boolean flags, one per diagonal direction, read from and written to a JSON object
 * with keys northeast, northwest, southeast and southwest. Parse(string) turns text into JsonData
 * and delegates, and Parse(JsonData) casts each looked-up value to bool.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetDirectionInfoResponse {
        
        public bool Northeast;
        
        public bool Northwest;
        
        public bool Southeast;
        
        public bool Southwest;
        
        public override string ToString() {
            // Keys are written in the fixed order northeast, northwest, southeast, southwest, the
            // same order the fields are declared and parsed.
            var keyValues = new string[]{
                "\"northeast\":" + Northeast.ToJson(),
                "\"northwest\":" + Northwest.ToJson(),
                "\"southeast\":" + Southeast.ToJson(),
                "\"southwest\":" + Southwest.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetDirectionInfoResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetDirectionInfoResponse Parse(LitJson.Solleren.JsonData jsonData) {
            // Each flag is looked up by its own key, so the four keys may appear in any order in
            // the input.
            return new GetDirectionInfoResponse {
                Northeast = (bool)jsonData.GetValueOrDefault("northeast"),
                Northwest = (bool)jsonData.GetValueOrDefault("northwest"),
                Southeast = (bool)jsonData.GetValueOrDefault("southeast"),
                Southwest = (bool)jsonData.GetValueOrDefault("southwest"),
            };
        }
    }
}
