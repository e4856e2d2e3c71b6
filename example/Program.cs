/*
 * Builds a Verbose-level Serilog logger writing to IikoSink, sends four events of rising severity,
 * one with an exception, and disposes the logger when the using block ends.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger())
            {
                // The :l format renders these string values without quotes.
                logger.Information("{Plugin:l} {Release:l} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Debug("Settings loaded in {Elapsed} ms", 42);
                logger.Warning("Order sync is slow");
                logger.Error(new InvalidOperationException("Connection lost"), "Order sync failed");
            }
        }
    }
}
