using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class UnionCostMaster
	{
		public Int32 Count;   // "count" : int
		public Int32 Cost;   // "cost" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"count\":" + JsonExtensions.ToJson(Count), 
				"\"cost\":" + JsonExtensions.ToJson(Cost), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
