using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Wrapper of AppPurchase to be use in unity scripts when reference directly to java class is not desirable
/// (such as on gameObject Inspector).
/// </summary>
public class AndroidAppPurchaseWrapper : MonoBehaviour
{
    /// <summary>
    /// Cached on first use, so the Java class handle is created once per run and never disposed.
    /// </summary>
    private static AndroidJavaClass pluginUnityPlayerClass = null;

    private static AndroidJavaObject getPluginActivityInstance()
    {
        if (pluginUnityPlayerClass == null)
            pluginUnityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

        // Returns a fresh Java reference each call; callers dispose it with a using block.
        return pluginUnityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");

    }

    /// <summary>
    ///  Calls a method on the current activity and ignores any exception, so that devices
    ///  without the plugin do not fail
    /// </summary>
    /// <param name="methodName">Name of the method to call from the java object</param>
    /// <param name="args">List of arguments that will be sent to the method</param>
    private static void pluginCallMethod(string methodName, params object[] args)
    {
        // Any failure, including a missing Java method, is swallowed, so a failed call has no
        // effect and no error.
        try
        {
            using (AndroidJavaObject obj = getPluginActivityInstance())
            {
                obj.Call(methodName, args);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Initialize App Purchase
    /// </summary>
    public static void InitAppPurchase()
    {
        // Should run before RequestPurchase or FinishPurchase; neither checks that it did.
        pluginCallMethod("InitAppPurchase");
    }

    /// <summary>
    /// Request Purchase
    /// </summary>
    /// <param name="skuId">Product Id</param>
    public static void RequestPurchase(string skuId)
    {
        pluginCallMethod("RequestPurchase", skuId);
    }

    /// <summary>
    /// Finish Purchase
    /// </summary>
    /// <param name="startId">Start Id</param>
    /// <param name="signedData">Signed Data</param>
    public static void FinishPurchase(string startId, string signedData)
    {
        // Both values travel as one tab-separated string, so a tab inside startId would shift the
        // split on the Java side.
        string finishPurchaseArgs = startId + "\t" + signedData;
        pluginCallMethod("FinishPurchase", finishPurchaseArgs);
    }

    /// <summary>
    /// Restore Transaction
    /// </summary>
    public static void RestoreTransaction()
    {
        // Takes no arguments; any result comes back from the Java side, not from this call.
        pluginCallMethod("RestoreTransaction");
    }
}
