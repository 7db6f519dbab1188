using System;
using Serilog;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Logs as a plugin does; the lines come out through the host log's stand-in.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            logger.Information("Plugin {Name} started", Consts.PluginName);
            logger.Warning("Printer is low on paper");
            logger.Error(new InvalidOperationException("Order not found"), "Order {Number} failed",
                42);
        }
    }
}
