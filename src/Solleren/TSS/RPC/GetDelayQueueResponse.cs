/*
 * Reads and writes the delay-queue reply. The queue list is built through JsonExtensions.Create,
 * the reload time comes through a nullable cast, and ToString writes the same two keys back in the
 * same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
	public class GetDelayQueueResponse
	{
		public List<DelayQueue> Queue;   // "queue" : @[ DelayQueue ]
		public Nullable<Int32> ReloadTime;   // "reload_time" : int

		public GetDelayQueueResponse()
		{
		}

		public override String ToString()
		{
			// A ReloadTime without a value is written as the literal null rather than passed to
			// ToJson. A null Queue becomes "null", and any other list becomes "[...]".
			var elems = new String[] { 
				"\"queue\":" + (Queue != null ? "[" + String.Join(",", Queue.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
				"\"reload_time\":" + (ReloadTime != null ? JsonExtensions.ToJson(ReloadTime) : "null"), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetDelayQueueResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetDelayQueueResponse Parse(JsonData jsonData)
		{
			return new GetDelayQueueResponse()
			{
				Queue = JsonExtensions.Create(jsonData.GetValueOrDefault("queue"), (List<DelayQueue>)null),
								ReloadTime = (Nullable<Int32>)jsonData.GetValueOrDefault("reload_time"),
							};
		}
	}
}
