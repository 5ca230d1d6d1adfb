using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class UnitTroopStatus
	{
		public Int32 UnitId;   // "unit_id" : int
		public Double UnitMove;   // "unit_move" : double
		public Int32 TotalAttack;   // "total_attack" : int
		public Int32 TotalDestroy;   // "total_destroy" : int
		public Int32 TotalTroopCount;   // "total_troop_count" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"unit_id\":" + JsonExtensions.ToJson(UnitId), 
				"\"unit_move\":" + JsonExtensions.ToJson(UnitMove), 
				"\"total_attack\":" + JsonExtensions.ToJson(TotalAttack), 
				"\"total_destroy\":" + JsonExtensions.ToJson(TotalDestroy), 
				"\"total_troop_count\":" + JsonExtensions.ToJson(TotalTroopCount), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
