/*
 * Holds the OAuth token returned by the server. Parse(string) turns the raw text into JsonData,
 * Parse(JsonData) copies oauth_token into OauthToken, and ToString rebuilds a one-key object from
 * it, so parsing and then calling ToString keeps the same key.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// Mobage認証トークン取得
    /// </summary>
    public class GetOAuthTokenMobageNativeResponse
    {
        public string OauthToken;

        public GetOAuthTokenMobageNativeResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"oauth_token\":" + OauthToken.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static GetOAuthTokenMobageNativeResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static GetOAuthTokenMobageNativeResponse Parse(JsonData jsonData)
        {
            return new GetOAuthTokenMobageNativeResponse()
            {
                OauthToken = (string)jsonData.GetValueOrDefault("oauth_token"),
            };
        }
    }
}
