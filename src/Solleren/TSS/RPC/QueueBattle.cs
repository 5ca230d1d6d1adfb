using System;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class QueueBattle : IQueueItem
	{
		public Int32 QueueId { get; set; }   // "queue_id" : int
		public String CreateDate { get; set; }   // "create_date" : string
		public String ReserveDate { get; set; }   // "reserve_date" : string
		public Int32 OperationKindId { get; set; }   // "operation_kind_id" : int
		public Int32 VillageId { get; set; }   // "village_id" : int
		public Int32 FromX { get; set; }   // "from_x" : int
		public Int32 FromY { get; set; }   // "from_y" : int
		public Int32 TargetX { get; set; }   // "target_x" : int
		public Int32 TargetY { get; set; }   // "target_y" : int
		public Int32 UnitId { get; set; }   // "unit_id" : int
		public Nullable<Int32> ReloadTime { get; set; }   // "reload_time" : int
		public SimpleUser DispatchUser { get; set; }   // "dispatch_user" : SimpleUser
		public SimpleUser TargetUser { get; set; }   // "target_user" : SimpleUser
		public String DungeonName { get; set; }   // "dungeon_name" : string

		public override String ToString()
		{
			var elems = new String[] { 
				"\"queue_id\":" + JsonExtensions.ToJson(QueueId), 
				"\"create_date\":" + JsonExtensions.ToJson(CreateDate), 
				"\"reserve_date\":" + JsonExtensions.ToJson(ReserveDate), 
				"\"operation_kind_id\":" + JsonExtensions.ToJson(OperationKindId), 
				"\"village_id\":" + JsonExtensions.ToJson(VillageId), 
				"\"from_x\":" + JsonExtensions.ToJson(FromX), 
				"\"from_y\":" + JsonExtensions.ToJson(FromY), 
				"\"target_x\":" + JsonExtensions.ToJson(TargetX), 
				"\"target_y\":" + JsonExtensions.ToJson(TargetY), 
				"\"unit_id\":" + JsonExtensions.ToJson(UnitId), 
				"\"reload_time\":" + JsonExtensions.ToJson(ReloadTime), 
				"\"dispatch_user\":" + JsonExtensions.ToJson(DispatchUser), 
				"\"target_user\":" + JsonExtensions.ToJson(TargetUser), 
				"\"dungeon_name\":" + JsonExtensions.ToJson(DungeonName), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
