/*
 * Maps a history-mode flag, a login_user_info object and a campaign_info object between JSON and
 * three fields. Parse(string) converts the text to JsonData and delegates. Parse(JsonData) casts
 * is_history_mode to bool and builds the two objects through Create.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class UserLoginWorldResponse {
        
        public bool IsHistoryMode;
        
        public LoginUserInfo LoginUserInfo;
        
        public CampaignInfo CampaignInfo;
        
        public override string ToString() {
            // The flag is written first, then the two objects, matching both the field order and
            // the order Parse reads the keys.
            var keyValues = new string[]{
                "\"is_history_mode\":" + IsHistoryMode.ToJson(),
                "\"login_user_info\":" + LoginUserInfo.ToJson(),
                "\"campaign_info\":" + CampaignInfo.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static UserLoginWorldResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static UserLoginWorldResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new UserLoginWorldResponse {
                IsHistoryMode = (bool)jsonData.GetValueOrDefault("is_history_mode"),
                LoginUserInfo = jsonData.GetValueOrDefault("login_user_info").Create<LoginUserInfo>(null),
                CampaignInfo = jsonData.GetValueOrDefault("campaign_info").Create<CampaignInfo>(null),
            };
        }
    }
}
