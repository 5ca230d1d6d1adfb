/*
 * Carries two boolean flags from the server reply, is_ios_sandbox_mode and is_before_examination.
 * Parse(string) builds a JsonData tree, Parse(JsonData) casts the value under each key to bool,
 * and ToString writes both back in the same key order.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// 審査前情報取得(Mobage(ネイティブ))
    /// </summary>
    public class GetBeforeExaminationMobageNativeResponse
    {
        public bool IsIosSandboxMode;
        public bool IsBeforeExamination;

        public GetBeforeExaminationMobageNativeResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"is_ios_sandbox_mode\":" + IsIosSandboxMode.ToJson(), 
                    "\"is_before_examination\":" + IsBeforeExamination.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static GetBeforeExaminationMobageNativeResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static GetBeforeExaminationMobageNativeResponse Parse(JsonData jsonData)
        {
            // Each flag goes through an explicit bool cast of the looked-up JsonData, so both keys
            // are expected to hold JSON booleans.
            return new GetBeforeExaminationMobageNativeResponse()
            {
                IsIosSandboxMode = (bool)jsonData.GetValueOrDefault("is_ios_sandbox_mode"),
                IsBeforeExamination = (bool)jsonData.GetValueOrDefault("is_before_examination"),
            };
        }
    }
}
