// Заглушка API iikoFront: модуль лицензии; её проверяет iikoFront.
using System;

namespace Resto.Front.Api.Attributes
{
  public class PluginLicenseModuleIdAttribute : Attribute
  {
    public PluginLicenseModuleIdAttribute(int moduleId)
    {
    }
  }
}
