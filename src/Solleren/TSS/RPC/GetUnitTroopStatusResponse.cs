/*
 * Maps a unit_troop_status array, two integer flags and an optional message between JSON and four
 * fields. Parse(string) converts the text to JsonData and delegates. Parse(JsonData) builds the
 * list through Create and casts the other values, and ToString writes the same four keys back in
 * order.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetUnitTroopStatusResponse {
        
        public List<UnitTroopStatus> UnitTroopStatus;
        
        public int CanDispatchFlg;
        
        public int CanReinforceFlg;
        
        public string TroopAllianceMemberMessage;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"unit_troop_status\":" + (this.UnitTroopStatus != null ? "[" + string.Join(",", this.UnitTroopStatus.Select(i => i.ToJson()).ToArray()) + "]" : "null"),
                "\"can_dispatch_flg\":" + CanDispatchFlg.ToJson(),
                "\"can_reinforce_flg\":" + CanReinforceFlg.ToJson(),
                "\"troop_alliance_member_message\":" + (TroopAllianceMemberMessage != null ? TroopAllianceMemberMessage.ToJson() : "null")
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetUnitTroopStatusResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetUnitTroopStatusResponse Parse(LitJson.Solleren.JsonData jsonData) {
            // The two flags are read as int, not bool, and ToString writes them back through the
            // int ToJson.
            return new GetUnitTroopStatusResponse {
                UnitTroopStatus = jsonData.GetValueOrDefault("unit_troop_status").Create<List<UnitTroopStatus>>(null),
                CanDispatchFlg = (int)jsonData.GetValueOrDefault("can_dispatch_flg"),
                CanReinforceFlg = (int)jsonData.GetValueOrDefault("can_reinforce_flg"),
                TroopAllianceMemberMessage = (string)jsonData.GetValueOrDefault("troop_alliance_member_message"),
            };
        }
    }
}
