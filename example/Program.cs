using System;
using Serilog;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Logs as the plugin does at its start, through the sink to the host plugin log.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

            logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            logger.Warning("Settings not found, defaults used");
            logger.Debug("Checking the connection");
            logger.Error("Connection lost");
            logger.Error(new InvalidOperationException("Server did not answer"), "Request failed");
            logger.Fatal("Plugin stopped");
        }
    }
}
