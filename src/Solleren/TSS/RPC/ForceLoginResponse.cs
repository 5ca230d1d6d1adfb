/*
 * Bundles the two nested objects returned by a forced login: the logged-in user's info and the
 * campaign info. Parse reads both from one JsonData through the type-specific Create overloads,
 * and ToString writes them back in the same order under the same keys.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// 強制ログイン
    /// </summary>
    public class ForceLoginResponse
    {
        public LoginUserInfo LoginUserInfo;
        public CampaignInfo CampaignInfo;

        public ForceLoginResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"login_user_info\":" + LoginUserInfo.ToJson(), 
                    "\"campaign_info\":" + CampaignInfo.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static ForceLoginResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static ForceLoginResponse Parse(JsonData jsonData)
        {
            // Each default(...) argument only selects a Create overload, and the two fields are
            // read independently of each other.
            return new ForceLoginResponse()
            {
                LoginUserInfo = jsonData.GetValueOrDefault("login_user_info").Create(default(LoginUserInfo)),
                CampaignInfo = jsonData.GetValueOrDefault("campaign_info").Create(default(CampaignInfo)),
            };
        }
    }
}
