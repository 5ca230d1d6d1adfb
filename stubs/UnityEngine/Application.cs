// Stand-in for UnityEngine.Application of the game engine: the platform, and scene loading. The
// engine reads each scene from the game's files; none is written here, so a host says how to build
// each scene's objects, by scene name, in Scenes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsEditor,
		IPhonePlayer,
		Android,
	}

	public static class Application
	{
		/// <summary>
		/// The stand-ins play an Android device.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;

		public static string loadedLevelName { get; private set; } = string.Empty;

		/// <summary>
		/// How the host builds the objects of each scene; a scene without an entry is empty.
		/// </summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		/// <summary>
		/// At the end of the frame, removes the scene's objects (but those kept by
		/// DontDestroyOnLoad) and builds the named scene.
		/// </summary>
		public static void LoadLevel(string name)
		{
			EngineLoop.Post(() =>
			{
				foreach (var root in GameObject.Roots().Where(g => !g.keptOnLoad).ToList()) root.Remove();
				loadedLevelName = name;
				Action build;
				if (Scenes.TryGetValue(name, out build)) build();
			});
		}
	}
}
