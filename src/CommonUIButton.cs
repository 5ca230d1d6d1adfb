/// <summary>
/// The game's button.
/// </summary>
public class CommonUIButton : UIButton
{
}

/// <summary>
/// The states of the game's buttons.
/// </summary>
public enum CommonUIButtonState
{
}
