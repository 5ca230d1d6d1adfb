// Stand-in for the UI kit (EZ GUI): the names that the game's interfaces use, with no members,
// since nothing here draws.
public class SpriteRoot : UnityEngine.MonoBehaviour
{
	public enum ANCHOR_METHOD
	{
		UPPER_LEFT,
	}
}

public class CSpriteFrame
{
}

public class TextureAnim
{
}

public struct EZDragDropParams
{
}

public interface IUIObject
{
}

public interface IEZDragDrop
{
}

public interface IKeyFocusable
{
}
