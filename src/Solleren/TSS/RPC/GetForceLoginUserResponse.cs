/*
 * Holds a list of simple user records returned by the server. Parse builds the list through the
 * List<SimpleUser> overload of Create, and ToString serializes each user with its ToJson and joins
 * the results inside square brackets.
 */
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// ログイン画面用ユーザーリスト取得
    /// </summary>
    public class GetForceLoginUserResponse
    {
        public List<SimpleUser> User;

        public GetForceLoginUserResponse()
        {
        }

        public override string ToString()
        {
            // Select is called on User directly, so ToString needs a non-null list; an empty list
            // gives "user":[].
            var elements = new[]{
                    "\"user\":[" + string.Join(",", User.Select(i => { return i.ToJson(); }).ToArray()) + "]"
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static GetForceLoginUserResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static GetForceLoginUserResponse Parse(JsonData jsonData)
        {
            return new GetForceLoginUserResponse()
            {
                User = jsonData.GetValueOrDefault("user").Create(default(List<SimpleUser>)),
            };
        }
    }
}
