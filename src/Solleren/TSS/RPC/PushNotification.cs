using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class PushNotification
	{
		public Int32 Id;   // "id" : int
		public String Name;   // "name" : string
		public Boolean Notify;   // "notify" : bool

		public override String ToString()
		{
			var elems = new String[] { 
				"\"id\":" + JsonExtensions.ToJson(Id), 
				"\"name\":" + JsonExtensions.ToJson(Name), 
				"\"notify\":" + JsonExtensions.ToJson(Notify), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
