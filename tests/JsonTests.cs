/*
 * Checks the JSON mapper that the RPC reply types build on. Replies parse into typed members and
 * write back JSON that is equivalent once mapped again. JsonData casts are strict, and JSON null
 * or absent keys read as null. Text that is not valid JSON throws JsonException, while lists and a
 * fresh JsonData serialize in fixed forms.
 */
using System;
using System.Collections.Generic;
using LitJson.Solleren;
using Solleren.TSS.RPC;
using Xunit;

// The tests share the engine, the device, the JSON mapper's importers and Debug.isDebugBuild, which
// are static: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JsonTests
{
	[Fact]
	public void ReplyParsesAndWritesBackTheSameValues()
	{
		var json = "{\"grade\":3,\"point\":120,\"rank\":7,\"reward_grade\":null,\"reward\":[{},{}],\"message\":\"\\u52dd\\u5229\","
			+ "\"record_win\":5,\"record_lose\":2,\"next_duel_time\":\"2026-12-14 10:00\",\"card_id\":[11,null,13],\"can_entry\":true,"
			+ "\"league_duel_visible\":false,\"league_duel\":{},\"permit_dissolve_time\":\"a\",\"limit_dissolve_time\":\"b\",\"max_cost\":40,"
			+ "\"max_rarity\":4,\"notification_message\":[\"x\",\"y\"],\"duel_report\":[],\"is_limitedtime_duel_notice_page_confirmed\":true}";

		var reply = GetDuelResponse.Parse(json);

		Assert.Equal(120, reply.Point);
		Assert.Null(reply.RewardGrade);
		Assert.Equal(2, reply.Reward.Count);
		Assert.Equal("勝利", reply.Message);
		Assert.Equal(new int?[] { 11, null, 13 }, reply.CardId);
		Assert.NotNull(reply.LeagueDuel);
		Assert.Equal(4, reply.MaxRarity);
		Assert.Equal(new[] { "x", "y" }, reply.NotificationMessage);
		Assert.Empty(reply.DuelReport);
		// The ToString output must parse back to the same text. Mapping both the input and the
		// output through JsonMapper requires every value, including nulls and empty objects, to
		// survive the round trip.
		Assert.Equal(reply.ToString(), GetDuelResponse.Parse(reply.ToString()).ToString());
		Assert.Equal(JsonMapper.ToObject(json).ToJson(), JsonMapper.ToObject(reply.ToString()).ToJson());
	}

	[Fact]
	public void NestedRecordsKeepTheirMembers()
	{
		var json = "{\"notification\":{\"enemy_me\":true,\"enemy_leader\":false,\"enemy_executive\":false,\"mail\":2,\"report\":0,\"reload_time\":30,\"presents\":1},"
			+ "\"resource_status\":{},\"user_point\":{\"sp\":1,\"cp\":250,\"kp\":3},\"alliance_conquer_info\":{},"
			+ "\"dungeon_queues\":[{\"queue_id\":9,\"create_date\":\"c\",\"reserve_date\":\"r\",\"operation_kind_id\":4,\"village_id\":2,\"from_x\":1,"
			+ "\"from_y\":2,\"target_x\":3,\"target_y\":4,\"unit_id\":5,\"reload_time\":null,\"dispatch_user\":{},\"target_user\":null,\"dungeon_name\":\"d\"}]}";

		var reply = CheckNewInfoResponse.Parse(json);

		Assert.Equal(2, reply.Notification.Mail);
		Assert.Equal(250, reply.UserPoint.Cp);
		// Queue entries are also readable through the IQueueItem interface.
		IQueueItem queue = reply.DungeonQueues[0];
		Assert.Equal(9, queue.QueueId);
		Assert.Null(queue.ReloadTime);
		Assert.NotNull(reply.DungeonQueues[0].DispatchUser);
		Assert.Null(reply.DungeonQueues[0].TargetUser);
		Assert.Equal(JsonMapper.ToObject(json).ToJson(), JsonMapper.ToObject(reply.ToString()).ToJson());
	}

	[Fact]
	public void CastsAreStrictAsInLitJson()
	{
		var data = JsonMapper.ToObject("{\"whole\":2,\"real\":1.5,\"text\":\"t\",\"flag\":true}");

		Assert.False(data["whole"].IsDouble);
		// Whole numbers do not cast to double and reals do not cast to int; every mismatched cast
		// throws InvalidCastException.
		Assert.Throws<InvalidCastException>(() => (double)data["whole"]);
		Assert.Throws<InvalidCastException>(() => (int)data["real"]);
		Assert.Throws<InvalidCastException>(() => (string)data["whole"]);
		Assert.Throws<InvalidCastException>(() => (bool)data["text"]);
		// An absent key gives null, so casting it to a non-nullable int throws
		// InvalidCastException.
		Assert.Throws<InvalidCastException>(() => (int)data.GetValueOrDefault("absent"));

		// A typed record does accept the integer 2 for a double member. Members missing from the
		// JSON default to 0.0 and are written as 0.0.
		var ratio = JsonMapper.ToObject("{\"hp\":2,\"mp\":1.5}").Create((TroopEffectRatio)null);
		Assert.Equal(2.0, ratio.Hp);
		Assert.Equal(1.5, ratio.Mp);
		Assert.Equal("{\"hp\":2.0,\"mp\":1.5,\"attack\":0.0,\"speed\":0.0,\"move\":0.0,\"destroy\":0.0}", ratio.ToString());
	}

	[Fact]
	public void JsonNullAndAbsentKeysReadAsNull()
	{
		var data = JsonMapper.ToObject("{\"a\":null,\"b\":[null]}");

		Assert.True(data.ContainsKey("a"));
		Assert.Null(data["a"]);
		Assert.Null(data["b"][0]);
		Assert.Null(data.GetValueOrDefault("absent"));
		// Null casts to string or to a nullable type give null rather than throwing.
		Assert.Null((string)data["a"]);
		Assert.Null((int?)data["a"]);
		Assert.Null((bool?)data["a"]);
	}

	[Fact]
	public void TextThatIsNotJsonThrowsJsonException()
	{
		Assert.Throws<JsonException>(() => JsonMapper.ToObject("<html>502</html>"));
		Assert.Throws<JsonException>(() => JsonMapper.ToObject(""));
		// Text after a complete value is rejected.
		Assert.Throws<JsonException>(() => JsonMapper.ToObject("{\"a\":1} trailing"));
		Assert.Throws<JsonException>(() => JsonMapper.ToObject<List<string>>("[\"a\""));
	}

	[Fact]
	public void ListsBecomeJsonArrays()
	{
		Assert.Equal("[1,2,3]", new List<int> { 1, 2, 3 }.ToJsonData(null).ToJson());
		Assert.Equal("[4,null]", new List<int?> { 4, null }.ToJsonData(null).ToJson());
		Assert.Equal("[\"a\"]", new List<string> { "a" }.ToJsonData(null).ToJson());
		var settings = new List<PushNotification> { new PushNotification { Id = 1, Name = "n", Notify = true } };
		Assert.Equal("[{\"id\":1,\"name\":\"n\",\"notify\":true}]", settings.ToJsonData().ToJson());
	}

	[Fact]
	public void AnEmptyJsonDataWritesNothingUntilAKeyIsSet()
	{
		var args = new JsonData();
		// An empty JsonData writes an empty string, not {}, until a key is set; a null string is
		// written as null.
		Assert.Equal(string.Empty, args.ToJson());
		args["id"] = 5;
		args["name"] = (string)null;
		args["on"] = (bool?)true;
		Assert.Equal("{\"id\":5,\"name\":null,\"on\":true}", args.ToJson());
	}
}
