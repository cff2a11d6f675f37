// Заглушка API iikoFront: операции.
namespace Resto.Front.Api
{
  public interface IOperationService
  {
    Terminal GetHostTerminal();

    Restaurant GetHostRestaurant();
  }
}
