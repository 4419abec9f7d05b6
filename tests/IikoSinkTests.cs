/*
 * Checks that events logged through IikoSink reach the host log with the right level word, the
 * rendered text and any exception details, by capturing what the host log writes to standard
 * output.
 */
namespace Plugin.Extension.Tests
{
    using System;
    using System.Globalization;
    using System.IO;

    using Serilog;
    using Serilog.Events;

    using Xunit;

    // Reads the host log from the stand-in's standard output; one class, so the tests run one at a time.
    public class IikoSinkTests
    {
        /// <summary>
        /// Swaps Console.Out for a StringWriter around building, using and disposing one logger, so
        /// the returned string holds every line written during that call.
        /// </summary>
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                // Restored in finally so a throwing log action can't leave later tests writing
                // into this writer.
                Console.SetOut(standardOutput);
            }

            return output.ToString();
        }

        [Fact]
        public void InformationIsRenderedWithTheFormatProvider()
        {
            // With a comma separator, 1.5 renders as 1,5, which shows the sink renders with the
            // given provider.
            var decimalComma = new NumberFormatInfo { NumberDecimalSeparator = "," };

            var line = HostLog(decimalComma, logger => logger.Information("Total {Sum}", 1.5));

            Assert.Equal("INFO Total 1,5" + Environment.NewLine, line);
        }

        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR Failed InvalidOperationException: boom")]
        [InlineData(LogEventLevel.Error, false, "ERROR Failed")]
        [InlineData(LogEventLevel.Warning, false, "WARN Failed")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Failed InvalidOperationException: boom")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR Failed")]
        public void EachLevelLandsOnItsHostMethod(LogEventLevel level, bool withException, string expected)
        {
            // Fatal rows expect the same ERROR line as Error, since the host log has only Info,
            // Warn and Error; rows without an exception expect no type and message suffix.
            var exception = withException ? new InvalidOperationException("boom") : null;

            // A null provider is enough here, as the template has no values to format.
            var line = HostLog(null, logger => logger.Write(level, exception, "Failed"));

            Assert.Equal(expected + Environment.NewLine, line);
        }
    }
}
