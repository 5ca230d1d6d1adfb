using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class TerritoryLevelMaster
	{
		public Int32 BonusMaterial;   // "bonus_material" : int
		public Int32 BonusDefense;   // "bonus_defense" : int
		public Int32 FameRequired;   // "fame_required" : int
		public Int32 TimeRequired;   // "time_required" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"bonus_material\":" + JsonExtensions.ToJson(BonusMaterial), 
				"\"bonus_defense\":" + JsonExtensions.ToJson(BonusDefense), 
				"\"fame_required\":" + JsonExtensions.ToJson(FameRequired), 
				"\"time_required\":" + JsonExtensions.ToJson(TimeRequired), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
