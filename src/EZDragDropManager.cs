using UnityEngine;

/// <summary>
/// The EZDragDrop events supported
/// </summary>
public enum EZDragDropEvent
{
	/// <summary>
	/// The start of a drag (dragging object hasn't entered any panels)
	/// </summary>
	Begin,
	
	/// <summary>
	/// Time elapses when dragging but an object HASN'T reached a container
	/// </summary>
	Update,
	
	/// <summary>
	/// The dragged object has entered a container
	/// </summary>
	DragEnter,
	
	/// <summary>
	/// The dragged object has exited a container
	/// </summary>
	DragExit,
	
	/// <summary>
	/// The drag operation has been cancelled
	/// </summary>
	Cancelled,
	
	/// <summary>
	/// The last event called, reguardless of the reason for cancel/
	/// completing a drop operation
	/// </summary>
	CancelDone,
	
	/// <summary>
	/// A draggable object has been dropped
	/// </summary>
	Dropped,
};

/// <summary>
/// Raised with the parameters of one of the EZDragDropEvent stages.
/// </summary>
public delegate void EZDragDropDelegate( EZDragDropParams parms );
