using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class MatchResult
	{
		public String OwnTeamMember;   // "own_team_member" : string
		public String OpponentTeamMember;   // "opponent_team_member" : string
		public Boolean IsWin;   // "is_win" : bool

		public override String ToString()
		{
			var elems = new String[] { 
				"\"own_team_member\":" + JsonExtensions.ToJson(OwnTeamMember), 
				"\"opponent_team_member\":" + JsonExtensions.ToJson(OpponentTeamMember), 
				"\"is_win\":" + JsonExtensions.ToJson(IsWin), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
