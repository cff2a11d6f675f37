// Заглушка API iikoFront: журнал.
using System;

namespace Resto.Front.Api
{
  public interface ILog
  {
    void Info(string message);

    void Warn(string message);

    void Error(string message);

    void Error(string message, Exception exception);
  }
}
