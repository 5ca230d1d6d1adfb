using UnityEngine;

/// <summary>
/// Settings for the on-screen keyboard
/// </summary>
public struct KEYBOARD_INFO
{
	/// <summary>
	/// Per-field meaning follows TouchScreenKeyboard options of the same names.
	/// </summary>
	public TouchScreenKeyboardType type;
	public bool autoCorrect;
	public bool multiline;
	public bool secure;
	public bool alert;
	public bool hideInput;
	/// <summary>
	/// Kept as an int; its meaning is set by the code that fills it.
	/// </summary>
	public int insert;
}
