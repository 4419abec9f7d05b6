/*
 * Forwards Serilog events to the iikoFront plugin log. Each event's message is rendered with the
 * supplied format provider, then routed by level to Error, Info or Warn, passing the exception
 * along for errors that carry one.
 */
namespace Plugin.Extension.LogEventSinks
{
    using System;

    using Resto.Front.Api;

    using Serilog.Core;
    using Serilog.Events;

    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            switch (logEvent.Level)
            {
                // The guarded cases must come before the unguarded Error and Fatal cases, or the
                // compiler rejects them as unreachable. In this order, exceptions reach the
                // two-argument overload.
                case LogEventLevel.Error when logEvent.Exception != null:
                case LogEventLevel.Fatal when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);

                    return;
                case LogEventLevel.Error:
                case LogEventLevel.Fatal:
                    PluginContext.Log.Error(message);

                    return;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);

                    return;
                // Verbose, Debug and Warning all land here.
                default:
                    PluginContext.Log.Warn(message);

                    return;
            }
        }
    }
}
