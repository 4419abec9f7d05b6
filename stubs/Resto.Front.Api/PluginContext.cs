// Stand-in for the POS host's plug-in API, which no registry serves; the host itself is not rebuilt.
// Holds only what src/ calls: the host's plug-in log, written here as one line a call on standard output.
namespace Resto.Front.Api
{
    using System;

    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) =>
            Write("ERROR", $"{message} {exception.GetType().Name}: {exception.Message}");

        private static void Write(string level, string text) => Console.WriteLine($"{level} {text}");
    }
}
