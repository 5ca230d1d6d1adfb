using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// CP加算(Mobage(ネイティブ))
    /// </summary>
    public class ChargeCpMobageNativeResponse
    {
        public UserPoint UserPoint;

        public ChargeCpMobageNativeResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"user_point\":" + UserPoint.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static ChargeCpMobageNativeResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static ChargeCpMobageNativeResponse Parse(JsonData jsonData)
        {
            // default(UserPoint) is only a typed null that picks the UserPoint overload of Create;
            // a null lookup result leaves UserPoint null, which ToString then writes as null.
            return new ChargeCpMobageNativeResponse()
            {
                UserPoint = jsonData.GetValueOrDefault("user_point").Create(default(UserPoint)),
            };
        }
    }
}
