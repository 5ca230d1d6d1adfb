using UnityEngine;

namespace Solleren.NativeCodes
{
	/// <summary>
	/// Facts of the device, read from its native side.
	/// </summary>
	public static class SystemBinding
	{
		/// <summary>
		/// The device's model name (android.os.Build.MODEL).
		/// </summary>
		public static string GetDeviceName()
		{
			using (var build = new AndroidJavaClass("android.os.Build"))
			{
				return build.GetStatic<string>("MODEL");
			}
		}
	}
}
