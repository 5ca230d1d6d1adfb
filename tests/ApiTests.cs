using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Solleren.TSS.RPC;
using Stubs;
using UnityEngine;
using Xunit;

/// <summary>
/// The calls against the stand-in server on a free loopback port, with reply files written into a
/// temp folder.
/// </summary>
public class ApiTests : IDisposable
{
	/// <summary>
	/// The JSON tail that the session common parameter adds: it follows the call's own arguments
	/// and closes the object, so an expected body is the arguments plus this.
	/// </summary>
	const string Session = ",\"session\":\"s1\"}";

	/// <summary>
	/// One folder per test instance; the server looks up each request's reply file under it, and
	/// Dispose deletes it with its contents.
	/// </summary>
	readonly string folder = Directory.CreateTempSubdirectory().FullName;
	readonly GameServer server;
	readonly API api;
	readonly List<string> log = new List<string>();
	readonly List<string> errors = new List<string>();

	public ApiTests()
	{
		var port = FreePort();
		server = new GameServer(port, folder);
		api = new API("http://127.0.0.1:" + port);
		api.Logger = log.Add;
		// Each error is kept as type|message|scene, so an error without a target scene ends in a
		// bare bar.
		api.ErrorHandler = (type, message, scene) => errors.Add(type + "|" + message + "|" + scene);
		api.AddCommonParameter("session", "s1");
	}

	public void Dispose()
	{
		server.Dispose();
		Directory.Delete(folder, true);
	}

	static TcpListener Listen()
	{
		// Port 0 lets the OS pick a free loopback port.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		return listener;
	}

