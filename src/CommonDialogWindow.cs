using System;
using UnityEngine;

/// <summary>
/// The game's dialog: a message with its buttons, kept over scene changes until it is closed.
/// </summary>
public class CommonDialogWindow : MonoBehaviour
{
	public enum DialogSize
	{
		Normal,
		Small,
		Wide,
	}

	/// <summary>
	/// A dialog button: its text, and the callback that a tap calls with the data.
	/// </summary>
	public class ButtonStruct
	{
		public string Text;
		public Action<string> Callback;
		public string Data;

		public ButtonStruct(string text, Action<string> callback, string data)
		{
			Text = text;
			Callback = callback;
			Data = data;
		}
	}

	public DialogSize Size;

	/// <summary>
	/// Builds the dialog: the label "Message" and a button for each ButtonStruct that is not null.
	/// </summary>
	public static CommonDialogWindow Open(string message, DialogSize size, params ButtonStruct[] buttons)
	{
		var window = new GameObject("CommonDialogWindow");
		DontDestroyOnLoad(window);
		var dialog = window.AddComponent<CommonDialogWindow>();
		dialog.Size = size;
		AddChild<SpriteText>(window, "Message").Text = message;
		foreach (var buttonStruct in buttons)
		{
			if (buttonStruct == null) continue;
			var button = AddChild<CommonUIButton>(window, "Button");
			button.Text = buttonStruct.Text;
			button.SetInputDelegate((ref POINTER_INFO ptr) =>
			{
				if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
				{
					buttonStruct.Callback(buttonStruct.Data);
				}
			});
		}
		return dialog;
	}

	static T AddChild<T>(GameObject parent, string name) where T : Component, new()
	{
		var child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child.AddComponent<T>();
	}
}
