/*
 * Fakes the iikoFront host for the tests. Each log call is stored in Lines with its level name as
 * a prefix, and the terminal and restaurant are fixed. The constructor registers the instance in
 * the shared PluginContext, so the newest TestHost receives all host calls.
 */
using System;
using System.Collections.Generic;
using Resto.Front.Api;

namespace Plugin.Tests
{
  /// <summary>
  ///   iikoFront для тестов
  /// </summary>
  sealed class TestHost : ILog, IOperationService
  {
    public readonly List<string> Lines = new List<string>();
    public readonly Terminal Terminal = new Terminal { Id = Guid.NewGuid(), Name = "Terminal 1" };
    /// <summary>
    /// When this is set, GetHostRestaurant throws it instead of returning the Cafe restaurant.
    /// </summary>
    public Exception RestaurantError;

    public TestHost()
    {
      PluginContext.Log = this;
      PluginContext.Operations = this;
    }

    public void Info(string message) => Lines.Add("Info " + message);

    public void Warn(string message) => Lines.Add("Warn " + message);

    public void Error(string message) => Lines.Add("Error " + message);

    /// <summary>
    /// Only the exception's Message is kept, as in "Error Failed 1 | Boom".
    /// </summary>
    public void Error(string message, Exception exception) => Lines.Add("Error " + message + " | " + exception.Message);

    public Terminal GetHostTerminal() => Terminal;

    public Restaurant GetHostRestaurant() =>
      RestaurantError == null ? new Restaurant { Name = "Cafe", DepartmentCode = "D1" } : throw RestaurantError;
  }
}