	static int Port(TcpListener listener)
	{
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	internal static int FreePort()
	{
		var free = Listen();
		var port = Port(free);
		// Stops the listener so that the server can bind the port it was given.
		free.Stop();
		return port;
	}

	/// <summary>
	/// Drives the call the way the engine does, one MoveNext a frame.
	/// </summary>
	static void Run(IEnumerator call)
	{
		while (call.MoveNext()) Thread.Sleep(1);
	}

	/// <summary>
	/// Puts the reply file of the path into the server's folder.
	/// </summary>
	internal static void Reply(string folder, string path, string reply)
	{
		// TrimStart is needed because Path.Combine drops the folder when the second part is
		// rooted; "/facility/build.php" becomes the folder's facility/build.php.
		var file = Path.Combine(folder, path.TrimStart('/'));
		// Creates the path's subfolders, such as facility, before the file is written.
		Directory.CreateDirectory(Path.GetDirectoryName(file));
		File.WriteAllText(file, reply);
	}

	void Reply(string path, string reply)
	{
		Reply(folder, path, reply);
	}

	/// <summary>
	/// Puts the reply for the path, runs the call and gives what the server received for it: the
	/// body, or the query of a GET.
	/// </summary>
	string Call(string path, string reply, IEnumerator call)
	{
		Reply(path, reply);
		Run(call);
		// Last is the request this call made, since the calls run one after another; the assert
		// catches a call that went to another path.
		var request = server.Requests.Last();
		Assert.Equal(path, request.Path);
		// A GET carries the common parameters in its query, as ?session=s1, while a POST carries
		// everything in its JSON body.
		return request.Method == "GET" ? request.Query : request.Body;
	}

	/// <summary>
	/// Call, with a check that the server received the body (or query) sent; gives the typed reply
	/// that reached success.
	/// </summary>
	T Check<T>(string path, string reply, Func<Action<T>, IEnumerator> call, string sent) where T : class
	{
		// Stays null when success never runs; call(x => typed = x) builds the IEnumerator with a
		// success that keeps the reply.
		T typed = null;
		Assert.Equal(sent, Call(path, reply, call(x => typed = x)));
		return typed;
	}

	[Fact]
	public void SignInSendsTheLoginAndReadsTheAccount()
	{
		// The null third argument is left out of the body; the other three are sent in order,
		// before the session.
		var reply = Check<UserLoginGameOAuthResponse>("/startup/game_login.php", "{\"login_token\":\"new\",\"agreement_flg\":true,\"is_activated\":false,\"first_owner_id\":\"o1\"}",
			success => api.UserLoginGameOAuth("1.2", "old", null, "3.0", success), "{\"contract_version\":\"1.2\",\"login_token\":\"old\",\"client_version\":\"3.0\"" + Session);
		Assert.Equal("new", reply.LoginToken);
		Assert.True(reply.AgreementFlg);
		Assert.False(reply.IsActivated);
		Assert.Equal("o1", reply.FirstOwnerId);
	}

	[Fact]
	public void ForceLoginUserListSendsTheFilterGiven()
	{
		var reply = Check<GetForceLoginUserResponse>("/admin_tools/force_login_user.php", "{\"user\":[{},{}]}",
			success => api.GetForceLoginUser(5, null, success), "{\"user_id\":5" + Session);
		Assert.Equal(2, reply.User.Count);
	}

	[Fact]
	public void MobageOAuthTokenIsAGetWithTheCommonParametersInTheQuery()
	{
		var reply = Check<GetOAuthTokenMobageNativeResponse>("/mobage_native/get_oauth_token.php", "{\"oauth_token\":\"t9\"}",
			success => api.GetOAuthTokenMobageNative(success), "?session=s1");
		Assert.Equal("GET", server.Requests.Last().Method);
		Assert.Equal("t9", reply.OauthToken);
	}

	[Fact]
	public void CpProductMasterReadsTheProducts()
	{
		// A JSON null reaches the typed reply as null, and price 120 reaches it as a number.
		var reply = Check<GetCpProductMasterResponse>("/master/product_master.php", "{\"solleren_smartict_unregistered\":null,\"cp_product_mst\":[{\"product_id\":\"cp100\",\"is_exhibition\":true,"
			+ "\"cp\":100,\"bonus_point_message\":\"+10\",\"price\":120}],\"campaign_message\":\"c\",\"maintenance_message\":null}",
			success => api.GetCpProductMaster("iPhone", success), "{\"device_name\":\"iPhone\"" + Session);
		Assert.Null(reply.SollerenSmartictUnregistered);
		Assert.Equal("cp100", reply.CpProductMst[0].ProductId);
		Assert.Equal(120, reply.CpProductMst[0].Price);
		Assert.Equal("c", reply.CampaignMessage);
		Assert.Null(reply.MaintenanceMessage);
	}

	[Fact]
	public void BuildFacilitySendsThePanelAndReadsTheQueue()
	{
		// The null argument is dropped while false is sent as use_cp:false, so only null leaves a
		// parameter out.
		var reply = Check<BuildFacilityResponse>("/facility/build.php", "{\"action_type\":1,\"queue\":{\"queue_id\":40,\"create_date\":\"a\",\"reserve_date\":\"b\",\"operation_kind_id\":2,"
			+ "\"village_id\":3,\"panel_id\":12,\"reload_time\":null},\"resource_status\":{},\"user_point\":{\"sp\":1,\"cp\":2,\"kp\":3}}",
			success => api.BuildFacility(3, 12, null, false, success), "{\"village_id\":3,\"panel_id\":12,\"use_cp\":false" + Session);
		Assert.Equal(1, reply.ActionType);
		Assert.Equal(40, reply.Queue.QueueId);
		Assert.Equal(12, reply.Queue.PanelId);
		Assert.Null(reply.Queue.ReloadTime);
		Assert.Equal(2, reply.UserPoint.Cp);
	}

	[Fact]
	public void UnitTroopStatusSendsTheTargetAndReadsTheUnits()
	{
		// unit_move 2 is read as the double 2.0, and the flags stay the numbers 1 and 0.
		var reply = Check<GetUnitTroopStatusResponse>("/battle/unit_troop_status.php", "{\"unit_troop_status\":[{\"unit_id\":8,\"unit_move\":2,\"total_attack\":30,\"total_destroy\":4,"
			+ "\"total_troop_count\":50}],\"can_dispatch_flg\":1,\"can_reinforce_flg\":0,\"troop_alliance_member_message\":null}",
			success => api.GetUnitTroopStatus(3, 10, 20, success), "{\"village_id\":3,\"target_x\":10,\"target_y\":20" + Session);
		Assert.Equal(8, reply.UnitTroopStatus[0].UnitId);
		Assert.Equal(2.0, reply.UnitTroopStatus[0].UnitMove);
		Assert.Equal(50, reply.UnitTroopStatus[0].TotalTroopCount);
		Assert.Equal(1, reply.CanDispatchFlg);
		Assert.Equal(0, reply.CanReinforceFlg);
	}

	[Fact]
	public void LevelUpTerritorySendsTheVillageAndReadsTheQueue()
	{
		var reply = Check<LevelUpTerritoryResponse>("/village/levelup_territory.php", "{\"action_type\":2,\"queue\":{\"queue_id\":7,\"create_date\":\"a\",\"reserve_date\":\"b\",\"operation_kind_id\":5,"
			+ "\"village_id\":6,\"map_tile_x\":11,\"map_tile_y\":12,\"return_fame\":null,\"reload_time\":60}}",
			success => api.LevelUpTerritory(6, success), "{\"village_id\":6" + Session);
		Assert.Equal(2, reply.ActionType);
		Assert.Equal(11, reply.Queue.MapTileX);
		Assert.Null(reply.Queue.ReturnFame);
		Assert.Equal(60, reply.Queue.ReloadTime);
	}

	[Fact]
	public void TrainTroopSendsTheCardAndReadsTheQueuesVillage()
	{
		var reply = Check<TrainTroopResponse>("/card/train_troop.php", "{\"action_type\":1,\"queue\":{\"queue_id\":8,\"create_date\":\"a\",\"reserve_date\":\"b\",\"operation_kind_id\":3,"
			+ "\"village_id\":6,\"card_id\":4,\"troop_count\":20,\"reload_time\":null}}",
			success => api.TrainTroop(4, 20, success), "{\"card_id\":4,\"train_count\":20" + Session);
		Assert.Equal(20, reply.Queue.TroopCount);
		Assert.Equal(6, reply.Queue.VillageId);
	}

	[Fact]
	public void UnionLevelUpSendsTheMaterialsAsAnArray()
	{
		var reply = Check<UnionLevelUpResponse>("/union/levelup.php", "{\"card\":{},\"result_type\":2,\"help_message\":\"great\",\"alliance_level\":4,\"resource\":{}}",
			success => api.UnionLevelUp(1, new List<int> { 2, 3 }, true, success), "{\"base_card_id\":1,\"material_card_id\":[2,3],\"charge_flg\":true" + Session);
		Assert.NotNull(reply.Card);
		Assert.Equal(2, reply.ResultType);
		Assert.Equal("great", reply.HelpMessage);
		Assert.Equal(4, reply.AllianceLevel);
	}

	[Fact]
	public void RegisterDuelSendsTheDeckWithItsGaps()
	{
		var reply = Check<RegisterDuelResponse>("/pvp/register_duel.php", "{\"message\":\"ok\",\"registered\":true}",
			success => api.RegisterDuel(new List<int?> { 11, null, 13 }, success), "{\"card_id\":[11,null,13]" + Session);
		Assert.Equal("ok", reply.Message);
		Assert.True(reply.Registered);
	}

	[Fact]
	public void OneLineMessagesSendTheCountAndReadTheMessages()
	{
		// The null first argument drops out, leaving only message_count; the HTML in body_html
		// comes through as plain text.
		var reply = Check<GetOneLineMessagesResponse>("/alliance/get_messages.php", "{\"messages\":[{\"message_id\":1,\"author_id\":null,\"title\":\"t\",\"date\":\"d\",\"body_text\":\"hi\","
			+ "\"body_html\":\"<b>hi</b>\"}],\"reload_time\":30}",
			success => api.GetOneLineMessages(null, 20, success), "{\"message_count\":20" + Session);
		Assert.Equal(1, reply.Messages[0].MessageId);
		Assert.Null(reply.Messages[0].AuthorId);
		Assert.Equal("<b>hi</b>", reply.Messages[0].BodyHtml);
		Assert.Equal(30, reply.ReloadTime);
	}

	[Fact]
	public void GooglePlayChargeSendsThePurchaseAndReadsThePoints()
	{
		var reply = Check<ChargeCpForGooglePlayResponse>("/charge/charge_cp_for_googleplay.php", "{\"user_point\":{\"sp\":0,\"cp\":500,\"kp\":0},\"start_id\":\"st\",\"signed_data\":\"data\","
			+ "\"is_charge\":true,\"refunded_point\":null}",
			success => api.ChargeCpForGooglePlay("st", "data", "sig", success), "{\"start_id\":\"st\",\"signed_data\":\"data\",\"signature\":\"sig\"" + Session);
		Assert.Equal(500, reply.UserPoint.Cp);
		Assert.Equal("data", reply.SignedData);
		Assert.True(reply.IsCharge);
		Assert.Null(reply.RefundedPoint);
	}

	[Fact]
	public void TransportFailureIsRetentionWithUrlAndBodyInDebugBuilds()
	{
		// DefaultErrorMessage is the message of a transport failure, and a 404 reply counts as
		// one.
		api.DefaultErrorMessage = "No connection";
		// Debug.isDebugBuild is static, so its value is saved here and put back in finally for the
		// other tests.
		var debugBuild = Debug.isDebugBuild;
		try
		{
			// No reply file, so the server answers 404.
			Debug.isDebugBuild = true;
			// In a debug build the message adds the URL with the body sent, then the HTTP status,
			// each on its own line; the release call below gives only the default message.
			Run(api.GetTakingOverWorld("tk", 7, x => Assert.Fail("success ran")));
			Debug.isDebugBuild = false;
			Run(api.GetTakingOverWorld("tk", 7, x => Assert.Fail("success ran")));
		}
		finally
		{
			Debug.isDebugBuild = debugBuild;
		}
		Assert.Equal(new[] { "RETENTION|No connection\n" + api.BaseUrl + "/startup/taking_over_world.php {\"login_token\":\"tk\",\"world_id\":7" + Session
			+ "\n404 Not Found|", "RETENTION|No connection|" }, errors);
	}

	[Fact]
	public void ReplyThatIsNotJsonIsRestart()
	{
		// A body that is not JSON gives RESTART, with the raw body after the parse error in the
		// message.
		Reply("/startup/announce.php", "<html>502</html>");
		Run(api.GetNoticeUpdateDate(x => Assert.Fail("success ran")));
		Assert.Equal(new[] { "RESTART|Json parse Error\n<html>502</html>|" }, errors);
	}

	[Fact]
	public void RpcoderErrorGoesToTheHandlerAndTheDebugMessageToTheLog()
	{
		// The rpcoderError's errorType, message and targetScene become the handler's three
		// arguments and success is skipped; debugMessage goes only to the log.
		Reply("/startup/announce.php", "{\"rpcoderError\":{\"errorType\":\"TRANSITION\",\"message\":\"Maintenance\",\"targetScene\":\"Title\"},\"debugMessage\":\"took 3 ms\"}");
		Run(api.GetNoticeUpdateDate(x => Assert.Fail("success ran")));
		Assert.Equal(new[] { "TRANSITION|Maintenance|Title" }, errors);
		Assert.Contains("took 3 ms", log);
	}

	[Fact]
	public void SecretKeysAreMaskedInTheRequestLineOnly()
	{
		var reply = "{\"login_user_info\":{},\"campaign_info\":{}}";
		// The server gets every value, but the request log line shows device_token, admin_passwd
		// and admin_hash as ***. The admin name and the timestamp are not masked, and the response
		// line is logged as received.
		var body = Call("/admin_tools/force_login.php", reply, api.ForceLogin("1.0", 5, "phone", "dt", true, "admin", "pw", "1700", "hash", x => { }));
		Assert.Equal("{\"contract_version\":\"1.0\",\"user_id\":5,\"device_name\":\"phone\",\"device_token\":\"dt\",\"is_not_stealth\":true,\"admin_name\":\"admin\","
			+ "\"admin_passwd\":\"pw\",\"admin_unixtimestamp\":\"1700\",\"admin_hash\":\"hash\"" + Session, body);
		Assert.Equal(new[] { "request " + api.BaseUrl + "/admin_tools/force_login.php " + body.Replace("\"dt\"", "\"***\"").Replace("\"pw\"", "\"***\"").Replace("\"hash\"", "\"***\""),
			"ForceLogin responded " + reply }, log);
	}

	[Fact]
	public void CommonParametersAreMergedOverArgumentsAndRemovable()
	{
		// A common parameter with an argument's key takes the argument's place in the body, as the
		// string "9" rather than the number 7. Once both common parameters are removed, the body
		// is the arguments alone.
		const string path = "/startup/taking_over_world.php", reply = "{\"taking_over_world\":[],\"cp\":0,\"taking_over_items\":[],\"taking_over_card_num\":0}";
		api.AddCommonParameter("world_id", "9");
		Assert.Equal("{\"login_token\":\"tk\",\"world_id\":\"9\"" + Session, Call(path, reply, api.GetTakingOverWorld("tk", 7, x => { })));
		// RemoveCommonParameter gives back the value it removed.
		Assert.Equal("9", api.RemoveCommonParameter("world_id"));
		api.RemoveCommonParameter("session");
		Assert.Equal("{\"login_token\":\"tk\",\"world_id\":7}", Call(path, reply, api.GetTakingOverWorld("tk", 7, x => { })));
	}

	[Fact]
	public void RespondedFiresAfterSuccessWithTheValidatedReply()
	{
		var order = new List<string>();
		// The validator rewrites the reply text before it is parsed, so success and Responded both
		// see 2026-02-02, while the log keeps the text as received.
		api.CustomValidator = text => text.Replace("01-01", "02-02");
		api.Responded += data => order.Add("responded " + (string)data["update_date"]);
		Reply("/startup/announce.php", "{\"update_date\":\"2026-01-01\"}");
		Run(api.GetNoticeUpdateDate(x => order.Add("success " + x.UpdateDate)));
		// Responded fires only after success has run.
		Assert.Equal(new[] { "success 2026-02-02", "responded 2026-02-02" }, order);
		Assert.Contains("GetNoticeUpdateDate responded {\"update_date\":\"2026-01-01\"}", log);
	}

	[Fact]
	public void CancelThrowsOutOfTheCallAndProgressIsReported()
	{
		// A listener that never answers keeps the transfer running until the cancel.
		var silent = Listen();
		// Nothing ever accepts on this listener, so the request gets no answer and the transfer
		// keeps running.
		api.BaseUrl = "http://127.0.0.1:" + Port(silent);
		var progress = new List<float>();
		var frames = 0;
		// The third argument is checked each frame and throws on its third call. The exception
		// leaves Run without reaching success or the error handler. The fourth argument, progress,
		// was reported as 0 on the two frames before that.
		Assert.Throws<OperationCanceledException>(() => Run(api.GetNoticeUpdateDate(x => Assert.Fail("success ran"), null,
			() => { if (++frames == 3) throw new OperationCanceledException(); }, progress.Add)));
		silent.Stop();
		Assert.Equal(new[] { 0f, 0f }, progress);
		Assert.Empty(errors);
	}

	[Fact]
	public void DummyServerAnswersItsOverridesAndForwardsTheRest()
	{
		// The dummy wraps the real client: a call with its Logic set is answered by that logic,
		// and a call without one goes through api to the server.
		var dummy = new APIDummyServer(api);
		RpcoderErrorHandler given = null;
		// The logic gets the request's success and error, answers at once and returns an empty
		// enumerator, so Run ends without any HTTP request.
		dummy.GetNoticeUpdateDateLogic = request =>
		{
			given = request.Error;
			request.Success(new GetNoticeUpdateDateResponse { UpdateDate = "offline" });
			return new object[0].GetEnumerator();
		};
		string date = null, data = null;
		Run(dummy.GetNoticeUpdateDate(x => date = x.UpdateDate));
		Assert.Equal("offline", date);
		// The error handed to the logic is the client's own ErrorHandler.
		Assert.Same(api.ErrorHandler, given);
		Assert.Empty(server.Requests);
		// GetUserPrefs has no logic set, so it reaches the server, with the session common
		// parameter as its whole body.
		Assert.Equal("{\"session\":\"s1\"}", Call("/client/get_user_prefs.php", "{\"data\":\"prefs\"}", dummy.GetUserPrefs(x => data = x.Data)));
		Assert.Equal("prefs", data);
	}
}
