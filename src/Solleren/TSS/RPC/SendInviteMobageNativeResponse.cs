/*
 * Carries three integer counts from an invite call, read from invite_cnt, already_cnt and
 * present_cnt. Parse builds JsonData from the text and casts each value to int, and ToString
 * writes the three counts back in that order.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// 招待送信(Mobage)
    /// </summary>
    public class SendInviteMobageNativeResponse
    {
        public int InviteCnt;
        public int AlreadyCnt;
        public int PresentCnt;

        public SendInviteMobageNativeResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"invite_cnt\":" + InviteCnt.ToJson(), 
                    "\"already_cnt\":" + AlreadyCnt.ToJson(), 
                    "\"present_cnt\":" + PresentCnt.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static SendInviteMobageNativeResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static SendInviteMobageNativeResponse Parse(JsonData jsonData)
        {
            // Each count is read independently: for
            // {"invite_cnt":3,"already_cnt":1,"present_cnt":2}, the fields become 3, 1 and 2.
            return new SendInviteMobageNativeResponse()
            {
                InviteCnt = (int)jsonData.GetValueOrDefault("invite_cnt"),
                AlreadyCnt = (int)jsonData.GetValueOrDefault("already_cnt"),
                PresentCnt = (int)jsonData.GetValueOrDefault("present_cnt"),
            };
        }
    }
}
