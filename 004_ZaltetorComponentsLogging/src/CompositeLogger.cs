/*
 * Fans each log entry out to a list of child loggers. The base Logger's LogMessage applies this
 * logger's level filter first, then calls LogMessageImplementation, which passes the entry to
 * every child's own LogMessage, where each child filters again by its own level. One lock object
 * guards the list for adding, removing, clearing and the fan-out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zaltetor.Framework.Interfaces;

namespace Zaltetor.Components.Logging
{
    public class CompositeLogger : Logger
    {
        #region - [Fields] -

        private List<Logger> _loggerCollection = new List<Logger>();
        private object _loggerCollectionSync = new object();
        #endregion

        #region - Class Constructors -

     
        public CompositeLogger()
        {
            // Replaces the base constructor's Off level, which would drop every entry before any
            // child saw it.
            this.LogLevel = LogLevels.All;
        }

     
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        public CompositeLogger(LogLevels logLevel)
        {
            this.LogLevel = logLevel;
        }

      
        /// <param name="loggers">The facade implementation of the logging framework(s) being used.</param>
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        public CompositeLogger(IEnumerable<Logger> loggers, LogLevels logLevel)
        {
            // A null element makes AddLogger throw ArgumentNullException, so construction fails.
            foreach (Logger logger in loggers)
            {
                this.AddLogger(logger);
            }

            this.LogLevel = logLevel;
        }
        #endregion

        #region - [Methods] > Public > Logging Methods -

        /// <param name="logger">The facade implementation of the logging framework(s) being used.</param>
        public void AddLogger(Logger logger)
        {
            if (logger == null)
                throw new ArgumentNullException("Logger");

            lock (_loggerCollectionSync)
            {
                _loggerCollection.Add(logger);
            }
        }
        protected override void LogMessageImplementation(LogLevels logLevel, string location, string user, string message, Exception exception)
        {
            // The lock is held while every child writes, so a slow child delays other log calls
            // and list changes.
            lock (_loggerCollectionSync)
            {
                foreach (var logger in _loggerCollection)
                {
                    // The base LogMessage swallows any exception from a child's implementation, so
                    // one failing child does not stop the rest.
                    logger.LogMessage(logLevel, location, user, message, exception);
                }
            }
        }

        public void RemoveAllLoggers()
        {
            lock (_loggerCollectionSync)
            {
                _loggerCollection.Clear();
            }
        }
        #endregion

        #region - [Methods] > Public > Configuration Methods -

        /// <param name="logger">The facade implementation of the logging framework(s) being used.</param>
        public void RemoveLogger(Logger logger)
        {
            if (logger == null)
                throw new ArgumentNullException("Logger");

            lock (_loggerCollectionSync)
            {
                // Remove drops only the first match, so a logger added twice is still in the list
                // once.
                if (_loggerCollection.Contains(logger))
                    _loggerCollection.Remove(logger);
            }
        }
        #endregion
    }
}
