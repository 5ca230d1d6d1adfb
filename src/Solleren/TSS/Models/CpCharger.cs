using System;
using System.Collections.Generic;
using Solleren.TSS.RPC;

namespace Solleren.TSS.Models
{
	/// <summary>
	/// Turns the store's paid purchases into CP on the server. A paid purchase stays transferable
	/// until the server has charged it; then the store's purchase is finished.
	/// </summary>
	public class CpCharger
	{
		readonly GameModel game;

		/// <summary>
		/// Paid purchases not yet charged, by product ID: product ID, start ID, signed data and
		/// signature.
		/// </summary>
		readonly Dictionary<string, string[]> paidPurchases = new Dictionary<string, string[]>();

		public event Action ChargeCpCompleted;

		public List<CpProductMaster> CpProductlist { get; set; }

		public CpCharger(GameModel game)
		{
			this.game = game;
			game.HookController.MessageReceived += (hookName, value) =>
			{
				if (hookName == "PurchaseSucceeded")
				{
					var purchase = value.Split('\t');
					paidPurchases[purchase[0]] = purchase;
					TransferChargeCp(purchase[0]);
				}
			};
		}

		public bool ExsistTransferProductId(string productId)
		{
			return paidPurchases.ContainsKey(productId);
		}

		/// <summary>
		/// Charges the paid purchase of the product; when the server fails, the purchase stays
		/// transferable and the API's error handler tells the player.
		/// </summary>
		public void TransferChargeCp(string productId)
		{
			var purchase = paidPurchases[productId];
			game.HookController.StartCoroutine(game.Api.ChargeCpForGooglePlay(purchase[1], purchase[2], purchase[3], reply =>
			{
				paidPurchases.Remove(productId);
				AndroidAppPurchaseWrapper.FinishPurchase(purchase[1], purchase[2]);
				ShowChargeCPDialogAfterSetUserPoint(reply.UserPoint);
			}));
		}

		/// <summary>
		/// Sets the player's new point, shows it in the done dialog and raises ChargeCpCompleted.
		/// </summary>
		public void ShowChargeCPDialogAfterSetUserPoint(UserPoint userPoint)
		{
			game.Models.User.UserPoint = userPoint;
			game.ShowDialog(
				TermDefinition.Instance.CurrentCP + ": " + userPoint.Cp,
				new CommonDialogWindow.ButtonStruct(TermDefinition.Instance.Close, f => game.CloseDialog(), null),
				null);
			if (ChargeCpCompleted != null)
			{
				ChargeCpCompleted();
			}
		}
	}
}
