using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class NewInfoNotification
	{
		public Boolean EnemyMe;   // "enemy_me" : bool
		public Boolean EnemyLeader;   // "enemy_leader" : bool
		public Boolean EnemyExecutive;   // "enemy_executive" : bool
		public Int32 Mail;   // "mail" : int
		public Int32 Report;   // "report" : int
		public Int32 ReloadTime;   // "reload_time" : int
		public Int32 Presents;   // "presents" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"enemy_me\":" + JsonExtensions.ToJson(EnemyMe), 
				"\"enemy_leader\":" + JsonExtensions.ToJson(EnemyLeader), 
				"\"enemy_executive\":" + JsonExtensions.ToJson(EnemyExecutive), 
				"\"mail\":" + JsonExtensions.ToJson(Mail), 
				"\"report\":" + JsonExtensions.ToJson(Report), 
				"\"reload_time\":" + JsonExtensions.ToJson(ReloadTime), 
				"\"presents\":" + JsonExtensions.ToJson(Presents), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
