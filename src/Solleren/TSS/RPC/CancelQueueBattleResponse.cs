/*
 * Maps a JSON object with an action_type number and a queue object to two fields and back. The
 * text overload of Parse only converts the string to JsonData and delegates, so both entry points
 * fill the fields the same way.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class CancelQueueBattleResponse {
        
        public int ActionType;
        
        public QueueBattle Queue;
        
        public override string ToString() {
            // Two pairs joined by a comma give {"action_type":…,"queue":…}, and no null branch is
            // taken for Queue here.
            var keyValues = new string[]{
                "\"action_type\":" + ActionType.ToJson(),
                "\"queue\":" + Queue.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static CancelQueueBattleResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static CancelQueueBattleResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new CancelQueueBattleResponse {
                ActionType = (int)jsonData.GetValueOrDefault("action_type"),
                Queue = jsonData.GetValueOrDefault("queue").Create<QueueBattle>(null),
            };
        }
    }
}
