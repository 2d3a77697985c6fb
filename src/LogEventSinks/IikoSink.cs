/*
 * Forwards Serilog events to the host's PluginContext.Log. Each event's message is rendered to
 * text and then routed by level to that log's Error, Info or Warn method.
 */
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // A null format provider falls back to the current culture, so the extension's default
            // null argument still renders correctly.
            var log = logEvent.RenderMessage(_formatProvider ?? System.Globalization.CultureInfo.CurrentCulture);

            // Only Error events pass their exception on; an exception attached at any other level
            // is dropped.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(log, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(log);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(log);
                return;
            }

            // Every other level, including Verbose, Debug, Warning and Fatal, is written as a
            // warning.
            Resto.Front.Api.PluginContext.Log.Warn(log);
        }
    }
}
