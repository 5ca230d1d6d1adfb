using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Wrapper of the Android web view plugin to be used in unity scripts when reference directly to java class
/// is not desirable (such as on gameObject Inspector)
/// </summary>
public class AndroidWebViewWrapper : MonoBehaviour
{
    /// <summary>
    /// Counts pages opened here minus closes; it never goes below zero.
    /// </summary>
    private static int openWebPageCount;

    public static bool IsOpenWebPage
    {
        // True while at least one page opened through Open has not been matched by a Close.
        get { return (openWebPageCount == 0 ) ? false : true; }
    }

    /// <summary>
    /// Declared here but never raised.
    /// </summary>
    public static event Action Opened;

    private static AndroidJavaClass pluginUnityPlayerClass = null;

    private static AndroidJavaObject getPluginActivityInstance()
    {
        if (pluginUnityPlayerClass == null)
            pluginUnityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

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
        // Exceptions are swallowed so devices without the plugin keep running.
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

    public static int OpenFullScreen(string path)
    {
        // Fixed 480x320 size with the return button shown.
        return Open(path, 480, 320, true);
    }

    public static int OpenHalfScreen(string path)
    {
        // Same width as full screen but 260 high, with no return button.
        return Open(path, 480, 260, false);
    }

    private static int Open(string path, int w, int h, bool displayReturnButton)
    {
        int wId;
        
        using (AndroidJavaObject obj = getPluginActivityInstance())
        {
            // Not guarded: if this throws, the count is left unchanged and the exception reaches
            // the caller.
            wId = obj.Call<int>("OpenScreen", path, w, h, displayReturnButton);
            openWebPageCount++;
        }
        return wId;
    }

    public static void Close()
    {
        // The count drops even if the Java call failed, since failures are swallowed.
        pluginCallMethod("CloseWeb");
        
        // Guard keeps the count at zero when Close is called more often than Open.
        if (openWebPageCount > 0)
        {
            openWebPageCount--;
        }
    }
    
    public static void Close(int id)
    {
        // Closing one page by id lowers the count by one, like the parameterless overload.
        pluginCallMethod("CloseWeb", id);
        
        if (openWebPageCount > 0)
        {
            openWebPageCount--;
        }
    }

    /// <summary>
    ///  Paint stiky-transparent view with an indicator on the center
    /// </summary>
    public static void ShowIndicator()
    {
        pluginCallMethod("ShowIndicator");
    }

    /// <summary>
    ///  Remove sticky-transparent view with the indicator
    /// </summary>
    public static void CloseIndicator()
    {
        pluginCallMethod("CloseIndicator");
    }

    /// <summary>
    ///  Clears the web view cache
    /// </summary>
    public static void ClearWebCache()
    {
        pluginCallMethod("ClearWebCache");
    }

    public static void ShowGameExitDialog(
        string title,
        string message,
        string acceptBtnText,
        string declineBtnText
        )
    {
        pluginCallMethod(
            "ShowGameExitDialog",
            title,
            message,
            acceptBtnText,
            declineBtnText);
    }
    
    public static void ShowGameExitDialog(
        string title,
        string message,
        string closeBtnText
        )
    {
        pluginCallMethod(
            "ShowGameExitDialog",
            title,
            message,
            closeBtnText);
    }
    
    public static void ShowReturnTitleDialog(
        string title,
        string message,
        string acceptBtnText,
        string declineBtnText
        )
    {
        pluginCallMethod(
            "ShowReturnTitleDialog",
            title,
            message,
            acceptBtnText,
            declineBtnText);
    }

    /// <summary>
    /// Throws if the plugin is missing, unlike the guarded calls.
    /// </summary>
    public static bool WebViewGoBack()
    {
        using (AndroidJavaObject obj = getPluginActivityInstance())
        {
            return obj.Call<bool>("WebViewGoBack");
        }
    }

    /// <summary>
    /// Not guarded: a missing plugin throws instead of returning a default.
    /// </summary>
    public static bool GetDialogAlertOption()
    {
        using (AndroidJavaObject obj = getPluginActivityInstance())
        {
            return obj.Call<bool>("GetDialogAlertOption");
        }
    }

    public static void SetDialogAlertOption(bool enabled)
    {
        pluginCallMethod("SetDialogAlertOption", enabled);
    }
}
