using System;
using Zaltetor.Framework.Interfaces;

namespace Zaltetor.Components.Logging
{
    public abstract class Logger : ILogger
    {
        /// <summary>
        /// This method is where the logging implementation should occur.
        /// </summary>
        protected abstract void LogMessageImplementation(LogLevels logLevel, string location, string user, string message, Exception exception);

        /// <summary>
        /// This property if set to true will save the exception message instead of the full exception stack trace.
        /// </summary>
        public bool IncludeExceptionMessageOnly { get; set; }

        /// <summary>
        /// This property indicates the minimum logging level. Any logging message of this provided level or higher is logged.
        /// In addition setting this to LogLevels.Off will turn off all logging.
        /// </summary>
        public LogLevels LogLevel { get; set; }
       
        /// <summary>
        ///  Class Constructor
        /// </summary>
        protected Logger()
        {
            LogLevel = LogLevels.Off;
        }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// </summary>
        public void LogMessage(LogLevels logLevel, string message)
        {
            this.LogMessage(logLevel, null, null, message, null);
        }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// </summary>
        public void LogMessage(LogLevels logLevel, string message, Exception exception)
        {
            this.LogMessage(logLevel, null, null, message, exception);
        }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="location">The location/ application URL that is calling the log method</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// </summary>
        public void LogMessage(LogLevels logLevel, string location, string message)
        {
            this.LogMessage(logLevel, location, null, message, null);
        }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="location">The location/ application URL that is calling the log method</param>
        /// <param name="user">The user of the system the log method will try to identify</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// </summary>
        public void LogMessage(LogLevels logLevel, string location, string user, string message)
        {
            this.LogMessage(logLevel, location, user, message, null);
        }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="location">The location/ application URL that is calling the log method</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// <param name="exception">An exception that the application catches that needs to be logged</param>
        /// </summary>
        public void LogMessage(LogLevels logLevel, string location, string message, Exception exception)
        {
            this.LogMessage(logLevel, location, null, message, exception);
        }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="location">The location/ application URL that is calling the log method</param>
        /// <param name="user">The user of the system the log method will try to identify</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// <param name="exception">An exception that the application catches that needs to be logged</param>
        /// </summary>
        public void LogMessage(LogLevels logLevel, string location, string user, string message, Exception exception)
        {
            if (logLevel >= this.LogLevel && this.LogLevel != LogLevels.Off)
            {
                try
                {
                    this.LogMessageImplementation(logLevel, location, user, message, exception);
                }
                catch
                {
                    // Do nothing because we don't want the error in the logger to break the rest of the app.
                    // In addition we have no other avenue of alerting anyone if the logger fails.
                }
            }
        }

     
    }
}
