using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class RecommendedAlliance
	{
		public Alliance Alliance;   // "alliance" : Alliance
		public Int32 Member;   // "member" : int
		public Int32 MaxMember;   // "max_member" : int
		public String Description;   // "description" : string

		public override String ToString()
		{
			var elems = new String[] { 
				"\"alliance\":" + JsonExtensions.ToJson(Alliance), 
				"\"member\":" + JsonExtensions.ToJson(Member), 
				"\"max_member\":" + JsonExtensions.ToJson(MaxMember), 
				"\"description\":" + JsonExtensions.ToJson(Description), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
