using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class QueueFacility : IQueueItem
	{
		public Int32 QueueId { get; set; }   // "queue_id" : int
		public String CreateDate { get; set; }   // "create_date" : string
		public String ReserveDate { get; set; }   // "reserve_date" : string
		public Int32 OperationKindId { get; set; }   // "operation_kind_id" : int
		public Int32 VillageId { get; set; }   // "village_id" : int
		public Int32 PanelId { get; set; }   // "panel_id" : int
		public Nullable<Int32> ReloadTime { get; set; }   // "reload_time" : int

		public override String ToString()
		{
			var elems = new String[] { 
				"\"queue_id\":" + JsonExtensions.ToJson(QueueId), 
				"\"create_date\":" + JsonExtensions.ToJson(CreateDate), 
				"\"reserve_date\":" + JsonExtensions.ToJson(ReserveDate), 
				"\"operation_kind_id\":" + JsonExtensions.ToJson(OperationKindId), 
				"\"village_id\":" + JsonExtensions.ToJson(VillageId), 
				"\"panel_id\":" + JsonExtensions.ToJson(PanelId), 
				"\"reload_time\":" + JsonExtensions.ToJson(ReloadTime), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
