/*
 * Maps a skill object, a warning message string and a stock count between a JSON object and three
 * fields. Parse(string) converts the text with JsonMapper and delegates. Parse(JsonData) casts the
 * plain values and builds the Skill through Create, and ToString writes the three keys back in
 * that order.
 */
namespace Solleren.TSS.RPC {
    using System.Collections.Generic;
    using System.Linq;

    public class CheckSkillStockResponse {
        
        public Skill Skill;
        
        public string WarningMessage;
        
        public int StockQuantity;
        
        public override string ToString() {
            // WarningMessage goes through ToJson directly, with no null branch like the one
            // GetUnitTroopStatusResponse uses for its message.
            var keyValues = new string[]{
                "\"skill\":" + Skill.ToJson(),
                "\"warning_message\":" + WarningMessage.ToJson(),
                "\"stock_quantity\":" + StockQuantity.ToJson()
            };
            return "{" + string.Join(",", keyValues) + "}";
        }
        
        public static CheckSkillStockResponse Parse(string json) {
            return Parse(LitJson.Solleren.JsonMapper.ToObject(json));
        }

        public static CheckSkillStockResponse Parse(LitJson.Solleren.JsonData jsonData) {
            return new CheckSkillStockResponse {
                Skill = jsonData.GetValueOrDefault("skill").Create<Skill>(null),
                WarningMessage = (string)jsonData.GetValueOrDefault("warning_message"),
                StockQuantity = (int)jsonData.GetValueOrDefault("stock_quantity"),
            };
        }
    }
}
