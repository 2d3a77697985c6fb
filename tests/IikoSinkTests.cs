/*
 * Checks the sink by reading what the host plugin log writes to standard output and comparing it
 * with the expected "LEVEL message" lines. Capture points the console at a string writer, runs the
 * writes, and returns the text.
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
        private static string Capture(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The minimum level is Verbose so Debug and Verbose events reach the sink.
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            return output.ToString();
        }

        [Fact]
        public void EachLevelReachesItsHostLevel()
        {
            var exception = new InvalidOperationException("boom");

            var output = Capture(null, logger =>
            {
                logger.Error(exception, "failed");
                logger.Error("error");
                logger.Information("info");
                logger.Warning("warning");
                logger.Fatal("fatal");
                logger.Debug("debug");
                logger.Verbose("verbose");
            });

            // Fatal, Debug and Verbose all appear as WARN. The exception text follows its message
            // on a line of its own, and the final empty string accounts for the trailing newline.
            Assert.Equal(string.Join(Environment.NewLine, "ERROR failed", exception.ToString(), "ERROR error",
                "INFO info", "WARN warning", "WARN fatal", "WARN debug", "WARN verbose", ""), output);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProviderElseTheCurrentCulture()
        {
            // Under de-DE the value 1.5 prints as "1,5", so the two results differ only if the
            // format provider is honoured.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            Assert.Equal("INFO 1.5" + Environment.NewLine,
                Capture(CultureInfo.InvariantCulture, logger => logger.Information("{Value}", 1.5)));
            Assert.Equal("INFO 1,5" + Environment.NewLine, Capture(null, logger => logger.Information("{Value}", 1.5)));
        }
    }
}
