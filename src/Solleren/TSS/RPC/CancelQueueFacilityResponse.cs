/*
 * Maps a JSON object with action_type and resource_status keys to fields and back. Parse(string)
 * builds the JsonData tree and delegates to Parse(JsonData), and ToString emits the two keys in
 * declaration order.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class CancelQueueFacilityResponse {
        
        public int ActionType;
        
        public ResourceStatus ResourceStatus;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"action_type\":" + ActionType.ToJson(),
                "\"resource_status\":" + ResourceStatus.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static CancelQueueFacilityResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static CancelQueueFacilityResponse Parse(LitJson.Solleren.JsonData jsonData) {
            // Keys are looked up by the same snake_case names ToString writes, so a key renamed in
            // one place must be renamed in the other.
            return new CancelQueueFacilityResponse {
                ActionType = (int)jsonData.GetValueOrDefault("action_type"),
                ResourceStatus = jsonData.GetValueOrDefault("resource_status").Create<ResourceStatus>(null),
            };
        }
    }
}
