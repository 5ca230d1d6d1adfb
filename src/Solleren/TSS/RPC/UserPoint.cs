using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class UserPoint
	{
		public Int32 Sp;   // "sp" : int
		public Int32 Cp;   // "cp" : int
		public Int32 Kp;   // "kp" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"sp\":" + JsonExtensions.ToJson(Sp), 
				"\"cp\":" + JsonExtensions.ToJson(Cp), 
				"\"kp\":" + JsonExtensions.ToJson(Kp), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
