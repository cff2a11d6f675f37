// Замена Sentry.Serilog: события Serilog в Sentry.
using System;
using Serilog.Core;
using Serilog.Events;

namespace Sentry.Serilog
{
  public class SentrySink : ILogEventSink, IDisposable
  {
    readonly SentrySerilogOptions _options;
    readonly IDisposable _sdk;

    public SentrySink(SentrySerilogOptions options)
    {
      _options = options;
      _sdk = SentrySdk.Init(options);
    }

    public void Emit(LogEvent logEvent)
    {
      // This stub puts the rendered text into Message. Sentry.Serilog puts the template there and
      // the rendered text in Formatted.
      var message = logEvent.RenderMessage();
      var level = Math.Max(0, (int)logEvent.Level - 1);

      if (logEvent.Level >= _options.MinimumEventLevel)
      {
        SentrySdk.CaptureEvent(new SentryEvent(logEvent.Exception)
        {
          Message = message,
          Level = (SentryLevel)level
        });
      }
      else if (logEvent.Level >= _options.MinimumBreadcrumbLevel)
      {
        SentrySdk.AddBreadcrumb(message, level: (BreadcrumbLevel)(level - 1));
      }
    }

    public void Dispose()
    {
      _sdk.Dispose();
    }
  }
}
