/*
 * Maps a game_world array to a list of GameWorld objects and back. Parse fills the list through
 * Create, and ToString writes the list in brackets with each element's ToJson.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetGameWorldResponse {
        
        public List<GameWorld> GameWorld;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"game_world\":[" + string.Join(",", this.GameWorld.Select(i => i.ToJson()).ToArray()) + "]"
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetGameWorldResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetGameWorldResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new GetGameWorldResponse {
                GameWorld = jsonData.GetValueOrDefault("game_world").Create<List<GameWorld>>(null),
            };
        }
    }
}
