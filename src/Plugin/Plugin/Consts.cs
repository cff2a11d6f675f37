namespace Plugin
{
  /// <summary>
  ///   Константы
  /// </summary>
  public static class Consts
  {
    /// <summary>
    ///   Идентификатор модуля лицензии плагина
    /// </summary>
    public const int PluginLicenseModuleId = 21016318;

    /// <summary>
    ///   Библиотека отчета об ошибках Sentry DSN
    /// </summary>
    public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.example/56";

    /// <summary>
    ///   Сервис журналирования
    /// </summary>
    public const string ElkUrl = "https://logs.example";

    /// <summary>
    ///   Релиз
    /// </summary>
    public const string ReleaseVersion = "1.5";

    /// <summary>
    ///   Тип Релиза (dev, alpha, beta, stage, release)
    /// </summary>
    public const string ReleaseType = "dev";

    /// <summary>
    ///   Название проекта
    /// </summary>
    public const string ProjectName = "iiko-sailplay";

    /// <summary>
    ///   Название плагина
    /// </summary>
    public const string SourceName = "plugin";

    /// <summary>
    ///   Название плагина
    /// </summary>
    public const string PluginName = "SailPlayPlugin";
  }
}
