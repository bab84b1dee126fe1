namespace FenraBex.Log
{
    /// <summary>
    /// Level written in brackets before each log line's text
    /// </summary>
    public enum LogLevel
    {
        INFO,
        WARNING,
        ERROR,
        FATAL
    }
}
