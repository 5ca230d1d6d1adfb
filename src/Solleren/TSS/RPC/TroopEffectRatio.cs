using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class TroopEffectRatio
	{
		public Double Hp;   // "hp" : double
		public Double Mp;   // "mp" : double
		public Double Attack;   // "attack" : double
		public Double Speed;   // "speed" : double
		public Double Move;   // "move" : double
		public Double Destroy;   // "destroy" : double

		public override String ToString()
		{
			var elems = new String[] { 
				"\"hp\":" + JsonExtensions.ToJson(Hp), 
				"\"mp\":" + JsonExtensions.ToJson(Mp), 
				"\"attack\":" + JsonExtensions.ToJson(Attack), 
				"\"speed\":" + JsonExtensions.ToJson(Speed), 
				"\"move\":" + JsonExtensions.ToJson(Move), 
				"\"destroy\":" + JsonExtensions.ToJson(Destroy), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
