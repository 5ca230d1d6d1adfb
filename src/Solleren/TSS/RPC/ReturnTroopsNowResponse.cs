/*
 * Maps a unit object and a user_point object between JSON and two fields. Parse(string) builds a
 * JsonData tree with JsonMapper and passes it on. Parse(JsonData) builds each member through
 * Create, and ToString writes them back under the same keys.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class ReturnTroopsNowResponse {
        
        public Unit Unit;
        
        public UserPoint UserPoint;
        
        /// <summary>
        /// A null member is written as JSON null by its ToJson.
        /// </summary>
        public override string ToString() {
            // The key order unit, user_point matches the field order and the order in which Parse
            // reads them.
            var keyValues = new string[]{
                "\"unit\":" + Unit.ToJson(),
                "\"user_point\":" + UserPoint.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static ReturnTroopsNowResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static ReturnTroopsNowResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new ReturnTroopsNowResponse {
                Unit = jsonData.GetValueOrDefault("unit").Create<Unit>(null),
                UserPoint = jsonData.GetValueOrDefault("user_point").Create<UserPoint>(null),
            };
        }
    }
}
