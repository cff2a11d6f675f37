using Serilog;

namespace SailPlayPlugin
{
  /// <summary>
  ///   Контекст плагина SailPlay
  /// </summary>
  public static class PluginContext
  {
    /// <summary>
    ///   Журнал плагина
    /// </summary>
    public static ILogger Logger { get; private set; }

    /// <summary>
    ///   Берёт журнал плагина из настроенного журнала Serilog.
    /// </summary>
    public static void Initialize()
    {
      // Copies Log.Logger as it is now, so a later reassignment is not seen. Before this call,
      // Logger is null.
      Logger = Log.Logger;
    }
  }
}
