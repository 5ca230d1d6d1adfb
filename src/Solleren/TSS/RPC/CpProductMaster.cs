using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// One CP product of the shop, read by JsonExtensions.Create and written back by ToString with
	/// the same keys.
	/// </summary>
	public class CpProductMaster
	{
		public String ProductId;   // "product_id" : string
		public Boolean IsExhibition;   // "is_exhibition" : bool
		public Int32 Cp;   // "cp" : int
		public String BonusPointMessage;   // "bonus_point_message" : string
		public Int32 Price;   // "price" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"product_id\":" + JsonExtensions.ToJson(ProductId), 
				"\"is_exhibition\":" + JsonExtensions.ToJson(IsExhibition), 
				"\"cp\":" + JsonExtensions.ToJson(Cp), 
				"\"bonus_point_message\":" + JsonExtensions.ToJson(BonusPointMessage), 
				"\"price\":" + JsonExtensions.ToJson(Price), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
