// Stand-in for the game engine's plain types (UnityEngine): the names that the game's files use.
// Nothing is drawn, so most of them carry no members.
namespace UnityEngine
{
	public struct Vector2
	{
	}

	public struct Color
	{
	}

	public struct Rect
	{
	}

	public class Camera : Object
	{
	}

	public class Material : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public enum TouchScreenKeyboardType
	{
		Default,
	}

	/// <summary>
	/// Marks a private field that the scene fills.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class SerializeField : System.Attribute
	{
	}
}
