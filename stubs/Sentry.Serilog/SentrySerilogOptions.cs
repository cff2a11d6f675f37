// Замена Sentry.Serilog: настройки.
using Serilog.Events;

namespace Sentry.Serilog
{
  public class SentrySerilogOptions : SentryOptions
  {
    /// <summary>
    /// Both levels default to Verbose here. Sentry.Serilog defaults them to Information and Error.
    /// </summary>
    public LogEventLevel MinimumBreadcrumbLevel { get; set; }

    public LogEventLevel MinimumEventLevel { get; set; }
  }
}
