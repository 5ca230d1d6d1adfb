using UnityEngine;

/// <summary>
/// Provides a linked list interface to support animating sprites
/// </summary>
public interface ISpriteAnimatable
{
	/// <summary>
	/// steps the animation, returning true if the end of the animation has been reached
	/// </summary>
	/// <param name="time">amount of time to step with</param>
	/// <returns>true if the end of the animation has been reached</returns>
	bool StepAnim( float time );
	
	/// <summary>
	/// A reference to the previous object in the double linked list
	/// </summary>	
	ISpriteAnimatable prev { get; set; }
	
	/// <summary>
	/// A reference to the next object in the double linked list
	/// </summary>
	ISpriteAnimatable next { get; set; }
}
