// Замена Sentry.Serilog: WriteTo.Sentry.
using System;
using Sentry.Serilog;
using Serilog.Configuration;

namespace Serilog
{
  public static class SentrySinkExtensions
  {
    public static LoggerConfiguration Sentry(
      this LoggerSinkConfiguration loggerConfiguration,
      Action<SentrySerilogOptions> configureOptions)
    {
      var options = new SentrySerilogOptions();
      configureOptions(options);
      return loggerConfiguration.Sink(new SentrySink(options));
    }
  }
}
