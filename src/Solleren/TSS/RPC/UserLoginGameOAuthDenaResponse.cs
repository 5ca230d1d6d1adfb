/*
 * Carries the result of an OAuth game login: a login token and an agreement flag. Parse reads
 * login_token as a string and agreement_flg as a boolean from JsonData built out of the raw text,
 * and ToString writes both keys back in that order.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// ゲームOAuth認証ログイン(DeNA)
    /// </summary>
    public class UserLoginGameOAuthDenaResponse
    {
        public string LoginToken;
        public bool AgreementFlg;

        public UserLoginGameOAuthDenaResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"login_token\":" + LoginToken.ToJson(), 
                    "\"agreement_flg\":" + AgreementFlg.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static UserLoginGameOAuthDenaResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static UserLoginGameOAuthDenaResponse Parse(JsonData jsonData)
        {
            return new UserLoginGameOAuthDenaResponse()
            {
                LoginToken = (string)jsonData.GetValueOrDefault("login_token"),
                AgreementFlg = (bool)jsonData.GetValueOrDefault("agreement_flg"),
            };
        }
    }
}
