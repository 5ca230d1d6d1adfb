/*
 * Carries the result of an OAuth game login: a login token, two boolean flags and a first owner
 * id. Parse(string) builds a JsonData tree, Parse(JsonData) reads each of the four keys with a
 * string or bool cast, and ToString writes them back in the same order.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// ゲームOAuth認証ログイン（本番用）
    /// </summary>
    public class UserLoginGameOAuthResponse
    {
        public string LoginToken;
        public bool AgreementFlg;
        public bool IsActivated;
        public string FirstOwnerId;

        public UserLoginGameOAuthResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"login_token\":" + LoginToken.ToJson(), 
                    "\"agreement_flg\":" + AgreementFlg.ToJson(), 
                    "\"is_activated\":" + IsActivated.ToJson(), 
                    "\"first_owner_id\":" + FirstOwnerId.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static UserLoginGameOAuthResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static UserLoginGameOAuthResponse Parse(JsonData jsonData)
        {
            // The bool casts expect agreement_flg and is_activated as JSON booleans, while
            // first_owner_id is kept as a string, not a number.
            return new UserLoginGameOAuthResponse()
            {
                LoginToken = (string)jsonData.GetValueOrDefault("login_token"),
                AgreementFlg = (bool)jsonData.GetValueOrDefault("agreement_flg"),
                IsActivated = (bool)jsonData.GetValueOrDefault("is_activated"),
                FirstOwnerId = (string)jsonData.GetValueOrDefault("first_owner_id"),
            };
        }
    }
}
