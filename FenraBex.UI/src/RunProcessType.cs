namespace FenraBex.UI
{
  /// <summary>Передает тип активного процесса.
  /// </summary>
  public enum RunProcessType
  {
    /// <summary>
    /// Declared first, so it is zero and the default value: no process running.
    /// </summary>
    None,
    Backup,
    Sync,

  }

}
