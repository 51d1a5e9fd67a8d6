// Stand-in for the iiko Front terminal's plugin API, which no registry serves: PluginContext.Log is
// the terminal's plugin log, and here each call writes one line to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the terminal hands a plugin.
    /// </summary>
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The terminal's plugin log: the level word, then the message.
    /// </summary>
    public sealed class PluginLog
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Error(message + " " + exception);
    }
}
