/*
 * Maps an action_type number and a queue object, here a QueueFacility, between JSON and two
 * fields. Parse(string) turns the text into JsonData and delegates to Parse(JsonData), which reads
 * both keys by name.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class RemoveFacilityResponse {
        
        public int ActionType;
        
        public QueueFacility Queue;
        
        public override string ToString() {
            // The two entries are joined with one comma and wrapped in braces, giving
            // {"action_type":…,"queue":…}.
            var keyValues = new string[]{
                "\"action_type\":" + ActionType.ToJson(),
                "\"queue\":" + Queue.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static RemoveFacilityResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static RemoveFacilityResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new RemoveFacilityResponse {
                ActionType = (int)jsonData.GetValueOrDefault("action_type"),
                Queue = jsonData.GetValueOrDefault("queue").Create<QueueFacility>(null),
            };
        }
    }
}
