using UnityEngine;

/// <summary>
/// The mesh interface needed to abstract out the Generic and Static sprite mesh classes
/// from the other sprite classes in the SpriteRoot tree
/// </summary>
public interface ISpriteMesh
{
	/// <summary>
	/// The sprite this mesh belongs to
	/// </summary>
	SpriteRoot sprite { get; set; }
	
	/// <summary>
	/// Getter for the texture applied to this
	/// </summary>
	Texture texture { get; }
	
	/// <summary>
	/// and the material
	/// </summary>
	Material material { get; }
	
	/// <summary>
	/// grab the verts
	/// </summary>
	Vector3[] vertices { get; }
	
	/// <summary>
	/// grab the uvs
	/// </summary>
	Vector2[] uvs { get; }
	
	/// <summary>
	/// grab the uvs (uv2)
	/// </summary>
	Vector2[] uvs2 { get; }
	
	/// <summary>
	/// Use uvs, or uv2s..
	/// </summary>
	bool UseUV2 { get; set; }
	
	/// <summary>
	/// this should create the mesh
	/// </summary>
	void Init();
	
	/// <summary>
	/// Copy to verts from the sprite
	/// </summary>
	void UpdateVerts();
	
	/// <summary>
	/// copy uvs from the sprite
	/// </summary>
	void UpdateUVs();
	
	/// <summary>
	/// Update the Vertex colors for fades/tints/etc
	/// </summary>
	/// <param name="color">The base color to set the verts to</param>
	void UpdateColors( Color color );
	
	/// <summary>
	/// Hides or shows the mesh
	/// </summary>
	/// <param name="tf">bool hide</param>
	void Hide( bool tf );
	
	/// <summary>
	/// Whats the state of the mesh?  true == hidden
	/// </summary>
	/// <returns>if this spriteRoot is hidden</returns>
	bool IsHidden();
}
