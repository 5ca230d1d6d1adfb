using System.Collections.Generic;
using UnityEngine;

namespace Solleren.TSS.Models
{
	/// <summary>
	/// Moves between scenes, remembering the way back. The screen is dark from a change until the
	/// new scene fades it in.
	/// </summary>
	public class SceneChanger
	{
		readonly Stack<string> history = new Stack<string>();

		public bool FadedIn { get; private set; }

		/// <summary>
		/// The scenes are laid out for a 480x320 screen; with no renderer behind the engine there
		/// is no other screen to fit, so nothing changes.
		/// </summary>
		public void AdjustScreen()
		{
		}

		public void FadeIn()
		{
			FadedIn = true;
		}

		public void Change(string sceneName)
		{
			history.Push(Application.loadedLevelName);
			Load(sceneName);
		}

		/// <summary>
		/// Goes to the scene before this one; with none, stays.
		/// </summary>
		public void Back()
		{
			if (history.Count > 0)
			{
				Load(history.Pop());
			}
		}

		public void Reload()
		{
			Load(Application.loadedLevelName);
		}

		void Load(string sceneName)
		{
			FadedIn = false;
			Application.LoadLevel(sceneName);
		}
	}
}
