using UnityEngine;

/// <summary>
/// Delegate for pointer input on a control
/// </summary>
public delegate void EZInputDelegate( ref POINTER_INFO ptr );

/// <summary>
/// Delegate for a keyboard commit on a focusable control
/// </summary>
public delegate void EZKeyboardCommitDelegate( IKeyFocusable control );

/// <summary>
/// Delegate for a change of a control's value
/// </summary>
public delegate void EZValueChangedDelegate( IUIObject obj );
