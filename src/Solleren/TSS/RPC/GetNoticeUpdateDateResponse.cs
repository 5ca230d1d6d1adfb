/*
 * Carries the notice update time as the server sends it, kept as a plain string with no date
 * parsing. Parse reads update_date from JsonData built out of the raw text, and ToString writes it
 * back under the same key.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// お知らせ更新日時取得
    /// </summary>
    public class GetNoticeUpdateDateResponse
    {
        public string UpdateDate;

        public GetNoticeUpdateDateResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"update_date\":" + UpdateDate.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static GetNoticeUpdateDateResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static GetNoticeUpdateDateResponse Parse(JsonData jsonData)
        {
            return new GetNoticeUpdateDateResponse()
            {
                UpdateDate = (string)jsonData.GetValueOrDefault("update_date"),
            };
        }
    }
}
