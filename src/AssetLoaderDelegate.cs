using System;
using UnityEngine;

/// <summary>
/// Load the asset given the path and type
/// </summary>
/// <param name="path">path to the object</param>
/// <param name="type">type</param>
/// <returns>the UnityEngine.Object at the end of the path, else null</returns>
public delegate UnityEngine.Object AssetLoaderDelegate(String path, Type type);
