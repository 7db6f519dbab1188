/*
 * Writes Serilog log events to the host's PluginContext.Log. Each event's text is rendered with
 * the format provider given at construction, and the event's level picks which host log method
 * receives it.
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
        /// This may be null, which is the default when the sink is added through the extension
        /// method. It is passed to RenderMessage as is.
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Fills the message template with the event's property values into one plain string.
            // Only this text, plus the exception on error levels, reaches the host log.
            var logMessage = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal carry the exception through; exceptions on other levels are dropped.
            if (logEvent.Level >= LogEventLevel.Error
                && logEvent.Exception != null)
            {
                PluginContext.Log.Error(logMessage, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(logMessage);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(logMessage);
            }
            else
            {
                // Verbose, Debug and Warning all land here as warnings.
                PluginContext.Log.Warn(logMessage);
            }
        }
    }
}
