// Stand-in for the game's Android activity with its native plug-in, and for the device's billing,
// push and web view services behind it. A host installs it as com.unity3d.player.UnityPlayer's
// currentActivity; the wrappers call its methods by name through the engine's Java bridge, and it
// answers the game through UnityPlayer.UnitySendMessage. As a billing service it answers unpaid
// unless a test's own call sets PaysPurchases.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using com.unity3d.player;

namespace AndroidPlugin
{
	public class PluginActivity
	{
		/// <summary>
		/// The game object that receives the plug-in's messages.
		/// </summary>
		public string MessageReceiver = "HookController";

		/// <summary>
		/// The device's push registration, as the push service set it.
		/// </summary>
		public string RegistrationId;

		/// <summary>
		/// The extras of the notification that the user opened the game from, as the push service
		/// delivered them.
		/// </summary>
		public string NotificationWorldId;
		public string NotificationSceneName;

		/// <summary>
		/// The product IDs on sale in the device's store.
		/// </summary>
		public List<string> StoreProductIds = new List<string>();

		/// <summary>
		/// False: the billing service answers every purchase request unpaid. Only a test sets it.
		/// </summary>
		public bool PaysPurchases { get; set; }

		public bool BillingStarted { get; private set; }

		/// <summary>
		/// Paid purchases not yet finished, by start ID: the product ID and the signed data.
		/// </summary>
		public readonly Dictionary<string, KeyValuePair<string, string>> OpenPurchases = new Dictionary<string, KeyValuePair<string, string>>();

		/// <summary>
		/// An open web view: its size, its return button, and the pages it went through, the last
		/// shown.
		/// </summary>
		public class WebView
		{
			public int Width;
			public int Height;
			public bool ReturnButton;
			public List<string> Pages = new List<string>();
		}

		/// <summary>
		/// The open web views by window ID.
		/// </summary>
		public readonly SortedDictionary<int, WebView> WebViews = new SortedDictionary<int, WebView>();

		/// <summary>
		/// Pages kept since the cache was last cleared.
		/// </summary>
		public readonly HashSet<string> WebCache = new HashSet<string>();

		public bool IndicatorShown { get; private set; }

		/// <summary>
		/// The dialog on the screen, as its title, message and buttons, or null.
		/// </summary>
		public string[] Dialog { get; private set; }

		public bool DialogAlertOption { get; private set; }

		int lastWindowId;
		int lastStartId;

		void Send(string methodName, string message)
		{
			UnityPlayer.UnitySendMessage(MessageReceiver, methodName, message);
		}

		/// <summary>
		/// Connects to the billing service, which answers with the store's product IDs.
		/// </summary>
		public void InitAppPurchase()
		{
			BillingStarted = true;
			Send("CheckProductIds", string.Join(",", StoreProductIds));
		}

		/// <summary>
		/// The store's purchase screen: unpaid, the purchase fails; paid, it succeeds with its start
		/// ID, signed data and signature, and stays open until FinishPurchase.
		/// </summary>
		public void RequestPurchase(string skuId)
		{
			if (!BillingStarted || !PaysPurchases || !StoreProductIds.Contains(skuId))
			{
				Send("PurchaseFailed", skuId);
				return;
			}
			var startId = (++lastStartId).ToString();
			var signedData = "{\"orderId\":\"" + startId + "\",\"productId\":\"" + skuId + "\",\"purchaseTime\":" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + "}";
			OpenPurchases[startId] = new KeyValuePair<string, string>(skuId, signedData);
			SendPurchase(startId);
		}

		void SendPurchase(string startId)
		{
			var purchase = OpenPurchases[startId];
			var signature = Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(purchase.Value)));
			Send("PurchaseSucceeded", string.Join("\t", purchase.Key, startId, purchase.Value, signature));
		}

		/// <summary>
		/// Closes a purchase, given as its start ID and signed data joined by a tab.
		/// </summary>
		public void FinishPurchase(string finishPurchaseArgs)
		{
			var parts = finishPurchaseArgs.Split('\t');
			KeyValuePair<string, string> purchase;
			if (parts.Length == 2 && OpenPurchases.TryGetValue(parts[0], out purchase) && purchase.Value == parts[1])
			{
				OpenPurchases.Remove(parts[0]);
			}
		}

		/// <summary>
		/// Sends again each paid purchase not yet finished, then says that the restore is done.
		/// </summary>
		public void RestoreTransaction()
		{
			foreach (var startId in OpenPurchases.Keys.ToList()) SendPurchase(startId);
			Send("RestoreTransactionFinished", string.Empty);
		}

		public string GetRegistrationID()
		{
			return RegistrationId;
		}

		public string RemoteNotificationsWorldId()
		{
			return NotificationWorldId;
		}

		public string RemoteNotificationsSceneName()
		{
			return NotificationSceneName;
		}

		public void ClearRemoteNotifications()
		{
			NotificationWorldId = null;
			NotificationSceneName = null;
		}

		/// <summary>
		/// Opens a web view on the page and gives its window ID.
		/// </summary>
		public int OpenScreen(string path, int w, int h, bool displayReturnButton)
		{
			var id = ++lastWindowId;
			WebViews[id] = new WebView { Width = w, Height = h, ReturnButton = displayReturnButton, Pages = { path } };
			WebCache.Add(path);
			return id;
		}

		/// <summary>
		/// The user follows a link in the front web view.
		/// </summary>
		public void FollowLink(string path)
		{
			WebViews.Values.Last().Pages.Add(path);
			WebCache.Add(path);
		}

		/// <summary>
		/// Closes the front web view and tells the game.
		/// </summary>
		public void CloseWeb()
		{
			if (WebViews.Count > 0) CloseWeb(WebViews.Keys.Last());
		}

		public void CloseWeb(int id)
		{
			if (WebViews.Remove(id)) Send("WebViewClose", id.ToString());
		}

		/// <summary>
		/// Goes back a page in the front web view; false when there is none to go back to.
		/// </summary>
		public bool WebViewGoBack()
		{
			var pages = WebViews.Count > 0 ? WebViews.Values.Last().Pages : null;
			if (pages == null || pages.Count < 2) return false;
			pages.RemoveAt(pages.Count - 1);
			return true;
		}

		public void ShowIndicator()
		{
			IndicatorShown = true;
		}

		public void CloseIndicator()
		{
			IndicatorShown = false;
		}

		public void ClearWebCache()
		{
			WebCache.Clear();
		}

		public void ShowGameExitDialog(string title, string message, string acceptBtnText, string declineBtnText)
		{
			Dialog = new[] { title, message, acceptBtnText, declineBtnText };
		}

		public void ShowGameExitDialog(string title, string message, string closeBtnText)
		{
			Dialog = new[] { title, message, closeBtnText };
		}

		public void ShowReturnTitleDialog(string title, string message, string acceptBtnText, string declineBtnText)
		{
			Dialog = new[] { title, message, acceptBtnText, declineBtnText };
		}

		public bool GetDialogAlertOption()
		{
			return DialogAlertOption;
		}

		public void SetDialogAlertOption(bool enabled)
		{
			DialogAlertOption = enabled;
		}
	}
}
