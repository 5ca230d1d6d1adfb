/*
 * Lets a view expose a Visible flag that can be both read and set.
 */
namespace Solleren.TSS.Views
{
	public interface IVisible
	{
		bool Visible { set; get; }
	}
}
