/*
 * Holds four values read from a JSON object and writes them back as JSON text. Parse(string) turns
 * the text into a JsonData tree with JsonMapper and hands it to the JsonData overload. That
 * overload fills each field from its snake_case key. ToString rebuilds an object with the same
 * four keys in the same order.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class BuildFacilityResponse {
        
        public int ActionType;
        
        public QueueFacility Queue;
        
        public ResourceStatus ResourceStatus;
        
        public UserPoint UserPoint;
        
        /// <summary>
        /// Only UserPoint is null checked here; a null Queue or ResourceStatus is written as JSON
        /// null by its ToJson.
        /// </summary>
        public override string ToString() {
            // Each entry is already a complete key:value pair, so the array order alone fixes the
            // key order of the output.
            var keyValues = new string[]{
                "\"action_type\":" + ActionType.ToJson(),
                "\"queue\":" + Queue.ToJson(),
                "\"resource_status\":" + ResourceStatus.ToJson(),
                "\"user_point\":" + (UserPoint != null ? UserPoint.ToJson() : "null")
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static BuildFacilityResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        /// <summary>
        /// ActionType is cast to int from the looked-up value, while the three object members are
        /// each built through Create from their own key.
        /// </summary>
        public static BuildFacilityResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new BuildFacilityResponse {
                ActionType = (int)jsonData.GetValueOrDefault("action_type"),
                Queue = jsonData.GetValueOrDefault("queue").Create<QueueFacility>(null),
                ResourceStatus = jsonData.GetValueOrDefault("resource_status").Create<ResourceStatus>(null),
                UserPoint = jsonData.GetValueOrDefault("user_point").Create<UserPoint>(null),
            };
        }
    }
}
