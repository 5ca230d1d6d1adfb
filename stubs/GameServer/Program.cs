// Stand-in for the game's server: the console program, run as `GameServer <port> <folder>`, which
// prints each request as one line and runs until it is killed.
using System.Threading;

namespace Stubs
{
	static class Program
	{
		static void Main(string[] args)
		{
			using (new GameServer(int.Parse(args[0]), args[1]))
			{
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}
