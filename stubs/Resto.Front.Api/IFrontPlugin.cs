// Заглушка API iikoFront: плагин.
using System;

namespace Resto.Front.Api
{
  public interface IFrontPlugin : IDisposable
  {
  }
}
