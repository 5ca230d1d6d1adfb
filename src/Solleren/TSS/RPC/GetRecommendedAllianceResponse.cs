/*
 * Carries a list of recommended alliances plus an optional warning text. Parse fills the list
 * through the List<RecommendedAlliance> Create overload and casts warning_text to string, and
 * ToString writes both keys back.
 */
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    public class GetRecommendedAllianceResponse
    {
        public List<RecommendedAlliance> RecommendedAlliance;
        public string WarningText;

        public GetRecommendedAllianceResponse()
        {
        }

        public override string ToString()
        {
            // Both members are null-checked and written as JSON null, so a reply without a list or
            // a warning still serializes; a two-item list becomes [a,b], with each item written by
            // its own ToJson.
            var elements = new[]{
                    "\"recommended_alliance\":" + (RecommendedAlliance != null ? "[" + string.Join(",", RecommendedAlliance.Select(i => { return i.ToJson(); }).ToArray()) + "]" : "null"), 
                    "\"warning_text\":" + (WarningText != null ? WarningText.ToJson() : "null")
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static GetRecommendedAllianceResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static GetRecommendedAllianceResponse Parse(JsonData jsonData)
        {
            return new GetRecommendedAllianceResponse()
            {
                RecommendedAlliance = jsonData.GetValueOrDefault("recommended_alliance").Create(default(List<RecommendedAlliance>)),
                WarningText = (string)jsonData.GetValueOrDefault("warning_text"),
            };
        }
    }
}
