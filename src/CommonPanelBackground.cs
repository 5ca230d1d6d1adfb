using UnityEngine;

/// <summary>
/// The background of a panel: its title and its close button.
/// </summary>
public class CommonPanelBackground : MonoBehaviour
{
	[SerializeField]
	SpriteText title;

	[SerializeField]
	CommonUIButton closeButton;

	public string Title
	{
		get { return title.Text; }
		set { title.Text = value; }
	}

	public CommonUIButton CloseButton
	{
		get { return closeButton; }
	}
}
