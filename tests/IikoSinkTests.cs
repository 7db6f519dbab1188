/*
 * Checks that events logged through WriteTo.IikoSink come out as the host log's lines, by
 * capturing standard output. HostLogLines swaps Console.Out for a StringWriter, runs the given
 * logging action, puts the console back and splits the text into non-empty lines. Each test then
 * compares those lines with the expected ones.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Logs through WriteTo.IikoSink() as a plugin does and returns the host log's lines.
        /// </summary>
        private static string[] HostLogLines(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            // Verbose is needed so the Debug event gets through, since Serilog's default minimum
            // level is Information.
            log(new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider)
                .CreateLogger());
            Console.SetOut(console);
            return output.ToString()
                .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesItsHostLogMethod()
        {
            var lines = HostLogLines(null, logger =>
            {
                logger.Information("Order {Number} opened", 7);
                logger.Error(new InvalidOperationException("boom"), "Order failed");
                logger.Error("No printer");
                logger.Warning(new InvalidOperationException("lost"), "Slow answer");
                logger.Debug("Detail");
                logger.Fatal(new InvalidOperationException("down"), "Host stopped");
                logger.Fatal("No host");
            });

            // As expected here, Debug goes to Warn, Fatal goes to Error, and Warning leaves out
            // its exception.
            Assert.Equal(new[]
            {
                "Info: Order 7 opened",
                "Error: Order failed | System.InvalidOperationException: boom",
                "Error: No printer",
                "Warn: Slow answer",
                "Warn: Detail",
                "Error: Host stopped | System.InvalidOperationException: down",
                "Error: No host",
            }, lines);
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            // InvariantCulture is read-only, so a clone is edited; the comma separator turns 1.5
            // into "1,5".
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ",";

            var lines = HostLogLines(culture, logger => logger.Information("Sum {Sum}", 1.5));

            Assert.Equal(new[] { "Info: Sum 1,5" }, lines);
        }
    }
}
