/*
 * Maps two lists and two integers between JSON and fields: taking_over_world entries, a cp count,
 * taking_over_items entries and a card count. Parse reads each key by name, casting the counts to
 * int and building the lists through Create. ToString writes the four keys in declaration order.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetTakingOverWorldResponse {
        
        public List<TakingOverWorldInfo> TakingOverWorld;
        
        public int Cp;
        
        public List<TakingOverWorldItem> TakingOverItems;
        
        public int TakingOverCardNum;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"taking_over_world\":[" + string.Join(",", this.TakingOverWorld.Select(i => i.ToJson()).ToArray()) + "]",
                "\"cp\":" + Cp.ToJson(),
                "\"taking_over_items\":" + (TakingOverItems != null ? "[" + string.Join(",", this.TakingOverItems.Select(i => i.ToJson()).ToArray()) + "]" : "null"),
                "\"taking_over_card_num\":" + TakingOverCardNum.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetTakingOverWorldResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetTakingOverWorldResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new GetTakingOverWorldResponse {
                TakingOverWorld = jsonData.GetValueOrDefault("taking_over_world").Create<List<TakingOverWorldInfo>>(null),
                Cp = (int)jsonData.GetValueOrDefault("cp"),
                TakingOverItems = jsonData.GetValueOrDefault("taking_over_items").Create<List<TakingOverWorldItem>>(null),
                TakingOverCardNum = (int)jsonData.GetValueOrDefault("taking_over_card_num"),
            };
        }
    }
}
