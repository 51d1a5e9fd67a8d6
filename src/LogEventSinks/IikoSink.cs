using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{   
    /// <summary>
    /// Custom sink to log in iiko Front plugin log
    /// </summary>
    public class IikoSink: ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // The message is rendered with the format provider given at construction, and null
            // means Serilog's default formatting.
            var message = logEvent.RenderMessage(_formatProvider);

            // Only Error and Fatal events pass the exception on; for every other level the exception
            // is dropped and only the message text is logged.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            } else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Verbose, Debug and Warning all end up here.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
