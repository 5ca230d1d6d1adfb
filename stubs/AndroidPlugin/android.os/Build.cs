// Stand-in for the device's android.os.Build, which the engine's Java bridge finds by that name.
namespace android.os
{
	public static class Build
	{
		/// <summary>
		/// The device's model name.
		/// </summary>
		public static string MODEL = "Stand-in Android device";
	}
}
