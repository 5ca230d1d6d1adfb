using UnityEngine;

/// <summary>
/// Implement this interface for controls that hold other objects
/// </summary>
public interface IUIContainer : IEZDragDrop, IUIObject
{
	/// <summary>
	/// Children are parented to the container; subjects are tracked separately from children.
	/// </summary>
	void AddChild( GameObject go );
	void RemoveChild( GameObject go );
	void AddSubject( GameObject go );
	void RemoveSubject( GameObject go );
}
