using System;
using System.Diagnostics;
using Zaltetor.Framework.Interfaces;

namespace Zaltetor.Components.Logging
{
    /// <summary>
    ///  Class that uses the Event Log - mechanisms - < see cref="ILogger"/>.
    /// </summary>
    public class EventLogLogger : Logger
    {
        #region - Private Attributes -

        private string _eventLogSource = "Zaltetor.Components.Logging";

        #endregion

        #region - Class Constructors -
        public EventLogLogger() { }

        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="eventLogSource">This is the source of the event log. An accompanying setup script will need to be run for this to work
        /// in Vista/XP/2008. The script is called Setup-EventSources.ps1.</param>
        /// <param name="includeExceptionMessageOnly">This property if set to true will save the exception message instead of the full exception stack trace.</param>         
        /// </summary>
        public EventLogLogger(LogLevels logLevel, string eventLogSource, bool includeExceptionMessageOnly)
        {
            this.LogLevel = logLevel;
            this.EventLogSource = eventLogSource;
            this.IncludeExceptionMessageOnly = includeExceptionMessageOnly;
        }
        #endregion

        #region - Public Properties -

        /// <summary>
        /// This is the source of the event log. An accompanying setup script will need to be run for this to worj
        /// in Vista/XP/2008. The script is called Setup-EventSources.ps1.
        /// </summary>
        public string EventLogSource
        {
            get { return this._eventLogSource; }
            set { this._eventLogSource = value; }
        }

        #endregion
  
        #region - Log Writing -

        #region - ConvertLogLevelToTraceEventType -
        /// <summary>
        /// Converts the Zaltetor.Framework.Interfaces.LogLevels to a System.Diagnostics.EventLogEntryType type
        /// </summary>
        private EventLogEntryType ConvertLogLevelToTraceEventType(LogLevels logLevel)
        {
            switch (logLevel)
            {
                case LogLevels.Info:
                    {
                        return EventLogEntryType.Information;
                    }
                case LogLevels.LogAlways:
                    {
                        return EventLogEntryType.Information;
                    }
                case LogLevels.Information:
                    {
                        return EventLogEntryType.Information;
                    }
                case LogLevels.Warning:
                    {
                        return EventLogEntryType.Warning;
                    }
                case LogLevels.Error:
                    {
                        return EventLogEntryType.Error;
                    }
                default:
                    {
                        // For LogLevels.ALL
                        return EventLogEntryType.Error;
                    }
            }
        }
        #endregion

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
            string logMessage = "";
            logMessage = "LogLevel: " + logLevel;
            logMessage += "\n\nUTC Timestamp: " + DateTime.UtcNow;
            if (!string.IsNullOrEmpty(message))
                logMessage += "\n\nMessage: " + message;
            if (!string.IsNullOrEmpty(location))
                logMessage += "\n\nLocation: " + location;
            if (!string.IsNullOrEmpty(user))
                logMessage += "\n\nUser: " + user;
            if (exception != null)
                logMessage += "\n\nException: " + (IncludeExceptionMessageOnly ? exception.Message : exception.ToString());

            // Write the log messages
            EventLog.WriteEntry(this.EventLogSource, logMessage, ConvertLogLevelToTraceEventType(logLevel));
        }
        #endregion

        #endregion
    }
}
