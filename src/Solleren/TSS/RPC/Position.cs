using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class Position
	{
		public Int32 X;   // "x" : int
		public Int32 Y;   // "y" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"x\":" + JsonExtensions.ToJson(X), 
				"\"y\":" + JsonExtensions.ToJson(Y), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
