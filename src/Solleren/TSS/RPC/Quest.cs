using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class Quest
	{
		public Int32 QuestId;   // "quest_id" : int
		public Boolean IsComplete;   // "is_complete" : bool
		public String Asset;   // "asset" : string
		public String NavigateSceneName;   // "navigate_scene_name" : string
		public KeyQuest KeyQuest;   // "key_quest" : KeyQuest

		public override String ToString()
		{
			var elems = new String[] { 
				"\"quest_id\":" + JsonExtensions.ToJson(QuestId), 
				"\"is_complete\":" + JsonExtensions.ToJson(IsComplete), 
				"\"asset\":" + JsonExtensions.ToJson(Asset), 
				"\"navigate_scene_name\":" + JsonExtensions.ToJson(NavigateSceneName), 
				"\"key_quest\":" + JsonExtensions.ToJson(KeyQuest), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
