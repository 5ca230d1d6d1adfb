/*
 * Drives the CP purchase scene end to end against a local GameServer and a PluginActivity device.
 * Each test instance starts its own server on a free port, and the server answers from canned JSON
 * files in a fresh temp folder. Open writes a settings file that points at that server and plays
 * the scene. The test then taps buttons by sending TAP input, advances frames through EngineLoop,
 * and checks both the objects shown by name and the requests the server recorded. Reply can swap a
 * path's answer mid-test, so later requests get the new JSON. Dispose stops the server, destroys
 * the scene, runs one frame and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using AndroidPlugin;
using MobageSDK;
using Solleren.TSS.Models;
using Solleren.TSS.RPC;
using Stubs;
using UnityEngine;
using Xunit;

/// <summary>
/// The CP shop as the start and the host example join it, against the stand-in server and device;
/// the user taps its buttons.
/// </summary>
public class ChargeCPSceneTests : IDisposable
{
	/// <summary>
	/// Only cp_old is not exhibited. The exhibited ids match the device's store ids, so opening
	/// lists 100, 500, 1200 and 3000. cp_500 is the only row with a bonus message.
	/// </summary>
	const string Products = "{\"cp_product_mst\":["
		+ "{\"product_id\":\"cp_100\",\"is_exhibition\":true,\"cp\":100,\"bonus_point_message\":\"\",\"price\":100},"
		+ "{\"product_id\":\"cp_500\",\"is_exhibition\":true,\"cp\":500,\"bonus_point_message\":\"+50\",\"price\":480},"
		+ "{\"product_id\":\"cp_old\",\"is_exhibition\":false,\"cp\":50,\"bonus_point_message\":\"\",\"price\":60},"
		+ "{\"product_id\":\"cp_1200\",\"is_exhibition\":true,\"cp\":1200,\"bonus_point_message\":\"\",\"price\":1100},"
		+ "{\"product_id\":\"cp_3000\",\"is_exhibition\":true,\"cp\":3000,\"bonus_point_message\":\"\",\"price\":2600}],"
		+ "\"maintenance_message\":null}";

	/// <summary>
	/// Calls(ChargePath) counts how many charges the scene has sent.
	/// </summary>
	const string ChargePath = "charge/charge_cp_for_googleplay.php";

	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own folder, port and
	/// server.
	/// </summary>
	readonly string folder = Directory.CreateTempSubdirectory().FullName;
	readonly int port = ApiTests.FreePort();
	readonly GameServer server;
	readonly PluginActivity device = new PluginActivity();

	public ChargeCPSceneTests()
	{
		// The check_new reply sets the starting balance of 120 that the tests expect as "Your CP:
		// 120".
		server = new GameServer(port, folder);
		Reply("info/check_new.php", "{\"user_point\":{\"sp\":0,\"cp\":120,\"kp\":0}}");
		Reply("master/product_master.php", Products);
		// cp_old is absent here, as is any id a test adds to the master, so only products that are
		// both exhibited and in the store are listed.
		device.StoreProductIds.AddRange(new[] { "cp_100", "cp_500", "cp_1200", "cp_3000" });
		// These engine, plug-in and Mobage values are static and shared by every test, so each
		// constructor resets them; this only works because tests are not run in parallel.
		com.unity3d.player.UnityPlayer.currentActivity = device;
		Application.platform = RuntimePlatform.Android;
		MobageSdk.LoggedIn = false;
		MobageSdk.PaysTransactions = false;
	}

	public void Dispose()
	{
		server.Dispose();
		// Only root objects are destroyed, since destroying a root also destroys its children.
		foreach (var root in UnityEngine.Object.FindObjectsOfType<GameObject>().Where(g => g.transform.parent == null))
		{
			UnityEngine.Object.Destroy(root);
		}
		// Unity defers Destroy to the end of a frame, so one frame is run before the next test
		// starts.
		EngineLoop.Frame();
		Directory.Delete(folder, true);
	}

	void Reply(string path, string json)
	{
		ApiTests.Reply(folder, path, json);
	}

	void Open(bool mobageMode = false)
	{
		var settings = Path.Combine(folder, "settings.json");
		// world_name appears in the title and the purchase question, and mobage_mode switches the
		// scene to the coin path.
		File.WriteAllText(settings, "{\"base_url\":\"http://127.0.0.1:" + port + "\",\"world_id\":3,\"world_name\":\"Aurora\",\"mobage_mode\":" + (mobageMode ? "true" : "false") + "}");
		ChargeCPScene.Play(settings);
	}

	/// <summary>
	/// Frames until the condition holds, then a few more for the plug-in's answers.
	/// </summary>
	static void Frames(Func<bool> until)
	{
		// Frames are bounded at 3000 so a condition that never comes true cannot hang the run.
		EngineLoop.FramesUntil(until, 3000);
		for (var frame = 0; frame < 3; frame++) EngineLoop.Frame();
	}

	int Calls(string path)
	{
		// The server records paths with a leading slash, while the tests name them without one.
		return server.Requests.Count(r => r.Path == "/" + path);
	}

	static void Tap(UIButton button)
	{
		var ptr = new POINTER_INFO { evt = POINTER_INFO.INPUT_EVENT.TAP };
		button.OnInput(ref ptr);
	}

	static T Shown<T>(string name) where T : Component
	{
		// SingleOrDefault returns null when nothing has the name, which tests use to assert that
		// an element is absent; it throws if two objects share the name.
		return UnityEngine.Object.FindObjectsOfType<T>().SingleOrDefault(c => c.name == name);
	}

	static string Text(string name)
	{
		return Shown<SpriteText>(name).Text;
	}

	static ChargeCPItemView[] Items()
	{
		return UnityEngine.Object.FindObjectsOfType<ChargeCPItemView>();
	}

	static ChargeCPItemView Item(int cp)
	{
		// An item is identified by the Cp of the CpProductMaster stored in its button's Data.
		return Items().Single(item => ((CpProductMaster)item.Button.Data).Cp == cp);
	}

	/// <summary>
	/// The open dialog's message, or null.
	/// </summary>
	static string Dialog()
	{
		var message = Shown<SpriteText>("Message");
		return message == null ? null : message.Text;
	}

	static UIButton DialogButton(int index)
	{
		// The dialog's buttons are those parented to CommonDialogWindow, in FindObjectsOfType
		// order; tests use index 0 to confirm or close and index 1 to cancel.
		return UnityEngine.Object.FindObjectsOfType<UIButton>().Where(b => b.transform.parent != null && b.transform.parent.gameObject.name == "CommonDialogWindow").ElementAt(index);
	}

	[Fact]
	public void OpeningShowsTheExhibitedProductsOnSaleInAGrid()
	{
		// cp_9999 is exhibited but not in the store ids, so it must not appear in the expected
		// list.
		Reply("master/product_master.php", Products.Replace("}],", "},{\"product_id\":\"cp_9999\",\"is_exhibition\":true,\"cp\":9999,\"bonus_point_message\":\"\",\"price\":9000}],"));

		Open();

		Assert.Equal("Purchase CP (Aurora)", Text("Title"));
		Assert.Equal("Your CP: 120", Text("PossessionCP"));
		Assert.Equal("[#24162A]Choose the CP to purchase.", Text("HeaderMessage"));
		Assert.Equal("[#24162A]CP buy items and speed things up!", Text("BalloonMessage"));
		Assert.StartsWith("[#FF3C3C]", Text("CPPurchaseNotes"));
		Assert.False(Shown<UIButton>("RestoreButton").IsHidden());
		Assert.Equal("Unsupported devices", Shown<UIButton>("CautionButton").Text);
		// The product master request carries the device's name.
		Assert.Contains("\"device_name\":\"Stand-in Android device\"", server.Requests.Single(r => r.Path == "/master/product_master.php").Body);
		var items = Items();
		Assert.Equal(new[] { 100, 500, 1200, 3000 }, items.Select(i => ((CpProductMaster)i.Button.Data).Cp));
		// The grid has three columns at x -146, -38 and 70, which are 108 apart. The fourth item
		// wraps to the first column of the next row, 80 lower at y -90.
		Assert.Equal(new[] { -146f, -38f, 70f, -146f }, items.Select(i => i.transform.localPosition.x));
		Assert.Equal(new[] { -10f, -10f, -10f, -90f }, items.Select(i => i.transform.localPosition.y));
		Assert.Equal("[#FFBE00]500CP", Item(500).GetComponentInChildren<SpriteText>().Text);
		Assert.Equal("[#24162A]+50", Text("BonusLabel"));
		Assert.All(items, i => Assert.Equal("Purchase CP", i.Button.Text));
	}

	[Fact]
	public void MaintenanceShowsItsMessageInsteadOfTheList()
	{
		// In maintenance the list is empty and the message replaces the header, the notes, the
		// caution button and billing.
		Reply("master/product_master.php", "{\"cp_product_mst\":[],\"maintenance_message\":\"Back at 15:00\"}");

		Open();

		Assert.Equal("[#FF3C3C]Back at 15:00", Text("BalloonMessage"));
		Assert.Null(Shown<SpriteText>("HeaderMessage"));
		Assert.Null(Shown<SpriteText>("CPPurchaseNotes"));
		Assert.True(Shown<UIButton>("CautionButton").IsHidden());
		Assert.Empty(Items());
		Assert.False(device.BillingStarted);
	}

	[Fact]
	public void AnErrorReplyForTheListShowsItsMessageAndCloseGoesToTheNamedScene()
	{
		// A TRANSITION error names the scene that closing its dialog must load; the controller is
		// gone once Start is loaded.
		Reply("master/product_master.php", "{\"rpcoderError\":{\"errorType\":\"TRANSITION\",\"message\":\"Session expired\",\"targetScene\":\"Start\"}}");

		Open();

		Assert.Equal("Session expired", Dialog());
		Assert.Empty(Items());
		Tap(DialogButton(0));
		Frames(() => Application.loadedLevelName == "Start");
		Assert.Empty(UnityEngine.Object.FindObjectsOfType<ChargeCPController>());
	}

	[Fact]
	public void BuyingAsksFirstAndAnUnpaidPurchaseChargesNothing()
	{
		Open();

		Tap(Item(500).Button);
		Assert.Equal("Purchase CP for the world Aurora?\n[#FF3C3C]Purchased CP cannot be refunded.", Dialog());
		// Button 1 cancels the question. The second round confirms, but the device does not pay,
		// so no purchase stays open and nothing is charged.
		Tap(DialogButton(1));
		Assert.Null(Dialog());

		Tap(Item(500).Button);
		Tap(DialogButton(0));
		Frames(() => true);

		Assert.Null(Dialog());
		Assert.Empty(device.OpenPurchases);
		Assert.Equal(0, Calls(ChargePath));
		Assert.Equal("Your CP: 120", Text("PossessionCP"));
	}

	[Fact]
	public void APaidPurchaseIsChargedThenFinishedAndASecondTapWhileAskingIsIgnored()
	{
		// 620 is the starting 120 plus the 500 bought.
		Reply(ChargePath, "{\"user_point\":{\"sp\":0,\"cp\":620,\"kp\":0},\"start_id\":\"1\",\"signed_data\":\"s\",\"is_charge\":true,\"refunded_point\":null}");
		device.PaysPurchases = true;
		Open();

		Tap(Item(500).Button);
		// This tap comes while the question is open and must not open a second dialog.
		Tap(Item(100).Button);
		Assert.Single(UnityEngine.Object.FindObjectsOfType<CommonDialogWindow>());
		Tap(DialogButton(0));
		Frames(() => Calls(ChargePath) == 1 && Dialog() != null);

		var body = server.Requests.Single(r => r.Path == "/" + ChargePath).Body;
		Assert.Contains("\"start_id\":\"1\"", body);
		// The purchase data is sent as a JSON string inside the body, hence the escaped quotes.
		Assert.Contains("\\\"productId\\\":\\\"cp_500\\\"", body);
		Assert.Contains("\"signature\":", body);
		Assert.Empty(device.OpenPurchases);
		Assert.Equal("Your CP: 620", Text("PossessionCP"));
		Assert.Equal("Your CP: 620", Dialog());
		// After a charge every item's button reads Buy.
		Assert.All(Items(), i => Assert.Equal("Buy", i.Button.Text));
	}

	[Fact]
	public void APaidProductLeftUnchargedReadsTransferAndATapChargesItAtOnce()
	{
		// No charge reply is set yet, so the charger keeps cp_100 as a transfer product after the
		// first charge.
		device.PaysPurchases = true;
		Open();
		Tap(Item(100).Button);
		Tap(DialogButton(0));
		Frames(() => Dialog() != null);
		Assert.Equal(1, Calls(ChargePath));
		Tap(DialogButton(0));
		Assert.True(GameModel.Current.CpCharger.ExsistTransferProductId("cp_100"));

		// Buying cp_500 with a reply set succeeds, yet cp_100 still reads Receive.
		Reply(ChargePath, "{\"user_point\":{\"sp\":0,\"cp\":720,\"kp\":0},\"start_id\":\"2\",\"signed_data\":\"s\",\"is_charge\":true}");
		Tap(Item(500).Button);
		Tap(DialogButton(0));
		Frames(() => Calls(ChargePath) == 2 && Dialog() != null);
		Tap(DialogButton(0));
		Assert.Equal("Receive", Item(100).Button.Text);
		Assert.Equal("Buy", Item(500).Button.Text);

		// Tapping a Receive item charges at once, with no question asked, and clears the transfer
		// record.
		Tap(Item(100).Button);
		Assert.Null(Dialog());
		Frames(() => Calls(ChargePath) == 3 && Dialog() != null);
		Assert.Equal("Your CP: 720", Dialog());
		Assert.False(GameModel.Current.CpCharger.ExsistTransferProductId("cp_100"));
		Assert.Empty(device.OpenPurchases);
	}

	[Fact]
	public void RestoringAsksThenRestoresBehindTheIndicator()
	{
		Open();

		Tap(Shown<UIButton>("RestoreButton"));
		Assert.Equal("Receive the CP of purchases that were paid but not received?", Dialog());
		// The restore question uses the wide dialog, and confirming shows the indicator until the
		// restore ends.
		Assert.Equal(CommonDialogWindow.DialogSize.Wide, UnityEngine.Object.FindObjectsOfType<CommonDialogWindow>().Single().Size);
		Tap(DialogButton(0));
		Assert.Null(Dialog());
		Assert.True(device.IndicatorShown);
		Frames(() => !device.IndicatorShown);
	}

	[Fact]
	public void MobageModeChecksTheLoginAndSellsForCoins()
	{
		// In Mobage mode a logged-out user gets a login prompt on a faded-in scene with no
		// indicator; closing it goes to MobageConfirmLogin.
		Open(mobageMode: true);
		Assert.Equal("Please log in to Mobage to purchase CP.", Dialog());
		Assert.True(GameModel.Current.SceneChanger.FadedIn);
		Assert.False(device.IndicatorShown);
		Tap(DialogButton(0));
		Frames(() => Application.loadedLevelName == "MobageConfirmLogin");
		Assert.Null(Dialog());

		MobageSdk.LoggedIn = true;
		MobageSdk.UserId = 77;
		MobageSdk.UserIdHash = "h77";
		Reply("mobage_native/create_transaction.php", "{\"transaction_id\":\"t-1\"}");
		Reply("mobage_native/charge_cp_mobage.php", "{\"user_point\":{\"sp\":0,\"cp\":600,\"kp\":0}}");
		// Back returns to ChargeCP, which now sees the user logged in.
		GameModel.Current.SceneChanger.Back();
		Frames(() => GameModel.Current.SceneChanger.FadedIn);

		// The Mobage path never starts Google billing, hides Restore and labels each item with its
		// price in coins, 480 for cp_500.
		Assert.False(device.BillingStarted);
		Assert.True(Shown<UIButton>("RestoreButton").IsHidden());
		Assert.Equal("480 coins", Item(500).Button.Text);
		// While Mobage does not pay, a transaction is created for cp_500 but nothing is charged.
		Tap(Item(500).Button);
		Tap(DialogButton(0));
		Assert.True(device.IndicatorShown);
		Frames(() => !device.IndicatorShown);
		Assert.Contains("\"item_id\":\"cp_500\"", server.Requests.Single(r => r.Path == "/mobage_native/create_transaction.php").Body);
		Assert.Equal(0, Calls("mobage_native/charge_cp_mobage.php"));

		MobageSdk.PaysTransactions = true;
		Tap(Item(500).Button);
		Tap(DialogButton(0));
		// Once Mobage pays, the charge sends the transaction id from create_transaction, and the
		// balance shows the reply's 600.
		Frames(() => Calls("mobage_native/charge_cp_mobage.php") == 1 && Dialog() != null);
		Assert.Contains("\"transaction_id\":\"t-1\"", server.Requests.Single(r => r.Path == "/mobage_native/charge_cp_mobage.php").Body);
		Assert.Equal("Your CP: 600", Text("PossessionCP"));
	}

	[Fact]
	public void PluginMessagesRebuildTheListOrReloadTheScene()
	{
		// With no store products the list cannot be built and an error dialog is shown instead.
		device.StoreProductIds.Clear();
		Open();
		Assert.Equal("The store's products could not be read.", Dialog());
		Assert.Empty(Items());
		Tap(DialogButton(0));

		// Opening and closing a full-screen web view makes the scene ask to reload, and confirming
		// loads ChargeCP again with a second product master request.
		var windowId = AndroidWebViewWrapper.OpenFullScreen("http://127.0.0.1/news");
		AndroidWebViewWrapper.Close(windowId);
		Frames(() => Dialog() != null);
		Assert.Equal("The CP list will be loaded again.", Dialog());
		Tap(DialogButton(0));
		Frames(() => Calls("master/product_master.php") == 2 && GameModel.Current.SceneChanger.FadedIn);
		Assert.Equal("ChargeCP", Application.loadedLevelName);
		Assert.Single(UnityEngine.Object.FindObjectsOfType<ChargeCPController>());

		// Every "true" in Products is an is_exhibition flag, so this leaves nothing exhibited and
		// the balloon says no CP is on sale.
		Reply("master/product_master.php", Products.Replace("true", "false"));
		device.StoreProductIds.Add("cp_100");
		GameModel.Current.SceneChanger.Reload();
		Frames(() => Calls("master/product_master.php") == 3 && GameModel.Current.SceneChanger.FadedIn);
		Assert.Equal("[#FF3C3C]No CP is on sale now.", Text("BalloonMessage"));
		Assert.Null(Shown<SpriteText>("HeaderMessage"));
	}

	[Fact]
	public void TheCautionPanelTheBackButtonAndTheBalanceFollowTheUser()
	{
		Open();

		Assert.Null(Shown<UIPanel>("CautionPanel"));
		Tap(Shown<UIButton>("CautionButton"));
		Assert.NotNull(Shown<UIPanel>("CautionPanel"));
		Tap(Shown<UIButton>("CautionCloseButton"));
		Assert.Null(Shown<UIPanel>("CautionPanel"));

		// Setting the model's UserPoint updates the label with no frame in between.
		GameModel.Current.Models.User.UserPoint = new UserPoint { Cp = 999 };
		Assert.Equal("Your CP: 999", Text("PossessionCP"));

		// CloseButton leaves for Start and removes the controller.
		Tap(Shown<UIButton>("CloseButton"));
		Frames(() => Application.loadedLevelName == "Start");
		Assert.Empty(UnityEngine.Object.FindObjectsOfType<ChargeCPController>());
	}
}
