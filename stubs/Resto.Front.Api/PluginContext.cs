// Stand-in for the host's plugin API, which is not available here: only the log members that
// IikoSink calls, each writing one line to standard output.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The host's plugin context; only its log is stood in for.
    /// </summary>
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    /// <summary>
    /// The host's plugin log: writes the level and the message, and the exception where given.
    /// </summary>
    public class HostLog
    {
        public void Error(string message)
        {
            Console.WriteLine("Error: " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("Error: " + message + " | " + exception);
        }

        public void Info(string message)
        {
            Console.WriteLine("Info: " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("Warn: " + message);
        }
    }
}
