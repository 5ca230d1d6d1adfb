using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class MaterialPanel
	{
		public Int32 PanelId;   // "panel_id" : int
		public Int32 FacilityId;   // "facility_id" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"panel_id\":" + JsonExtensions.ToJson(PanelId), 
				"\"facility_id\":" + JsonExtensions.ToJson(FacilityId), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
