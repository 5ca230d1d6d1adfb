/*
 * Holds the new login token the server issues when login information is updated. Parse reads
 * new_login_token from a JsonData tree built out of the raw text, and ToString writes it back
 * under the same key, so the two stay in step.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// ユーザーログイン情報更新(Mobage(ネイティブ))
    /// </summary>
    public class UpdateLoginInfoMobageNativeResponse
    {
        public string NewLoginToken;

        public UpdateLoginInfoMobageNativeResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"new_login_token\":" + NewLoginToken.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static UpdateLoginInfoMobageNativeResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static UpdateLoginInfoMobageNativeResponse Parse(JsonData jsonData)
        {
            return new UpdateLoginInfoMobageNativeResponse()
            {
                NewLoginToken = (string)jsonData.GetValueOrDefault("new_login_token"),
            };
        }
    }
}
