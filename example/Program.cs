/*
 * Builds a Serilog logger writing to the host log through IikoSink, logs one Information, Warning
 * and Error entry, then disposes it.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                // The :l format renders the string values without quotes.
                logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Warning("Printer is not answering");
                logger.Error(new InvalidOperationException("Order not found"), "Order could not be closed");
            }
        }
    }
}
