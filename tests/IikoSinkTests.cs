/*
 * Checks IikoSink through console output: HostLog redirects Console.Out to a StringWriter, writes
 * through a Verbose Serilog logger, disposes it, then returns the captured lines for each test to
 * compare.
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
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            // RemoveEmptyEntries drops the empty string after the final newline, so the array
            // holds one entry per written line.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EventsReachTheHostLogAtTheirMappedLevel()
        {
            var lines = HostLog(null, logger =>
            {
                logger.Information("started {Count}", 3);
                logger.Error("failed");
                logger.Debug("detail");
                logger.Fatal("down");
            });
            // Debug shows up as WARN and Fatal as ERROR, while the Count property renders as plain
            // 3.
            Assert.Equal(new[] { "INFO started 3", "ERROR failed", "WARN detail", "ERROR down" }, lines);
        }

        [Fact]
        public void OnlyErrorAndFatalPassTheirException()
        {
            var exception = new InvalidOperationException("boom");
            var lines = HostLog(null, logger =>
            {
                logger.Error(exception, "failed");
                logger.Warning(exception, "slow");
                logger.Fatal(exception, "crashed");
            });
            // The Warning line loses its exception, while each ERROR line appends the exception's
            // text after a space.
            Assert.Equal(new[] { "ERROR failed " + exception, "WARN slow", "ERROR crashed " + exception }, lines);
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            // de-DE uses a comma decimal separator, so 1.5m renders as 1,5.
            var lines = HostLog(new CultureInfo("de-DE"), logger => logger.Information("total {Total}", 1.5m));
            Assert.Equal(new[] { "INFO total 1,5" }, lines);
        }
    }
}
