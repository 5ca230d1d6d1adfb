// Stand-in for the Mobage SDK: the player's sign-in and the payment dialog. It answers not logged
// in and unpaid; only a test sets LoggedIn or PaysTransactions.
using System;

namespace MobageSDK
{
	public static class MobageSdk
	{
		public static bool LoggedIn { get; set; }

		/// <summary>
		/// Whether the player pays in the payment dialog.
		/// </summary>
		public static bool PaysTransactions { get; set; }

		/// <summary>
		/// The signed-in player's Mobage user ID and its hash.
		/// </summary>
		public static int UserId { get; set; }
		public static string UserIdHash { get; set; }

		public static void CheckLoginStatus(Action<bool> done)
		{
			done(LoggedIn);
		}

		/// <summary>
		/// The payment dialog for the server's transaction: done gets whether the player paid.
		/// </summary>
		public static void ContinueTransaction(string transactionId, Action<bool> done)
		{
			done(LoggedIn && PaysTransactions && !string.IsNullOrEmpty(transactionId));
		}
	}
}
