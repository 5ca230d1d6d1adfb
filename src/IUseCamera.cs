using UnityEngine;

/// <summary>
/// Implement this interface for controls that are drawn by a camera
/// </summary>
public interface IUseCamera
{
	/// <summary>
	/// The parameterless overload picks a camera for the control itself.
	/// </summary>
	void SetCamera();
	void SetCamera( Camera c );
	Camera RenderCamera { get; set; }
}
