// Заглушка API iikoFront: контекст плагина.
namespace Resto.Front.Api
{
  public static class PluginContext
  {
    public static ILog Log { get; set; }

    public static IOperationService Operations { get; set; }
  }
}
