/*
 * Maps a user_point object and a resource object, a ResourceSet, between JSON and two fields.
 * Parse(JsonData) builds each member through Create from its key, and ToString writes them back in
 * that order.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class SellCardCharacterResponse {
        
        public UserPoint UserPoint;
        
        public ResourceSet Resource;
        
        /// <summary>
        /// A null member is written as JSON null by its ToJson.
        /// </summary>
        public override string ToString() {
            var keyValues = new string[]{
                "\"user_point\":" + UserPoint.ToJson(),
                "\"resource\":" + Resource.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static SellCardCharacterResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static SellCardCharacterResponse Parse(LitJson.Solleren.JsonData jsonData) {
            // The JSON key is resource while the field is named Resource and typed ResourceSet.
            // ToString uses the same key, so the names stay in step.
            return new SellCardCharacterResponse {
                UserPoint = jsonData.GetValueOrDefault("user_point").Create<UserPoint>(null),
                Resource = jsonData.GetValueOrDefault("resource").Create<ResourceSet>(null),
            };
        }
    }
}
