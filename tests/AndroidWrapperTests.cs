using System.Linq;
using AndroidPlugin;
using com.unity3d.player;
using UnityEngine;
using Xunit;

public class AndroidWrapperTests
{
	static PluginActivity InstallPlugin()
	{
		var plugin = new PluginActivity();
		UnityPlayer.currentActivity = plugin;
		return plugin;
	}

	[Fact]
	public void PurchaseCallsReachThePlugin()
	{
		var plugin = InstallPlugin();
		plugin.StoreProductIds.Add("cp_100");
		plugin.PaysPurchases = true;

		AndroidAppPurchaseWrapper.InitAppPurchase();
		AndroidAppPurchaseWrapper.RequestPurchase("cp_100");
		// Single also checks that the request opened exactly one purchase. Its key and its value's
		// Value go back to FinishPurchase, and its value's Key is the product ID.
		var purchase = plugin.OpenPurchases.Single();
		AndroidAppPurchaseWrapper.RestoreTransaction();
		// Restoring leaves the unfinished purchase open; only FinishPurchase takes it away.
		Assert.Single(plugin.OpenPurchases);
		AndroidAppPurchaseWrapper.FinishPurchase(purchase.Key, purchase.Value.Value);

		Assert.True(plugin.BillingStarted);
		Assert.Equal("cp_100", purchase.Value.Key);
		Assert.Empty(plugin.OpenPurchases);
	}

	[Fact]
	public void PushCallsReadAndClearTheNotification()
	{
		var plugin = InstallPlugin();
		plugin.RegistrationId = "reg-1";
		plugin.NotificationWorldId = "12";
		// An empty scene name: the asserts below show that it is left out of the extras rather
		// than kept as an empty entry.
		plugin.NotificationSceneName = "";

		Assert.Equal("reg-1", AndroidGCMWrapper.GetRegistrationID());
		var extras = AndroidGCMWrapper.RemoteNotifications();
		Assert.Equal("12", extras["world_id"]);
		Assert.False(extras.ContainsKey("scene_name"));

		AndroidGCMWrapper.ClearRemoteNotifications();
		Assert.Empty(AndroidGCMWrapper.RemoteNotifications());
	}

	[Fact]
	public void WebViewsOpenCountAndClose()
	{
		var plugin = InstallPlugin();
		while (AndroidWebViewWrapper.IsOpenWebPage) AndroidWebViewWrapper.Close();

		var full = AndroidWebViewWrapper.OpenFullScreen("http://127.0.0.1/news");
		var half = AndroidWebViewWrapper.OpenHalfScreen("http://127.0.0.1/help");
		Assert.True(plugin.WebViews[full].ReturnButton);
		Assert.Equal(320, plugin.WebViews[full].Height);
		Assert.False(plugin.WebViews[half].ReturnButton);
		Assert.Equal(260, plugin.WebViews[half].Height);

		// One followed link gives the history one step back, so the first GoBack succeeds and the
		// second has nowhere to go.
		plugin.FollowLink("http://127.0.0.1/help/2");
		Assert.True(AndroidWebViewWrapper.WebViewGoBack());
		Assert.False(AndroidWebViewWrapper.WebViewGoBack());
		AndroidWebViewWrapper.ShowIndicator();
		Assert.True(plugin.IndicatorShown);
		AndroidWebViewWrapper.CloseIndicator();
		Assert.False(plugin.IndicatorShown);
		AndroidWebViewWrapper.ClearWebCache();
		Assert.Empty(plugin.WebCache);
		AndroidWebViewWrapper.ShowGameExitDialog("Exit", "Quit the game?", "Yes", "No");
		Assert.Equal(new[] { "Exit", "Quit the game?", "Yes", "No" }, plugin.Dialog);
		AndroidWebViewWrapper.ShowReturnTitleDialog("Title", "Back to the title?", "Yes", "No");
		Assert.Equal("Back to the title?", plugin.Dialog[1]);
		AndroidWebViewWrapper.SetDialogAlertOption(true);
		Assert.True(AndroidWebViewWrapper.GetDialogAlertOption());

		AndroidWebViewWrapper.Close(half);
		// Closing by ID removes only that view, and the view left over still counts as open.
		Assert.Equal(new[] { full }, plugin.WebViews.Keys);
		Assert.True(AndroidWebViewWrapper.IsOpenWebPage);
		AndroidWebViewWrapper.Close();
		Assert.Empty(plugin.WebViews);
		Assert.False(AndroidWebViewWrapper.IsOpenWebPage);

		// More closes than opens leave the count at zero, so one open is counted again.
		AndroidWebViewWrapper.Close();
		AndroidWebViewWrapper.OpenFullScreen("http://127.0.0.1/news");
		Assert.True(AndroidWebViewWrapper.IsOpenWebPage);
		AndroidWebViewWrapper.Close();
		Assert.False(AndroidWebViewWrapper.IsOpenWebPage);
	}

	[Fact]
	public void WithoutThePluginGuardedCallsDoNothingAndTheOthersThrow()
	{
		// A plain object stands for an activity without the plug-in, so any call that reaches it
		// throws AndroidJavaException.
		UnityPlayer.currentActivity = new object();
		while (AndroidWebViewWrapper.IsOpenWebPage) AndroidWebViewWrapper.Close();

		// These calls return quietly and GetRegistrationID gives null, while the four calls below
		// let the exception through.
		AndroidAppPurchaseWrapper.InitAppPurchase();
		AndroidAppPurchaseWrapper.RequestPurchase("cp_100");
		AndroidAppPurchaseWrapper.FinishPurchase("1", "{}");
		AndroidAppPurchaseWrapper.RestoreTransaction();
		AndroidWebViewWrapper.ShowIndicator();
		AndroidWebViewWrapper.Close(3);
		Assert.Null(AndroidGCMWrapper.GetRegistrationID());

		Assert.Throws<AndroidJavaException>(() => AndroidGCMWrapper.RemoteNotifications());
		Assert.Throws<AndroidJavaException>(() => AndroidGCMWrapper.ClearRemoteNotifications());
		Assert.Throws<AndroidJavaException>(() => AndroidWebViewWrapper.WebViewGoBack());
		Assert.Throws<AndroidJavaException>(() => AndroidWebViewWrapper.OpenFullScreen("http://127.0.0.1/news"));
		// The failed open leaves the web view not counted as open.
		Assert.False(AndroidWebViewWrapper.IsOpenWebPage);
	}
}
