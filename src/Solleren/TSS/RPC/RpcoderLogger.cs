/*
 * Callback signature that takes a single log entry as a string.
 */
namespace Solleren.TSS.RPC
{
	public delegate void RpcoderLogger(string log);
}
