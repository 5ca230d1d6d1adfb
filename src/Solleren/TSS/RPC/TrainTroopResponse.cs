/*
 * Maps an action_type number and a queue object, here a QueueTroop, between JSON and two fields.
 * Parse(string) builds a JsonData tree and delegates. Parse(JsonData) casts action_type to int and
 * builds Queue through Create.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class TrainTroopResponse {
        
        public int ActionType;
        
        public QueueTroop Queue;
        
        /// <summary>
        /// A null Queue is written as JSON null by its ToJson.
        /// </summary>
        public override string ToString() {
            // Once joined with a comma and wrapped in braces, the entries become
            // {"action_type":…,"queue":…}.
            var keyValues = new string[]{
                "\"action_type\":" + ActionType.ToJson(),
                "\"queue\":" + Queue.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static TrainTroopResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static TrainTroopResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new TrainTroopResponse {
                ActionType = (int)jsonData.GetValueOrDefault("action_type"),
                Queue = jsonData.GetValueOrDefault("queue").Create<QueueTroop>(null),
            };
        }
    }
}
