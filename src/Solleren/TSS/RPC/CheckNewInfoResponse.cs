namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Polling result bundling notifications, resources, points, alliance counts and dungeon
    /// queues.
    /// </summary>
    public class CheckNewInfoResponse {
        
        public NewInfoNotification Notification;
        
        public ResourceStatus ResourceStatus;
        
        public UserPoint UserPoint;
        
        public AllianceConquerCounts AllianceConquerInfo;
        
        public List<QueueBattle> DungeonQueues;
        
        /// <summary>
        /// Only DungeonQueues is null checked here; the other four members' ToJson writes a null
        /// member as JSON null.
        /// </summary>
        public override string ToString() {
            var keyValues = new string[]{
                "\"notification\":" + Notification.ToJson(),
                "\"resource_status\":" + ResourceStatus.ToJson(),
                "\"user_point\":" + UserPoint.ToJson(),
                "\"alliance_conquer_info\":" + AllianceConquerInfo.ToJson(),
                "\"dungeon_queues\":" + (DungeonQueues != null ? "[" + string.Join(",", this.DungeonQueues.Select(i => i.ToJson()).ToArray()) + "]" : "null")
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static CheckNewInfoResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        /// <summary>
        /// Each member falls back to null when its key is absent, and ToString writes it as JSON
        /// null.
        /// </summary>
        public static CheckNewInfoResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new CheckNewInfoResponse {
                Notification = jsonData.GetValueOrDefault("notification").Create<NewInfoNotification>(null),
                ResourceStatus = jsonData.GetValueOrDefault("resource_status").Create<ResourceStatus>(null),
                UserPoint = jsonData.GetValueOrDefault("user_point").Create<UserPoint>(null),
                AllianceConquerInfo = jsonData.GetValueOrDefault("alliance_conquer_info").Create<AllianceConquerCounts>(null),
                DungeonQueues = jsonData.GetValueOrDefault("dungeon_queues").Create<List<QueueBattle>>(null),
            };
        }
    }
}
