/*
 * Lets a Serilog setup call WriteTo.IikoSink() to add an IikoSink to the logger, with an optional
 * format provider that defaults to null.
 */
namespace Plugin.Extension
{
    using System;

    using LogEventSinks;

    using Serilog;
    using Serilog.Configuration;
    using Serilog.Events;

    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
