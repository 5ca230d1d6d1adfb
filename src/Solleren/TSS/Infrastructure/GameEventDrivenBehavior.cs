using System;
using System.Collections.Generic;
using UnityEngine;

namespace Solleren.TSS.Infrastructure
{
	/// <summary>
	/// A behaviour that follows the game's models: SetGame subscribes it, and when it goes, it
	/// unsubscribes and runs the disposables added to it.
	/// </summary>
	public abstract class GameEventDrivenBehavior : MonoBehaviour
	{
		Solleren.TSS.Models.GameModel game;

		readonly List<Action> disposables = new List<Action>();

		protected abstract void SubscribeModel(Solleren.TSS.Models.GameModel.ChildModels model);

		protected abstract void UnsubscribeModel(Solleren.TSS.Models.GameModel.ChildModels model);

		/// <summary>
		/// Subscribes to the game's models, leaving those of a game set before.
		/// </summary>
		public void SetGame(Solleren.TSS.Models.GameModel game)
		{
			if (this.game != null)
			{
				UnsubscribeModel(this.game.Models);
			}
			this.game = game;
			if (game != null)
			{
				SubscribeModel(game.Models);
			}
		}

		/// <summary>
		/// Runs dispose on the target when this behaviour goes.
		/// </summary>
		public void AddDisposable<T>(T target, Action<T> dispose)
		{
			disposables.Add(() => dispose(target));
		}

		protected void OnDestroy()
		{
			SetGame(null);
			foreach (var dispose in disposables)
			{
				dispose();
			}
			disposables.Clear();
		}
	}
}
