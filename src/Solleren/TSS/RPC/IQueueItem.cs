/*
 * Describes a queued item by queue id, string dates, operation kind and optional reload time.
 */
namespace Solleren.TSS.RPC
{
	public interface IQueueItem
	{
		int QueueId { get; }
		string CreateDate { get; }
		string ReserveDate { get; }

		int OperationKindId { get; }
		int? ReloadTime { get; }
	}
}
