namespace Zaltetor.Framework.Interfaces
{
    /// <summary>
    /// Log levels from the lowest to the highest. Logger logs a message whose level is at or above
    /// its own LogLevel, so All lets everything through and Off turns logging off.
    /// </summary>
    public enum LogLevels
    {
        All,
        Debug,
        Info,
        Information,
        Warning,
        Error,
        LogAlways,
        Off
    }
}
