using UnityEngine;

/// <summary>
/// Implement this interface to use the radio button UI control
/// </summary>
public interface IRadioButton
{
	/// <summary>
	/// The state of the control, true = on, false = off
	/// </summary>
	bool Value{ get; set; }

	/// <summary>
	/// The name of the control
	/// </summary>
	string name{ get; set; }
}
