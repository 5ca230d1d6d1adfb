/*
 * Converts the one-line-message and user-preference replies between JsonData and typed objects.
 * Parse(String) reads the text with JsonMapper.ToObject and passes the tree to Parse(JsonData),
 * which casts or builds each key's value. ToString writes those keys back in the same order.
 * SetUserPrefsResponse reads nothing from the tree, and its ToString returns "{}".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson.Solleren;

namespace Solleren.TSS.RPC
{
	public class CheckOneLineMessageResponse
	{
		/// <summary>
		/// MessageIdS may have no value, while ReloadTime in this reply is a plain Int32, unlike
		/// the nullable reload time of the delay-queue reply.
		/// </summary>
		public Nullable<Int32> MessageIdS;   // "message_id_s" : int
		public Int32 ReloadTime;   // "reload_time" : int

		public CheckOneLineMessageResponse()
		{
		}

		public override String ToString()
		{
			// A MessageIdS without a value is written as the literal null. When it has a value, it
			// goes through ToJson like ReloadTime does.
			var elems = new String[] { 
				"\"message_id_s\":" + (MessageIdS != null ? JsonExtensions.ToJson(MessageIdS) : "null"), 
				"\"reload_time\":" + JsonExtensions.ToJson(ReloadTime), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static CheckOneLineMessageResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static CheckOneLineMessageResponse Parse(JsonData jsonData)
		{
			return new CheckOneLineMessageResponse()
			{
				MessageIdS = (Nullable<Int32>)jsonData.GetValueOrDefault("message_id_s"),
								ReloadTime = (Int32)jsonData.GetValueOrDefault("reload_time"),
							};
		}
	}

	public class GetOneLineMessagesResponse
	{
		public List<OneLineMessage> Messages;   // "messages" : @[ OneLineMessage ]
		public Int32 ReloadTime;   // "reload_time" : int

		public GetOneLineMessagesResponse()
		{
		}

		public override String ToString()
		{
			// A null Messages list gives "messages":null, and an empty one gives "messages":[].
			var elems = new String[] { 
				"\"messages\":" + (Messages != null ? "[" + String.Join(",", Messages.Select(i => JsonExtensions.ToJson(i) ).ToArray()) + "]" : "null"), 
				"\"reload_time\":" + JsonExtensions.ToJson(ReloadTime), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetOneLineMessagesResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetOneLineMessagesResponse Parse(JsonData jsonData)
		{
			return new GetOneLineMessagesResponse()
			{
				Messages = JsonExtensions.Create(jsonData.GetValueOrDefault("messages"), (List<OneLineMessage>)null),
								ReloadTime = (Int32)jsonData.GetValueOrDefault("reload_time"),
							};
		}
	}

	public class GetUserPrefsResponse
	{
		/// <summary>
		/// Data is kept as one string. Its contents are not parsed here.
		/// </summary>
		public String Data;   // "data" : string

		public GetUserPrefsResponse()
		{
		}

		public override String ToString()
		{
			var elems = new String[] { 
				"\"data\":" + JsonExtensions.ToJson(Data), 
			};

			return "{" + String.Join( "," , elems) + "}";
		}

		public static GetUserPrefsResponse Parse(String json)
		{
			return Parse(JsonMapper.ToObject (json));
		}

		public static GetUserPrefsResponse Parse(JsonData jsonData)
		{
			return new GetUserPrefsResponse()
			{
				Data = (String)jsonData.GetValueOrDefault("data"),
							};
		}
	}

	public class SetUserPrefsResponse
	{

		public SetUserPrefsResponse()
		{
		}

		public override String ToString()
		{
			// There are no keys, so String.Join of the empty array returns an empty string and
			// ToString returns "{}".
			var elems = new String[] {  };

			return "{" + String.Join( "," , elems) + "}";
		}

		public static SetUserPrefsResponse Parse(String json)
		{
			// JsonMapper.ToObject still reads the text before Parse(JsonData) discards the tree.
			return Parse(JsonMapper.ToObject (json));
		}

		public static SetUserPrefsResponse Parse(JsonData jsonData)
		{
			return new SetUserPrefsResponse()
			{
			};
		}
	}
}
