// Stand-in for the UI kit's (EZ GUI) controls: text labels, buttons and panels, with only the
// members that the game's files call. Nothing is drawn: a host reads what they hold. These files
// are compiled with the game's scripts, as the kit's sources are in the engine.
using UnityEngine;

/// <summary>
/// A text label.
/// </summary>
public class SpriteText : SpriteRoot
{
	[SerializeField]
	string text = string.Empty;

	public string Text
	{
		get { return text; }
		set { text = value; }
	}
}

/// <summary>
/// A button with a text. A tap is a POINTER_INFO with TAP handed to OnInput, which passes it to the
/// button's input delegate.
/// </summary>
public class UIButton : SpriteRoot, IUIObject
{
	/// <summary>
	/// Any value that the game keeps with the button.
	/// </summary>
	public object data;

	[SerializeField]
	string text = string.Empty;

	[SerializeField]
	bool hidden;

	[SerializeField]
	float width;

	[SerializeField]
	float height;

	EZInputDelegate inputDelegate;

	public string Text
	{
		get { return text; }
		set { text = value; }
	}

	public object Data
	{
		get { return data; }
		set { data = value; }
	}

	public void SetInputDelegate(EZInputDelegate del)
	{
		inputDelegate = del;
	}

	/// <summary>
	/// Hides or shows the button; a hidden button takes no input.
	/// </summary>
	public void Hide(bool tf)
	{
		hidden = tf;
	}

	public bool IsHidden()
	{
		return hidden;
	}

	public void SetSize(float width, float height)
	{
		this.width = width;
		this.height = height;
	}

	public void OnInput(ref POINTER_INFO ptr)
	{
		if (hidden || !gameObject.activeInHierarchy || inputDelegate == null) return;
		ptr.targetObj = this;
		inputDelegate(ref ptr);
	}
}

/// <summary>
/// A panel that comes in and goes out.
/// </summary>
public class UIPanel : MonoBehaviour
{
	public void BringIn()
	{
		gameObject.SetActiveRecursively(true);
	}

	public void Dismiss()
	{
		gameObject.SetActiveRecursively(false);
	}
}
