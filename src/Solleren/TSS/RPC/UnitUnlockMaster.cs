using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class UnitUnlockMaster
	{
		public String Message;   // "message" : string

		public override String ToString()
		{
			var elems = new String[] { 
				"\"message\":" + JsonExtensions.ToJson(Message), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
