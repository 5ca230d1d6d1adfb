using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class ReduceTimeDungeonHuntMaster
	{
		public Int32 ReduceRateForOneself;   // "reduce_rate_for_oneself" : int
		public Int32 ReduceRateForAllianceMember;   // "reduce_rate_for_alliance_member" : int
		public Int32 ReduceLimitTime;   // "reduce_limit_time" : int
		public Int32 ReduceWarningTime;   // "reduce_warning_time" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"reduce_rate_for_oneself\":" + JsonExtensions.ToJson(ReduceRateForOneself), 
				"\"reduce_rate_for_alliance_member\":" + JsonExtensions.ToJson(ReduceRateForAllianceMember), 
				"\"reduce_limit_time\":" + JsonExtensions.ToJson(ReduceLimitTime), 
				"\"reduce_warning_time\":" + JsonExtensions.ToJson(ReduceWarningTime), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
