using UnityEngine;

/// <summary>
/// Implement this interface to get your script allowed to be selectable - by button, and to get it
/// allowed into the click_script and focus_script fields in the unity editor
/// </summary>
public interface IGUIScriptSelector
{
	/// <summary>
	/// The method name is passed by ref so the chosen method can be written back with the returned
	/// script.
	/// </summary>
	MonoBehaviour DrawScriptSelection( MonoBehaviour script, ref string method );
}
