using System;
using System.Collections.Generic;
using System.Linq;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class Village
	{
		public Int32 VillageId;   // "village_id" : int
		public SimpleUser User;   // "user" : SimpleUser
		public String VillageName;   // "village_name" : string
		public Int32 VillageX;   // "village_x" : int
		public Int32 VillageY;   // "village_y" : int
		public Int32 VillageType;   // "village_type" : int
		public Int32 VillageTroopMax;   // "village_troop_max" : int
		public Double CardCostLimit;   // "card_cost_limit" : double
		public Int32 PanelPatternId;   // "panel_pattern_id" : int
		public Int32 Population;   // "population" : int
		public Boolean ExtensionFlg;   // "extension_flg" : bool
		public Int32 StayingPowerCurrent;   // "staying_power_current" : int
		public Int32 StayingPowerMax;   // "staying_power_max" : int
		public List<Facility> Facility;   // "facility" : @[ Facility ]
		public String ProtectDate;   // "protect_date" : string
		public Int32 BackgroundId;   // "background_id" : int
		public Int32 BackgroundLevel;   // "background_level" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"village_id\":" + JsonExtensions.ToJson(VillageId), 
				"\"user\":" + JsonExtensions.ToJson(User), 
				"\"village_name\":" + JsonExtensions.ToJson(VillageName), 
				"\"village_x\":" + JsonExtensions.ToJson(VillageX), 
				"\"village_y\":" + JsonExtensions.ToJson(VillageY), 
				"\"village_type\":" + JsonExtensions.ToJson(VillageType), 
				"\"village_troop_max\":" + JsonExtensions.ToJson(VillageTroopMax), 
				"\"card_cost_limit\":" + JsonExtensions.ToJson(CardCostLimit), 
				"\"panel_pattern_id\":" + JsonExtensions.ToJson(PanelPatternId), 
				"\"population\":" + JsonExtensions.ToJson(Population), 
				"\"extension_flg\":" + JsonExtensions.ToJson(ExtensionFlg), 
				"\"staying_power_current\":" + JsonExtensions.ToJson(StayingPowerCurrent), 
				"\"staying_power_max\":" + JsonExtensions.ToJson(StayingPowerMax), 
				"\"facility\":" + (Facility != null ? "[" + String.Join(",", Facility.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
				"\"protect_date\":" + JsonExtensions.ToJson(ProtectDate), 
				"\"background_id\":" + JsonExtensions.ToJson(BackgroundId), 
				"\"background_level\":" + JsonExtensions.ToJson(BackgroundLevel), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
