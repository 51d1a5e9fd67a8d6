using System;
using Plugin.Extension;
using Serilog;

// Does the host's part: builds the plugin's logger over the plugin log and logs a few events.
using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
{
    logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
    logger.Warning("Terminal is offline");
    logger.Error(new InvalidOperationException("Order not found"), "Order sync failed");
    logger.Fatal("Plugin cannot start");
}
