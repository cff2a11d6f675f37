/*
 * Plays the iikoFront host for a console run. ILog messages are printed to standard output with a
 * level prefix. The terminal and restaurant come from the first three command-line arguments.
 */
using System;
using Resto.Front.Api;

/// <summary>
///   iikoFront: журнал в консоль, терминал и ресторан из аргументов
/// </summary>
class ConsoleHost(string[] args) : ILog, IOperationService
{
  public void Info(string message) => Console.WriteLine($"INFO {message}");

  public void Warn(string message) => Console.WriteLine($"WARN {message}");

  public void Error(string message) => Console.WriteLine($"ERROR {message}");

  public void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");

  /// <summary>
  /// Each call makes a new random Id, so two calls never return the same terminal Id.
  /// </summary>
  public Terminal GetHostTerminal() => new Terminal { Id = Guid.NewGuid(), Name = args[0] };

  public Restaurant GetHostRestaurant() => new Restaurant { Name = args[1], DepartmentCode = args[2] };
}
