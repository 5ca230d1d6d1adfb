/*
 * Turns the dungeon replies from the server into typed objects and writes them back as JSON-shaped
 * text. Parse(String) reads the text with JsonMapper.ToObject and hands the JsonData tree to
 * Parse(JsonData). Parse(JsonData) builds nested records and lists with JsonExtensions.Create and
 * converts scalar keys with explicit casts. ToString writes the same keys in the same order, so a
 * key renamed in one place must also be renamed in the other for the text to match what Parse
 * reads. The classes share no state, and each Parse call returns a new instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
	public class GetDungeonResponse
	{
		public List<Dungeon> Dungeon;   // "dungeon" : @[ Dungeon ]
		public Int32 HuntingUnitMaxNum;   // "hunting_unit_max_num" : int
		public Int32 HuntingUnitNum;   // "hunting_unit_num" : int
		public String Message;   // "message" : string
		public List<DungeonReport> Results;   // "results" : @[ DungeonReport ]
		public List<QueueBattle> DungeonQueues;   // "dungeon_queues" : @[ QueueBattle ]

		public GetDungeonResponse()
		{
		}

		public override String ToString()
		{
			// Each entry is a finished "key":value piece. A null list field becomes "null", and
			// any other list becomes "[...]" with its elements joined by commas. For example, an
			// empty Results list gives "results":[] and a null one gives "results":null.
			var elems = new String[] { 
				"\"dungeon\":" + (Dungeon != null ? "[" + String.Join(",", Dungeon.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
				"\"hunting_unit_max_num\":" + JsonExtensions.ToJson(HuntingUnitMaxNum), 
				"\"hunting_unit_num\":" + JsonExtensions.ToJson(HuntingUnitNum), 
				"\"message\":" + JsonExtensions.ToJson(Message), 
				"\"results\":" + (Results != null ? "[" + String.Join(",", Results.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
				"\"dungeon_queues\":" + (DungeonQueues != null ? "[" + String.Join(",", DungeonQueues.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
			};

			// String.Join puts commas only between pieces. The trailing comma in the array
			// initializer is C# syntax only and adds no empty piece to the text.
			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetDungeonResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetDungeonResponse Parse(JsonData jsonData)
		{
			// Each typed null passed to JsonExtensions.Create supplies the target type through its
			// static type, here List<Dungeon>, List<DungeonReport> and List<QueueBattle>. The int
			// and string keys are converted by the explicit casts instead.
			return new GetDungeonResponse()
			{
				Dungeon = JsonExtensions.Create(jsonData.GetValueOrDefault("dungeon"), (List<Dungeon>)null),
								HuntingUnitMaxNum = (Int32)jsonData.GetValueOrDefault("hunting_unit_max_num"),
								HuntingUnitNum = (Int32)jsonData.GetValueOrDefault("hunting_unit_num"),
								Message = (String)jsonData.GetValueOrDefault("message"),
								Results = JsonExtensions.Create(jsonData.GetValueOrDefault("results"), (List<DungeonReport>)null),
								DungeonQueues = JsonExtensions.Create(jsonData.GetValueOrDefault("dungeon_queues"), (List<QueueBattle>)null),
							};
		}
	}

	public class SeeDungeonReportResponse
	{

		public SeeDungeonReportResponse()
		{
		}

		public override String ToString()
		{
			// With no members the array is empty, String.Join yields an empty string and the
			// result is "{}".
			var elems = new String[] {  };

			return "{" + String.Join( "," , elems) + "}";
		}

		public static SeeDungeonReportResponse Parse(String json)
		{
			// JsonMapper.ToObject still reads the text, even though the empty Parse(JsonData)
			// ignores the tree it gets.
			return Parse(JsonMapper.ToObject (json));
		}

		public static SeeDungeonReportResponse Parse(JsonData jsonData)
		{
			return new SeeDungeonReportResponse()
			{
			};
		}
	}

	public class HuntDungeonResponse
	{
		public QueueBattle DungeonQueue;   // "dungeon_queue" : QueueBattle

		public HuntDungeonResponse()
		{
		}

		public override String ToString()
		{
			// DungeonQueue is a single QueueBattle written whole through ToJson, whereas
			// GetDungeonResponse holds a list of them under dungeon_queues.
			var elems = new String[] { 
				"\"dungeon_queue\":" + JsonExtensions.ToJson(DungeonQueue), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static HuntDungeonResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static HuntDungeonResponse Parse(JsonData jsonData)
		{
			return new HuntDungeonResponse()
			{
				DungeonQueue = JsonExtensions.Create(jsonData.GetValueOrDefault("dungeon_queue"), (QueueBattle)null),
							};
		}
	}

	public class ReduceTimeDungeonHuntResponse
	{
		public List<QueueBattle> DungeonQueues;   // "dungeon_queues" : @[ QueueBattle ]
		public UserPoint UserPoint;   // "user_point" : UserPoint

		public ReduceTimeDungeonHuntResponse()
		{
		}

		public override String ToString()
		{
			// this.UserPoint names the field, which shares its name with the UserPoint type used
			// in the cast in Parse.
			var elems = new String[] { 
				"\"dungeon_queues\":" + (DungeonQueues != null ? "[" + String.Join(",", DungeonQueues.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
				"\"user_point\":" + JsonExtensions.ToJson(this.UserPoint), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static ReduceTimeDungeonHuntResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static ReduceTimeDungeonHuntResponse Parse(JsonData jsonData)
		{
			return new ReduceTimeDungeonHuntResponse()
			{
				DungeonQueues = JsonExtensions.Create(jsonData.GetValueOrDefault("dungeon_queues"), (List<QueueBattle>)null),
								UserPoint = JsonExtensions.Create(jsonData.GetValueOrDefault("user_point"), (UserPoint)null),
							};
		}
	}

	/// <summary>
	/// Record of the dungeon replies whose members no file reads, so it carries none and is written
	/// as an empty object.
	/// </summary>
	public class Dungeon
	{
		public override String ToString()
		{
			return "{}";
		}
	}
}
