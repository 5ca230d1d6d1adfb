using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class MasterVersion
	{
		public String CardVersion;   // "card_version" : string
		public String CardAbilityVersion;   // "card_ability_version" : string
		public String LotCardVersion;   // "lot_card_version" : string
		public String FacilityVersion;   // "facility_version" : string
		public String MapTileVersion;   // "map_tile_version" : string
		public String SkillVersion;   // "skill_version" : string
		public String ChargeItemVersion;   // "charge_item_version" : string
		public String UnitUnlockVersion;   // "unit_unlock_version" : string
		public String SmallMastersVersion;   // "small_masters_version" : string

		public override String ToString()
		{
			var elems = new String[] { 
				"\"card_version\":" + JsonExtensions.ToJson(CardVersion), 
				"\"card_ability_version\":" + JsonExtensions.ToJson(CardAbilityVersion), 
				"\"lot_card_version\":" + JsonExtensions.ToJson(LotCardVersion), 
				"\"facility_version\":" + JsonExtensions.ToJson(FacilityVersion), 
				"\"map_tile_version\":" + JsonExtensions.ToJson(MapTileVersion), 
				"\"skill_version\":" + JsonExtensions.ToJson(SkillVersion), 
				"\"charge_item_version\":" + JsonExtensions.ToJson(ChargeItemVersion), 
				"\"unit_unlock_version\":" + JsonExtensions.ToJson(UnitUnlockVersion), 
				"\"small_masters_version\":" + JsonExtensions.ToJson(SmallMastersVersion), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
