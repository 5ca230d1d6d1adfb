/*
 * Maps a login_user_info object and a campaign_info object between JSON and two fields.
 * Parse(string) turns the text into a JsonData tree and hands it to Parse(JsonData), which builds
 * both members through Create. ToString writes them back under the same keys.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class UserRegistResponse {
        
        public LoginUserInfo LoginUserInfo;
        
        public CampaignInfo CampaignInfo;
        
        /// <summary>
        /// A null member is written as JSON null by its ToJson.
        /// </summary>
        public override string ToString() {
            var keyValues = new string[]{
                "\"login_user_info\":" + LoginUserInfo.ToJson(),
                "\"campaign_info\":" + CampaignInfo.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static UserRegistResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static UserRegistResponse Parse(LitJson.Solleren.JsonData jsonData) {
            // Each key is read by name, so the order of keys in the input does not matter.
            return new UserRegistResponse {
                LoginUserInfo = jsonData.GetValueOrDefault("login_user_info").Create<LoginUserInfo>(null),
                CampaignInfo = jsonData.GetValueOrDefault("campaign_info").Create<CampaignInfo>(null),
            };
        }
    }
}
