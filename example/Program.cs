// Does the host's part: logs through IikoSink, and the stand-in prints what reaches the host's log.
using System;
using System.Globalization;

using Plugin.Extension;

using Serilog;

using var logger = new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.InvariantCulture).CreateLogger();

logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("No orders yet");
logger.Error(new InvalidOperationException("host is offline"), "Sync failed");
