using Solleren.IteratorTasks;
using Solleren.TSS.RPC;

namespace Solleren.TSS.Models.Tasks
{
	/// <summary>
	/// Server calls as tasks: the reply is the task's result, and an error reply its error, after the
	/// API's ErrorHandler has shown it.
	/// </summary>
	public static class ApiExtensions
	{
		public static Task<GetCpProductMasterResponse> GetCpProductMasterAsync(this APIInterface api, string deviceName)
		{
			return new Task<GetCpProductMasterResponse>((complete, fail) =>
				api.GetCpProductMaster(deviceName, complete, (errorType, message, targetScene) =>
				{
					api.ErrorHandler(errorType, message, targetScene);
					fail(new System.Exception(errorType + ": " + message));
				}, null, null));
		}
	}
}
