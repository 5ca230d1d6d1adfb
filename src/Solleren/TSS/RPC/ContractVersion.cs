/*
 * Exposes a single compile-time string constant, Version, for the RPC namespace.
 */
using System;

namespace Solleren.TSS.RPC
{
	public static class ContractVersion
	{
		public const string Version = "ca83a83e8df4ebe5e650f0d8900975a790ada172";
	}
}
