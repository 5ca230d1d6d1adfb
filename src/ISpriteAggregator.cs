using System;
using UnityEngine;

/// <summary>
/// Gets the asset path of an object
/// </summary>
public delegate string GetAssetPathDelegate( UnityEngine.Object asset );

/// <summary>
/// Gets a guid given a path
/// </summary>
public delegate string GUIDFromPathDelegate( string path );

/// <summary>
/// Gets a path given a guid
/// </summary>
public delegate string PathFromGUIDDelegate( string guid );

/// <summary>
/// Loads the asset given the path and type
/// </summary>
public delegate UnityEngine.Object LoadAssetDelegate( string path, Type type );


/// <summary>
/// Implement this interface to provide the sprite aggregator functions (texture_page->sub_textures lookups)
/// </summary>
public interface ISpriteAggregator 
{
	/// <summary>
	/// Hand it GUID lookup, send it to its own custom asset loader, and watch it construct itself
	/// </summary>
	/// <param name="guid2Path"></param>
	/// <param name="load"></param>
	/// <param name="path2Guid"></param>
	void Aggregate( PathFromGUIDDelegate guid2Path, LoadAssetDelegate load, GUIDFromPathDelegate path2Guid );
	
	/// <summary>
	/// A list of texture objects
	/// </summary>
	Texture2D[] SourceTextures { get; }

	/// <summary>
	/// A list of sub-texture (spriteframe) objects
	/// </summary>
	CSpriteFrame[] SpriteFrames { get; }

	/// <summary>
	/// Get a material that has had all its textures mapped (up + down sampled)
	/// </summary>
	/// <param name="errString">if things went wrong, this param returns the prob</param>
	/// <returns>the material, with appropriately packed (resized) textures</returns>
	Material GetPackedMaterial( out string errString );
	
	/// <summary>
	/// The default frame
	/// </summary>
	CSpriteFrame DefaultFrame { get;}

	/// <summary>
	/// Sets the uvs
	/// </summary>
	/// <param name="uvs">the default uv's to use</param>
	void SetUVs( Rect uvs );

	/// <summary>
	/// The GameObject of the aggregator
	/// </summary>
	GameObject gameObject { get; }

	/// <summary>
	/// Getter for doNotTrimImage bool
	/// </summary>
	bool DoNotTrimImages { get; }
}
