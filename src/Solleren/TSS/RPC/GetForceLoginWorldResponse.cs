using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// ゲームワールドリスト取得
    /// リクエストデータを元にゲームワールドリストを取得するAPIレスポンス
    /// </summary>
    public class GetForceLoginWorldResponse
    {
        public List<GameWorld> GameWorld;

        public GetForceLoginWorldResponse()
        {
        }

        /// <summary>
        /// Writes GameWorld as a JSON array. A null GameWorld throws here instead of giving null.
        /// </summary>
        public override string ToString()
        {
            var elements = new[]{
                    "\"game_world\":[" + string.Join(",", GameWorld.Select(i => { return i.ToJson(); }).ToArray()) + "]"
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static GetForceLoginWorldResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        /// <summary>
        /// If game_world is absent, GameWorld ends up null, as the lookup returns null for a missing
        /// key.
        /// </summary>
        public static GetForceLoginWorldResponse Parse(JsonData jsonData)
        {
            return new GetForceLoginWorldResponse()
            {
                GameWorld = jsonData.GetValueOrDefault("game_world").Create(default(List<GameWorld>)),
            };
        }
    }
}
