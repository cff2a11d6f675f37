// Заглушка API iikoFront: ресторан.
namespace Resto.Front.Api
{
  public class Restaurant
  {
    public string Name { get; set; }

    public string DepartmentCode { get; set; }
  }
}
