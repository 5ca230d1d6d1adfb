/*
 * Carries the transaction id the server returns when a purchase transaction is created.
 * Parse(string) builds a JsonData tree and hands it to Parse(JsonData), which copies
 * transaction_id; ToString emits the same single key.
 */
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
    /// <summary>
    /// トランザクション生成(CP購入開始)
    /// </summary>
    public class CreateTransactionMobageNativeResponse
    {
        public string TransactionId;

        public CreateTransactionMobageNativeResponse()
        {
        }

        public override string ToString()
        {
            var elements = new[]{
                    "\"transaction_id\":" + TransactionId.ToJson()
            };
            return "{" + string.Join(",", elements) + "}";
        }

        public static CreateTransactionMobageNativeResponse Parse(string json)
        {
            return Parse(JsonMapper.ToObject(json));
        }

        public static CreateTransactionMobageNativeResponse Parse(JsonData jsonData)
        {
            // Only transaction_id is read, and any other keys in the object are ignored.
            return new CreateTransactionMobageNativeResponse()
            {
                TransactionId = (string)jsonData.GetValueOrDefault("transaction_id"),
            };
        }
    }
}
