using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace BelleTec.Tests
{
    public static class Program
    {
        /// <summary>
        /// xunit's runner queues a watchdog work item as it returns. Under Mono, exiting while that
        /// item starts its first delay aborts the process, so the exit waits until it is waiting.
        /// </summary>
        public static int Main(string[] args)
        {
            int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Thread.Sleep(500);
            return result;
        }
    }
}
