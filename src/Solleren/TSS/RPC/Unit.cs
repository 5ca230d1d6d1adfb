using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class Unit
	{
		public Int32 UnitId;   // "unit_id" : int
		public Int32 VillageId;   // "village_id" : int
		public Nullable<Int32> FrontCardId;   // "front_card_id" : int
		public Nullable<Int32> MiddleCardId;   // "middle_card_id" : int
		public Nullable<Int32> BackCardId;   // "back_card_id" : int
		public Int32 MoveType;   // "move_type" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"unit_id\":" + JsonExtensions.ToJson(UnitId), 
				"\"village_id\":" + JsonExtensions.ToJson(VillageId), 
				"\"front_card_id\":" + JsonExtensions.ToJson(FrontCardId), 
				"\"middle_card_id\":" + JsonExtensions.ToJson(MiddleCardId), 
				"\"back_card_id\":" + JsonExtensions.ToJson(BackCardId), 
				"\"move_type\":" + JsonExtensions.ToJson(MoveType), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
