// Stand-in for UnityEngine.Debug of the game engine: only the members that the game's files call.
namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>
		/// True in a development build; a host sets it.
		/// </summary>
		public static bool isDebugBuild { get; set; }
	}
}
