using System;
using UnityEngine;

namespace Solleren.TSS.Models
{
	/// <summary>
	/// Receives the native plug-in's messages: the plug-in calls the method named after each
	/// message on the game object "HookController", and MessageReceived hands on the message's name
	/// and value.
	/// </summary>
	public class HookController : MonoBehaviour
	{
		public event Action<string, string> MessageReceived;

		void Receive(string hookName, string value)
		{
			if (MessageReceived != null)
			{
				MessageReceived(hookName, value);
			}
		}

		/// <summary>
		/// The store's product IDs, joined by commas.
		/// </summary>
		void CheckProductIds(string value) { Receive("CheckProductIds", value); }

		/// <summary>
		/// A web view was closed; the value is its window ID.
		/// </summary>
		void WebViewClose(string value) { Receive("WebViewClose", value); }

		/// <summary>
		/// A paid purchase: product ID, start ID, signed data and signature, joined by tabs.
		/// </summary>
		void PurchaseSucceeded(string value) { Receive("PurchaseSucceeded", value); }

		/// <summary>
		/// A purchase that was not paid; the value is its product ID.
		/// </summary>
		void PurchaseFailed(string value) { Receive("PurchaseFailed", value); }

		void RestoreTransactionFinished(string value) { Receive("RestoreTransactionFinished", value); }
	}
}
