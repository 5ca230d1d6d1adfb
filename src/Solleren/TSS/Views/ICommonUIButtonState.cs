/*
 * Lets a view expose its current CommonUIButtonState through a read-only property.
 */
namespace Solleren.TSS.Views
{
	public interface ICommonUIButtonState
	{
		CommonUIButtonState ButtonState { get; }
	}
}
