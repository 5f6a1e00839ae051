/*
 * Checks that Serilog events written through IikoSink reach the host's PluginContext.Log with the
 * expected method, rendered text and exception. Each test instance swaps the static
 * PluginContext.Log for a RecordingLog in its constructor, logs inside a using block, then
 * compares everything recorded, in call order, against an expected sequence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private readonly RecordingLog _log = new RecordingLog();

        public IikoSinkTests()
        {
            PluginContext.Log = _log;
        }

        [Fact]
        public void EachLevelReachesTheMatchingHostLogCall()
        {
            var exception = new InvalidOperationException("boom");
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("Opened {Count}", 3);
                logger.Error("Plain error");
                logger.Error(exception, "Failed");
                logger.Fatal("Fatal");
            }

            // Fatal is expected on Warn, and the exception overload records the message and then
            // the exception object as two entries.
            Assert.Equal(new object[] { "Info Opened 3", "Error Plain error", "Error Failed", exception, "Warn Fatal" }, _log);
        }

        [Fact]
        public void FormatProviderRendersTheMessageValues()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger())
            {
                logger.Information("Total {Total}", 1.5);
            }

            // Under de-DE the double 1.5 renders with a decimal comma.
            Assert.Equal(new object[] { "Info Total 1,5" }, _log);
        }

        private class RecordingLog : List<object>, ILog
        {
            public void Info(string message) => Add("Info " + message);
            public void Warn(string message) => Add("Warn " + message);
            public void Error(string message) => Add("Error " + message);
            public void Error(string message, Exception exception) => AddRange(new object[] { "Error " + message, exception });
        }
    }
}
