/*
 * Starts and stops the SailPlay plugin, and both calls only write an information line to
 * PluginContext.Logger. PluginContext.Initialize must run first, because until then Logger is null
 * and these calls throw.
 */
using System;
using System.Collections.Generic;

namespace SailPlayPlugin
{
  /// <summary>
  ///   Плагин SailPlay
  /// </summary>
  public static class Plugin
  {
    /// <summary>
    ///   Запускает плагин.
    /// </summary>
    public static void Run(Stack<IDisposable> subscriptions, string projectName, string releaseType, string releaseVersion)
    {
      // The :l format writes the strings without quotes, which gives a line such as "SailPlay
      // plugin started: iiko-sailplay dev 1.5".
      PluginContext.Logger.Information(
        "SailPlay plugin started: {ProjectName:l} {ReleaseType:l} {ReleaseVersion:l}", projectName, releaseType, releaseVersion);
    }

    /// <summary>
    ///   Останавливает плагин.
    /// </summary>
    public static void Stop()
    {
      PluginContext.Logger.Information("SailPlay plugin stopping.");
    }
  }
}
