/*
 * Lets RPC items expose an integer entity identifier through a read-only property.
 */
namespace Solleren.TSS.RPC
{
	public interface IEntityItem
	{
		int EntityId { get; }
	}
}
