using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Wrapper of the GCM Android plugin to be used in unity scripts when reference directly to java class is not desirable
/// </summary>
public class AndroidGCMWrapper : MonoBehaviour
{
    /// <summary>
    /// Cached on first use and shared by every call of this class.
    /// </summary>
    private static AndroidJavaClass pluginUnityPlayerClass = null;

    private static AndroidJavaObject getPluginActivityInstance()
    {
        if (pluginUnityPlayerClass == null)
            pluginUnityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

        return pluginUnityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");

    }

    /// <summary>
    ///  Gets the registration id from the plugin
    /// </summary>
    /// <returns>The registration id, or null if the call failed</returns>
    public static string GetRegistrationID()
    {
        // Stays null when the Java call throws, so callers must handle null as well as an empty
        // id.
        string result = null;
        try
        {
            using (AndroidJavaObject obj = getPluginActivityInstance())
            {
                result = obj.Call<string>("GetRegistrationID");
            }
        }
        catch
        {
        }

        return result;
    }

    /// <summary>
    ///  Get params from the intent that was called when a remote notification is received and 
    ///  the user click on it (use it in the game)
    /// </summary>
    /// <returns>
    ///  A list containing the extras params sent from the remote notification intent.
    /// </returns>
    public static Dictionary<string, string> RemoteNotifications()
    {
        // Only non-empty values are added, so a missing key means nothing came through, and the
        // result is never null.
        Dictionary<string, string> result = new Dictionary<string, string>(); 

        // Unlike GetRegistrationID there is no try/catch, so a missing plugin throws to the
        // caller.
        using (AndroidJavaObject obj = getPluginActivityInstance())
        {
            string nId =  obj.Call<string>("RemoteNotificationsWorldId");
            string nName = obj.Call<string>("RemoteNotificationsSceneName");
            if (!string.IsNullOrEmpty(nId))
                result["world_id"] = nId;
            if (!string.IsNullOrEmpty(nName))
                result["scene_name"] = nName;
        }

        return result;
    }

    /// <summary>
    ///  Clean remote notification extra params values in preferences
    /// </summary>
    public static void ClearRemoteNotifications()
    {
        // Also unguarded: exceptions from the Java call reach the caller.
        using (AndroidJavaObject obj = getPluginActivityInstance())
        {
            obj.Call("ClearRemoteNotifications");
        }
    }
}
