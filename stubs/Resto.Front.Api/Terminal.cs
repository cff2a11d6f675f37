// Заглушка API iikoFront: терминал.
using System;

namespace Resto.Front.Api
{
  public class Terminal
  {
    public Guid Id { get; set; }

    public string Name { get; set; }
  }
}
