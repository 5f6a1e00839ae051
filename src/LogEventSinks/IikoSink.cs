/*
 * Forwards Serilog events to the iikoFront plugin log, rendering each message as text and mapping
 * its level onto the three log methods that the front API call here offers.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// May be null, as the extension method passes by default; rendering then uses default
        /// formatting.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            // Tested before the plain Error case so the exception object reaches the iiko log;
            // swapping the two checks would drop it.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Verbose, Debug, Warning and Fatal all land here as warnings.
            PluginContext.Log.Warn(message);
        }
    }
}
