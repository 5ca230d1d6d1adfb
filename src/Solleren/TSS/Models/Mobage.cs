using System;
using MobageSDK;
using Solleren.TSS.RPC;

namespace Solleren.TSS.Models
{
	/// <summary>
	/// Sign-in and payment through the Mobage SDK, with the game server's transaction calls.
	/// </summary>
	public class Mobage
	{
		readonly GameModel game;

		public Mobage(GameModel game)
		{
			this.game = game;
		}

		public void CheckLoginStatus(Action loggedIn, Action notLoggedIn)
		{
			MobageSdk.CheckLoginStatus(isLoggedIn => (isLoggedIn ? loggedIn : notLoggedIn)());
		}

		/// <summary>
		/// Opens a transaction on the server, has the player pay it in the SDK's payment dialog,
		/// then charges it; done gets the new point, or null when nothing was charged.
		/// </summary>
		public void BuyCP(string itemId, Action<UserPoint> done)
		{
			RpcoderErrorHandler failed = (errorType, message, targetScene) =>
			{
				done(null);
				game.Api.ErrorHandler(errorType, message, targetScene);
			};
			game.HookController.StartCoroutine(game.Api.CreateTransactionMobageNative(MobageSdk.UserId, MobageSdk.UserIdHash, game.World.WorldId, itemId, transaction =>
				MobageSdk.ContinueTransaction(transaction.TransactionId, paid =>
				{
					if (!paid)
					{
						done(null);
						return;
					}
					game.HookController.StartCoroutine(game.Api.ChargeCpMobageNative(MobageSdk.UserId, game.World.WorldId, transaction.TransactionId, charged => done(charged.UserPoint), failed, null, null));
				}), failed, null, null));
		}
	}
}
