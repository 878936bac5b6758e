using System;

namespace Zaltetor.Framework.Interfaces
{
    /// <summary>
    /// The logging facade the application writes to, whatever framework sits behind it.
    /// </summary>
    public interface ILogger
    {
        void LogMessage(LogLevels logLevel, string message);
        void LogMessage(LogLevels logLevel, string message, Exception exception);
        void LogMessage(LogLevels logLevel, string location, string message);
        void LogMessage(LogLevels logLevel, string location, string user, string message);
        void LogMessage(LogLevels logLevel, string location, string message, Exception exception);
        void LogMessage(LogLevels logLevel, string location, string user, string message, Exception exception);
    }
}
