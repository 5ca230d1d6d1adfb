/*
 * Represents a reply that carries no data. Parse(string) still parses the text, but
 * Parse(JsonData) ignores it and returns an empty object.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    public class RequestJoinAllianceResponse
    {
        public RequestJoinAllianceResponse()
        {
        }

        public override string ToString()
        {
            // Joining an empty array gives an empty string, so ToString yields {}.
            var elements = new string[] { };
            return "{" + string.Join(",", elements) + "}";
        }

        public static RequestJoinAllianceResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static RequestJoinAllianceResponse Parse(JsonData jsonData)
        {
            return new RequestJoinAllianceResponse();
        }
    }
}
