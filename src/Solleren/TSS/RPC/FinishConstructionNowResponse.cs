/*
 * Wraps a single login_user_info object, read from JSON by Parse and written back by ToString as a
 * one-key object. The string overload of Parse only builds the JsonData tree before delegating.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class FinishConstructionNowResponse {
        
        public LoginUserInfo LoginUserInfo;
        
        public override string ToString() {
            // With a single entry string.Join adds no comma, giving {"login_user_info":…}.
            var keyValues = new string[]{
                "\"login_user_info\":" + LoginUserInfo.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static FinishConstructionNowResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static FinishConstructionNowResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new FinishConstructionNowResponse {
                LoginUserInfo = jsonData.GetValueOrDefault("login_user_info").Create<LoginUserInfo>(null),
            };
        }
    }
}
