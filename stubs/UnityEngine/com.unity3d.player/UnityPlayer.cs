// Stand-in for the game engine's Android player class (com.unity3d.player.UnityPlayer), which the
// Java bridge looks up by that name.
namespace com.unity3d.player
{
	public static class UnityPlayer
	{
		/// <summary>
		/// The running activity. A plain object stands for an activity without the game's plug-in,
		/// so every plug-in call on it throws; a host installs the plug-in stand-in here.
		/// </summary>
		public static object currentActivity = new object();

		/// <summary>
		/// How the plug-in speaks to the game: at the next frame, calls the method of that name,
		/// with the message, on the shown game object of that name.
		/// </summary>
		public static void UnitySendMessage(string gameObjectName, string methodName, string message)
		{
			UnityEngine.EngineLoop.Post(() =>
			{
				var receiver = UnityEngine.GameObject.Find(gameObjectName);
				if (receiver != null)
				{
					receiver.SendMessage(methodName, message);
				}
			});
		}
	}
}
