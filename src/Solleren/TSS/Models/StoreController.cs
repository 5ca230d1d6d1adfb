using System.Collections.Generic;

namespace Solleren.TSS.Models
{
	/// <summary>
	/// The device's store, through the purchase plug-in; its answers come back as plug-in messages.
	/// </summary>
	public class StoreController
	{
		public StoreController(HookController hookController, IndicatorController indicatorController)
		{
			// The indicator that the restore began ends when the store has sent the purchases back.
			hookController.MessageReceived += (hookName, value) =>
			{
				if (hookName == "RestoreTransactionFinished")
				{
					indicatorController.EndIndicator();
				}
			};
		}

		/// <summary>
		/// Starts the store, which answers with CheckProductIds: the IDs that it sells, of which the
		/// scene keeps those that it asked for.
		/// </summary>
		public void CheckProducts(List<string> productIds)
		{
			AndroidAppPurchaseWrapper.InitAppPurchase();
		}

		/// <summary>
		/// Opens the store's purchase of the product; a paid one comes back as PurchaseSucceeded.
		/// </summary>
		public void BuyCP(string productId)
		{
			AndroidAppPurchaseWrapper.RequestPurchase(productId);
		}

		/// <summary>
		/// Asks the store to send again the paid purchases that were not finished.
		/// </summary>
		public void RestoreTransaction()
		{
			AndroidAppPurchaseWrapper.RestoreTransaction();
		}
	}
}
