/*
 * Handles the replies of the territory actions. Four of them share one shape: an action_type
 * number plus the queue entry the action produced, read as a QueueTerritory. The cancel reply
 * replaces that queue entry with a ResourceStatus record. In every class, Parse(String) reads the
 * text via JsonMapper.ToObject and passes the tree to Parse(JsonData), which casts the int key and
 * builds the record through JsonExtensions.Create. ToString writes the keys back in the same
 * order. QueueTerritory has no Parse of its own; here its instances come from
 * JsonExtensions.Create.
 */
using System;
using System.Collections.Generic;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
	/// <summary>
	/// LevelUp, Remove and VillageToTerritory responses use the same two keys and the same parsing.
	/// A change to one of these reply shapes should be checked against the other three.
	/// </summary>
	public class TerritoryToVillageResponse
	{
		public Int32 ActionType;   // "action_type" : int
		public QueueTerritory Queue;   // "queue" : QueueTerritory

		public TerritoryToVillageResponse()
		{
		}

		public override String ToString()
		{
			// action_type comes first and queue second, matching the read order in Parse. Both
			// values go through JsonExtensions.ToJson, and the Queue record is written whole as a
			// single value.
			var elems = new String[] { 
				"\"action_type\":" + JsonExtensions.ToJson(ActionType), 
				"\"queue\":" + JsonExtensions.ToJson(Queue), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static TerritoryToVillageResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static TerritoryToVillageResponse Parse(JsonData jsonData)
		{
			return new TerritoryToVillageResponse()
			{
				ActionType = (Int32)jsonData.GetValueOrDefault("action_type"),
								Queue = JsonExtensions.Create(jsonData.GetValueOrDefault("queue"), (QueueTerritory)null),
							};
		}
	}

	public class LevelUpTerritoryResponse
	{
		public Int32 ActionType;   // "action_type" : int
		public QueueTerritory Queue;   // "queue" : QueueTerritory

		public LevelUpTerritoryResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"action_type\":" + JsonExtensions.ToJson(ActionType), 
				"\"queue\":" + JsonExtensions.ToJson(Queue), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static LevelUpTerritoryResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static LevelUpTerritoryResponse Parse(JsonData jsonData)
		{
			return new LevelUpTerritoryResponse()
			{
				ActionType = (Int32)jsonData.GetValueOrDefault("action_type"),
								Queue = JsonExtensions.Create(jsonData.GetValueOrDefault("queue"), (QueueTerritory)null),
							};
		}
	}

	public class RemoveTerritoryResponse
	{
		public Int32 ActionType;   // "action_type" : int
		public QueueTerritory Queue;   // "queue" : QueueTerritory

		public RemoveTerritoryResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"action_type\":" + JsonExtensions.ToJson(ActionType), 
				"\"queue\":" + JsonExtensions.ToJson(Queue), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static RemoveTerritoryResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static RemoveTerritoryResponse Parse(JsonData jsonData)
		{
			return new RemoveTerritoryResponse()
			{
				ActionType = (Int32)jsonData.GetValueOrDefault("action_type"),
								Queue = JsonExtensions.Create(jsonData.GetValueOrDefault("queue"), (QueueTerritory)null),
							};
		}
	}

	public class VillageToTerritoryResponse
	{
		public Int32 ActionType;   // "action_type" : int
		public QueueTerritory Queue;   // "queue" : QueueTerritory

		public VillageToTerritoryResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"action_type\":" + JsonExtensions.ToJson(ActionType), 
				"\"queue\":" + JsonExtensions.ToJson(Queue), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static VillageToTerritoryResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static VillageToTerritoryResponse Parse(JsonData jsonData)
		{
			return new VillageToTerritoryResponse()
			{
				ActionType = (Int32)jsonData.GetValueOrDefault("action_type"),
								Queue = JsonExtensions.Create(jsonData.GetValueOrDefault("queue"), (QueueTerritory)null),
							};
		}
	}

	/// <summary>
	/// Unlike its four siblings, the cancel reply returns a resource_status record and no queue
	/// entry.
	/// </summary>
	public class CancelQueueTerritoryResponse
	{
		public Int32 ActionType;   // "action_type" : int
		public ResourceStatus ResourceStatus;   // "resource_status" : ResourceStatus

		public CancelQueueTerritoryResponse()
		{
		}

		public override String ToString()
		{
			// this.ResourceStatus names the field, whose name matches its type.
			var elems = new String[] { 
				"\"action_type\":" + JsonExtensions.ToJson(ActionType), 
				"\"resource_status\":" + JsonExtensions.ToJson(this.ResourceStatus), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static CancelQueueTerritoryResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static CancelQueueTerritoryResponse Parse(JsonData jsonData)
		{
			return new CancelQueueTerritoryResponse()
			{
				ActionType = (Int32)jsonData.GetValueOrDefault("action_type"),
								ResourceStatus = JsonExtensions.Create(jsonData.GetValueOrDefault("resource_status"), (ResourceStatus)null),
							};
		}
	}

	/// <summary>
	/// Record of the replies, read by JsonExtensions.Create and written back by ToString with the
	/// same keys.
	/// </summary>
	public class QueueTerritory : IQueueItem
	{
		/// <summary>
		/// These are auto-properties with public get and set, unlike the plain fields of the reply
		/// classes in this namespace.
		/// </summary>
		public Int32 QueueId { get; set; }   // "queue_id" : int
		/// <summary>
		/// Both dates are kept as the raw strings from the reply. Nothing here parses them into
		/// DateTime values.
		/// </summary>
		public String CreateDate { get; set; }   // "create_date" : string
		public String ReserveDate { get; set; }   // "reserve_date" : string
		public Int32 OperationKindId { get; set; }   // "operation_kind_id" : int
		public Int32 VillageId { get; set; }   // "village_id" : int
		/// <summary>
		/// The tile position is held as two separate ints, which are written back under map_tile_x
		/// and map_tile_y.
		/// </summary>
		public Int32 MapTileX { get; set; }   // "map_tile_x" : int
		public Int32 MapTileY { get; set; }   // "map_tile_y" : int
		/// <summary>
		/// ReturnFame and ReloadTime may have no value. ToString passes them to ToJson as they are,
		/// without the explicit "null" branch used by the delay-queue and one-line-message replies.
		/// </summary>
		public Nullable<Int32> ReturnFame { get; set; }   // "return_fame" : int
		public Nullable<Int32> ReloadTime { get; set; }   // "reload_time" : int

		public override String ToString()
		{
			// Nine pieces are joined in declaration order, so the text starts with queue_id and
			// ends with reload_time. Every value goes through JsonExtensions.ToJson, including the
			// two date strings.
			var elems = new String[] { 
				"\"queue_id\":" + JsonExtensions.ToJson(QueueId), 
				"\"create_date\":" + JsonExtensions.ToJson(CreateDate), 
				"\"reserve_date\":" + JsonExtensions.ToJson(ReserveDate), 
				"\"operation_kind_id\":" + JsonExtensions.ToJson(OperationKindId), 
				"\"village_id\":" + JsonExtensions.ToJson(VillageId), 
				"\"map_tile_x\":" + JsonExtensions.ToJson(MapTileX), 
				"\"map_tile_y\":" + JsonExtensions.ToJson(MapTileY), 
				"\"return_fame\":" + JsonExtensions.ToJson(ReturnFame), 
				"\"reload_time\":" + JsonExtensions.ToJson(ReloadTime), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}
	}
}
