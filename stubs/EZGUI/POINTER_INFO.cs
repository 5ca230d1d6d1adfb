// Stand-in for the UI kit's (EZ GUI) pointer event: what a control's input delegate receives.
public struct POINTER_INFO
{
	public enum INPUT_EVENT
	{
		NO_CHANGE,
		PRESS,
		RELEASE,
		TAP,
	}

	/// <summary>
	/// What the pointer did.
	/// </summary>
	public INPUT_EVENT evt;

	/// <summary>
	/// The control that the pointer is on.
	/// </summary>
	public IUIObject targetObj;
}
