using System;
using Solleren.TSS.RPC;

namespace Solleren.TSS.Models
{
	/// <summary>
	/// The player's state that the scenes show.
	/// </summary>
	public class UserModel
	{
		UserPoint userPoint;

		public event Action<UserPoint> UserPointUpdated;

		/// <summary>
		/// Setting it raises UserPointUpdated.
		/// </summary>
		public UserPoint UserPoint
		{
			get { return userPoint; }
			set
			{
				userPoint = value;
				if (UserPointUpdated != null)
				{
					UserPointUpdated(value);
				}
			}
		}
	}
}
