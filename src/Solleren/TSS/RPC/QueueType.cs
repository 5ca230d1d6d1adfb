/*
 * Enumerates the four queue categories: facility, territory, troop and battle, numbered 0 to 3.
 */
namespace Solleren.TSS.RPC
{
	public enum QueueType
	{
		Facility = 0,
		Territory = 1,
		Troop = 2,
		Battle = 3,
	}
}
