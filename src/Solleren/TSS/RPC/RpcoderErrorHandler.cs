/*
 * Callback signature that receives an error type, a message and a target scene name.
 */
namespace Solleren.TSS.RPC
{
	public delegate void RpcoderErrorHandler(string errorType, string message, string targetScene);
}
