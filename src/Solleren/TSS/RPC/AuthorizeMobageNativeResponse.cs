/*
 * Holds the login token returned by this authorization call. Parse(string) turns the raw text into
 * a JsonData tree, and Parse(JsonData) copies login_token from it; ToString writes the same key
 * back as a one-member JSON object.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// Mobage(ネイティブ)認証
    /// </summary>
    public class AuthorizeMobageNativeResponse
    {
        public string LoginToken;

        public AuthorizeMobageNativeResponse()
        {
        }

        public override string ToString()
        {
            // The key text here must match the one Parse reads, or a parsed reply will not
            // serialize back the same way.
            var elements = new[]{
                    "\"login_token\":" + LoginToken.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static AuthorizeMobageNativeResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static AuthorizeMobageNativeResponse Parse(JsonData jsonData)
        {
            return new AuthorizeMobageNativeResponse()
            {
                LoginToken = (string)jsonData.GetValueOrDefault("login_token"),
            };
        }
    }
}
