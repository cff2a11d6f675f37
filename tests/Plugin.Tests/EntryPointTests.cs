/*
 * Checks the plugin entry point against a TestHost that records each ILog call. The tests cover
 * the start and stop lines, a failing restaurant lookup logged as an error, the IikoSink level
 * mapping, and a warning that reaches Sentry with the host tags. Each TestHost replaces the shared
 * PluginContext host, so the tests must not run in parallel.
 */
using System;
using System.Linq;
using Plugin.Extensions;
using Sentry;
using Serilog;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plugin.Tests
{
  public class EntryPointTests
  {
    /// <summary>
    /// Runs once before the first test instance is made, so the proxy is set before any entry point
    /// starts Sentry.
    /// </summary>
    static EntryPointTests()
    {
      // Sentry шлёт на закрытый порт этой машины.
      Environment.SetEnvironmentVariable("HTTPS_PROXY", "http://127.0.0.1:9");
    }

    [Fact]
    public void StartWritesTheStartLine()
    {
      var host = new TestHost();
      using (new EntryPoint())
      {
        Assert.Equal(new[] { "Info SailPlay plugin started: iiko-sailplay dev 1.5" }, host.Lines);
      }
    }

    [Fact]
    public void StopWritesTheStopLineThenPluginStopped()
    {
      var host = new TestHost();
      new EntryPoint().Dispose();
      // Skip(1) drops the start line, leaving only the lines written on disposal.
      Assert.Equal(new[] { "Info SailPlay plugin stopping.", "Info Plugin stopped." }, host.Lines.Skip(1));
    }

    [Fact]
    public void FailedStartIsLoggedAsError()
    {
      var host = new TestHost { RestaurantError = new InvalidOperationException("No restaurant") };
      // The failure is expected to be logged rather than thrown. TestHost writes the message and
      // the exception message on either side of the bar.
      new EntryPoint();
      Assert.Equal(new[] { "Error No restaurant | No restaurant" }, host.Lines);
    }

    [Fact]
    public void IikoSinkMapsLevels()
    {
      var host = new TestHost();
      // No entry point is made here, so the test checks only how the sink maps Serilog levels to
      // Info, Warn and the two Error overloads.
      var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
      logger.Error(new InvalidOperationException("Boom"), "Failed {Id}", 1);
      logger.Error("Failed {Id}", 2);
      logger.Information("Done {Id}", 3);
      logger.Warning("Careful {Id}", 4);
      Assert.Equal(new[] { "Error Failed 1 | Boom", "Error Failed 2", "Info Done 3", "Warn Careful 4" }, host.Lines);
    }

    [Fact]
    public void WarningReachesSentryWithTags()
    {
      var host = new TestHost();
      SentryEvent sent = null;
      using (new EntryPoint())
      {
        // Returning null drops the event, so the test captures it without sending it.
        SentrySdk.ConfigureScope(scope => scope.AddEventProcessor(e =>
        {
          sent = e;
          return null;
        }));
        Log.Warning("Careful {Id}", 1);
      }
      Assert.Equal("Careful 1", sent.Message.Message);
      // The tags are joined in this order, and the terminal Id is the random Guid from TestHost.
      var keys = new[] { "ProjectName", "SourceName", "ReleaseVersion", "ReleaseType", "TerminalId", "TerminalName", "RestaurantName", "DepartmentCode" };
      Assert.Equal(
        $"iiko-sailplay|plugin|1.5|dev|{host.Terminal.Id}|Terminal 1|Cafe|D1", string.Join("|", keys.Select(key => sent.Tags[key])));
    }
  }
}
