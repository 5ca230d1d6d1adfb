using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies whose members no file reads, so it carries none and is written as an
	/// empty object.
	/// </summary>
	public class ResourceSet
	{
		public override String ToString()
		{
			return "{}";
		}
	}
}
