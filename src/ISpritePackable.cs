using UnityEngine;

/// <summary>
/// Implement this interface for sprites whose textures can be packed
/// </summary>
public interface ISpritePackable
{
	/// <summary>
	/// Lets a packer reach the object owning the sprite without a cast.
	/// </summary>
	GameObject gameObject { get; }

	TextureAnim[] States { get; set; }

	SpriteRoot.ANCHOR_METHOD Anchor { get; }

	Color Color { get; set; }

	/// <summary>
	/// When false, a packer should only expect the animations in States.
	/// </summary>
	bool SupportsArbitraryAnimations { get; }
}
