/*
 * Maps a skill_stock array to a list of SkillStock objects and back. Parse builds the list through
 * Create from that key, and the string overload first converts the text with JsonMapper.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class GetSkillStockResponse {
        
        public List<SkillStock> SkillStock;
        
        public override string ToString() {
            var keyValues = new string[]{
                "\"skill_stock\":" + (this.SkillStock != null ? "[" + string.Join(",", this.SkillStock.Select(i => i.ToJson()).ToArray()) + "]" : "null")
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static GetSkillStockResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static GetSkillStockResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new GetSkillStockResponse {
                SkillStock = jsonData.GetValueOrDefault("skill_stock").Create<List<SkillStock>>(null),
            };
        }
    }
}
