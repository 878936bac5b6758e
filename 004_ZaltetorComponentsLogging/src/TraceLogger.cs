using System;
using System.Diagnostics;
using Zaltetor.Framework.Interfaces;

namespace Zaltetor.Components.Logging
{
    /// <summary>
    ///  Class that uses the system trace logging - mechanisms - < see cref="ILogger"/>.
    /// </summary>
    public class TraceLogger : Logger
    {
        #region - Class Constructors -
        /// <summary>
        /// Default Class Constructor
        /// </summary>
        public TraceLogger() { }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// </summary>
        public TraceLogger(LogLevels logLevel)
        {
            this.LogLevel = logLevel;
        }
        public TraceLogger(LogLevels logLevel, bool includeExceptionMessageOnly) : this(logLevel)
        {
            this.IncludeExceptionMessageOnly = includeExceptionMessageOnly;
        }
        #endregion

        #region - Log Writing -

        #region - LogMessageImplementation -
        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="location">The location/ application URL that is calling the log method</param>
        /// <param name="user">The user of the system the log method will try to identify</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// <param name="exception">An exception that the application catches that needs to be logged</param>
        /// This methods can be overridden to provide additional functionalities as needed
        /// </summary>
        protected override void LogMessageImplementation(LogLevels logLevel, string location, string user, string message, Exception exception)
        {
            // Set log message
            string logMessage = "LogLevel: " + logLevel;
            logMessage += "\nUTC Timestamp: " + DateTime.UtcNow;
            if (!string.IsNullOrEmpty(message))
                logMessage += "\nMessage: " + message;
            if (!string.IsNullOrEmpty(location))
                logMessage += "\nLocation: " + location;
            if (!string.IsNullOrEmpty(user))
                logMessage += "\nUser: " + user;
            if (exception != null)
                logMessage += "\nException=" + (IncludeExceptionMessageOnly ? exception.Message : exception.ToString());

            // Write the log messages
            Trace.WriteLine(logMessage);
        }
        #endregion

        #endregion
    }
}
