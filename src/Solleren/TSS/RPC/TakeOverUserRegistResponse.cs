/*
 * Maps a login_user_info object and a campaign_info object between JSON and two fields, the same
 * shape as UserRegistResponse. Parse(string) converts the text with JsonMapper and delegates to
 * Parse(JsonData), which builds each member through Create.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class TakeOverUserRegistResponse {
        
        public LoginUserInfo LoginUserInfo;
        
        public CampaignInfo CampaignInfo;
        
        /// <summary>
        /// A null member is written as JSON null by its ToJson.
        /// </summary>
        public override string ToString() {
            // login_user_info is written before campaign_info, the same order in which Parse reads
            // them.
            var keyValues = new string[]{
                "\"login_user_info\":" + LoginUserInfo.ToJson(),
                "\"campaign_info\":" + CampaignInfo.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static TakeOverUserRegistResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static TakeOverUserRegistResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new TakeOverUserRegistResponse {
                LoginUserInfo = jsonData.GetValueOrDefault("login_user_info").Create<LoginUserInfo>(null),
                CampaignInfo = jsonData.GetValueOrDefault("campaign_info").Create<CampaignInfo>(null),
            };
        }
    }
}
