// Заглушка Awesome.Iiko.ViewSession: поток WPF здесь не нужен.
namespace Awesome.Iiko.ViewSession
{
  public static class ViewSession
  {
    public static void Initialize()
    {
    }

    public static void Shutdown()
    {
    }
  }
}
