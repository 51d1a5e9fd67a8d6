/*
 * Checks that a logger built with WriteTo.IikoSink hands each event to the plugin log with the
 * right level word, the rendered message and, for errors, the exception. The helper captures
 * console output, where the plugin log writes its lines, runs the given logging calls and returns
 * the text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Logs through a logger built as a plugin builds it and returns what reached the plugin log.
        /// </summary>
        private static string PluginLog(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            // Console output is process-wide, so the old writer is kept and put back in finally
            // even if logging throws.
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // TrimEnd drops the trailing newline, leaving the bare line to compare.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void InformationReachesPluginLogRenderedWithFormatProvider()
        {
            // Under de-DE, 12.5m renders as "12,5", showing the format provider reaches message
            // rendering.
            var log = PluginLog(l => l.Information("Order total {Total}", 12.5m), new CultureInfo("de-DE"));

            Assert.Equal("INFO Order total 12,5", log);
        }

        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR Sync failed System.InvalidOperationException: Order not found")]
        [InlineData(LogEventLevel.Error, false, "ERROR Sync failed")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Sync failed System.InvalidOperationException: Order not found")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR Sync failed")]
        [InlineData(LogEventLevel.Warning, true, "WARN Sync failed")]
        public void LevelPicksLogMethodAndKeepsExceptionOnlyForErrors(LogEventLevel level, bool withException, string expected)
        {
            // Fatal maps to ERROR like Error, and a Warning with an exception expects no exception
            // text.
            var exception = withException ? new InvalidOperationException("Order not found") : null;

            Assert.Equal(expected, PluginLog(l => l.Write(level, exception, "Sync failed")));
        }
    }
}
