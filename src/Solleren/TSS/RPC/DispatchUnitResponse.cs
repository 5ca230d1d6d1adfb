/*
 * Maps an action_type number and a queue object between JSON and two fields. Parse(string) runs
 * JsonMapper.ToObject on the text and passes the tree to Parse(JsonData), which reads each key by
 * name. ToString writes both keys back in declaration order.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class DispatchUnitResponse {
        
        public int ActionType;
        
        public QueueBattle Queue;
        
        /// <summary>
        /// Queue is written through its ToJson, so a response parsed without "queue" writes it as null.
        /// </summary>
        public override string ToString() {
            var keyValues = new string[]{
                "\"action_type\":" + ActionType.ToJson(),
                "\"queue\":" + Queue.ToJson()
            };
            // With entries p and q the result is {p,q}; the braces are added here, not by the
            // entries.
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static DispatchUnitResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static DispatchUnitResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new DispatchUnitResponse {
                ActionType = (int)jsonData.GetValueOrDefault("action_type"),
                Queue = jsonData.GetValueOrDefault("queue").Create<QueueBattle>(null),
            };
        }
    }
}
