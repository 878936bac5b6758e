using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Security;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Filters;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Zaltetor.Framework.Interfaces;

namespace Zaltetor.Components.Logging
{
    /// <summary>
    ///  Class that uses the Microsoft Enterprise Library Logging Framework - < see cref="ILogger"/>.
    /// </summary>
    public class RollingFileLogger : Logger, IDisposable
    {
        #region - [Fields] -

        private LogWriter _logWriter;
        private object _logWriterSync = new object();
        #endregion

        #region - Class Constructors -

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="logFilePath">The path to save the rolling log file to.</param>
        /// <param name="logFileRollSize">The number of kilobytes a log file can get to before rolling.</param>
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        public RollingFileLogger(string logFilePath, int logFileRollSize, LogLevels logLevel)
        {
            this.ConfigureLogger(false, logFilePath, logFileRollSize, logLevel, false);
        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="formatForXml">This property if set to true will format the text log file to XML format.</param>
        /// <param name="logFilePath">The path to save the rolling log file to.</param>
        /// <param name="logFileRollSize">The number of kilobytes a log file can get to before rolling.</param>
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="includeExceptionMessageOnly">This property if set to true will save the exception message instead of the full exception stack trace.</param>
        public RollingFileLogger(bool formatForXml, string logFilePath, int logFileRollSize, bool includeExceptionMessageOnly, LogLevels logLevel)
        {
            this.ConfigureLogger(formatForXml, logFilePath, logFileRollSize, logLevel, includeExceptionMessageOnly);
        }

        #endregion

        #region - Public Properties -

        /// <summary>
        /// This property if set to true will format the text log file to XML format. With this set the following xml is written.
        /// <LogEntry LogLevel="Info" UtcTimestamp="8/9/2011 7:09:07 PM" Message="asdfasdfasdf" />
        /// </summary>
        public bool FormatForXml { get; set; }

        public string LogFilePath { get; private set; }

        #endregion

        #region - Private Functions -

        public void ConfigureLogger(bool formatForXml, string logFilePath, int logFileRollSize, LogLevels logLevel, bool includeExceptionMessageOnly)
        {
            try
            {
                // Log Source
                var mainLogSource = new LogSource("MainLogSource", SourceLevels.All);
                mainLogSource.AutoFlush = true;
                mainLogSource.Listeners.Add(
                    new RollingFlatFileTraceListener(logFilePath, "", "", new TextFormatter("{message}"), logFileRollSize, "MM/dd/yyyy", RollFileExistsBehavior.Increment, RollInterval.None)
                    );

                var mainLogSources = new Dictionary<string, LogSource>();
                mainLogSources.Add("Error", mainLogSource);

                this.FormatForXml = formatForXml;
                this.LogLevel = logLevel;
                this.LogFilePath = logFilePath;
                this.IncludeExceptionMessageOnly = includeExceptionMessageOnly;

                lock (_logWriterSync)
                {
                    if (_logWriter != null)
                        _logWriter.Dispose();
                    _logWriter = new LogWriter(new ILogFilter[] { }, mainLogSources, mainLogSource, mainLogSource, mainLogSource, "Error", false, false);
                }
            }
            catch
            {
                // Do nothing
            }
        }
        #endregion

        #region - Implementation of IDisposable -

        public void Dispose()
        {
            lock (_logWriterSync)
            {
                if (_logWriter != null)
                    _logWriter.Dispose();
            }
        }

        #endregion

        protected override void LogMessageImplementation(LogLevels logLevel, string location, string user, string message, Exception exception)
        {
            // Set log message
            string logMessage = "";
            if (this.FormatForXml)
            {
                logMessage = "<LogEntry LogLevel=\"" + logLevel + "\"";
                logMessage += " UtcTimestamp=\"" + SecurityElement.Escape(DateTime.UtcNow.ToString()) + "\"";
                if (!string.IsNullOrEmpty(message))
                    logMessage += " Message=\"" + SecurityElement.Escape(message) + "\"";
                if (!string.IsNullOrEmpty(location))
                    logMessage += " Location=\"" + SecurityElement.Escape(location) + "\"";
                if (!string.IsNullOrEmpty(user))
                    logMessage += " User=\"" + SecurityElement.Escape(user) + "\"";
                if (exception != null)
                    logMessage += " Exception=\"" + SecurityElement.Escape(IncludeExceptionMessageOnly ? exception.Message : exception.ToString()) + "\"";
                logMessage += " />";
            }
            else
            {
                logMessage = "LogLevel: " + logLevel;
                logMessage += "\nUTC Timestamp: " + DateTime.UtcNow;
                if (!string.IsNullOrEmpty(message))
                    logMessage += "\nMessage: " + message;
                if (!string.IsNullOrEmpty(location))
                    logMessage += "\nLocation: " + location;
                if (!string.IsNullOrEmpty(user))
                    logMessage += "\nUser: " + user;
                if (exception != null)
                    logMessage += "\nException: " + (IncludeExceptionMessageOnly ? exception.Message : exception.ToString());
            }

            // Write the log messages
            lock (_logWriterSync)
            {
                _logWriter.Write(new LogEntry { Message = logMessage });
            }
        }
    }
}
