/*
 * Carries an action_type number and a resource_status object between JSON and fields, with the
 * same shape as the facility cancel response. Text input is parsed to JsonData first, then the
 * JsonData overload fills both fields.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class CancelTrainTroopResponse {
        
        public int ActionType;
        
        public ResourceStatus ResourceStatus;
        
        public override string ToString() {
            // The key strings here and in Parse must match exactly, since each side finds the
            // value only by that name.
            var keyValues = new string[]{
                "\"action_type\":" + ActionType.ToJson(),
                "\"resource_status\":" + ResourceStatus.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static CancelTrainTroopResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static CancelTrainTroopResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new CancelTrainTroopResponse {
                ActionType = (int)jsonData.GetValueOrDefault("action_type"),
                ResourceStatus = jsonData.GetValueOrDefault("resource_status").Create<ResourceStatus>(null),
            };
        }
    }
}
