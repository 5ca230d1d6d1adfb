using AndroidPlugin;

/// <summary>
/// Plays the engine and the device for the game: an Android device whose store sells three of the
/// sample products, the game launched until the CP shop is shown, then the screen printed.
/// Usage: dotnet run --project example [-- settings.json]
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		var device = new PluginActivity();
		device.StoreProductIds.AddRange(new[] { "cp_100", "cp_500", "cp_1200" });
		com.unity3d.player.UnityPlayer.currentActivity = device;
		ChargeCPScene.Play(args.Length > 0 ? args[0] : "settings.json");
		System.Console.WriteLine(ChargeCPScene.Describe());
		return 0;
	}
}
