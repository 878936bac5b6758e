// Stand-in for Microsoft Enterprise Library's logging block (Microsoft.Practices.EnterpriseLibrary.Logging),
// which no registry serves here. It holds only what RollingFileLogger calls: log entries, log sources with
// their trace listeners, and a writer that hands each entry to the sources of its categories.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging.Filters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public string Message { get; set; }

        public ICollection<string> Categories { get; set; } = new List<string>();

        public TraceEventType Severity { get; set; } = TraceEventType.Information;
    }

    public class LogSource : IDisposable
    {
        public LogSource(string name, SourceLevels level)
        {
            Name = name;
            Level = level;
            Listeners = new List<TraceListener>();
        }

        public string Name { get; private set; }

        public SourceLevels Level { get; private set; }

        public bool AutoFlush { get; set; }

        public List<TraceListener> Listeners { get; private set; }

        public void TraceData(TraceEventType eventType, int id, LogEntry logEntry)
        {
            if (!new EventTypeFilter(Level).ShouldTrace(null, Name, eventType, id, null, null, null, null))
                return;
            foreach (TraceListener listener in Listeners)
            {
                listener.TraceData(null, Name, eventType, id, logEntry);
                if (AutoFlush)
                    listener.Flush();
            }
        }

        public void Dispose()
        {
            foreach (TraceListener listener in Listeners)
                listener.Dispose();
        }
    }

    public class LogWriter : IDisposable
    {
        private readonly ILogFilter[] filters;
        private readonly IDictionary<string, LogSource> traceSources;
        private readonly LogSource allEventsTraceSource;
        private readonly LogSource notProcessedTraceSource;
        private readonly LogSource errorsTraceSource;
        private readonly string defaultCategory;

        /// <summary>
        /// This stub ignores tracingEnabled and logWarningsWhenNoCategoriesMatch. In Enterprise
        /// Library, logWarningsWhenNoCategoriesMatch makes the writer send a warning to the errors
        /// source when an entry's categories match no source.
        /// </summary>
        public LogWriter(ILogFilter[] filters, IDictionary<string, LogSource> traceSources, LogSource allEventsTraceSource,
            LogSource notProcessedTraceSource, LogSource errorsTraceSource, string defaultCategory, bool tracingEnabled,
            bool logWarningsWhenNoCategoriesMatch)
        {
            this.filters = filters;
            this.traceSources = traceSources;
            this.allEventsTraceSource = allEventsTraceSource;
            this.notProcessedTraceSource = notProcessedTraceSource;
            this.errorsTraceSource = errorsTraceSource;
            this.defaultCategory = defaultCategory;
        }

        /// <summary>
        /// Hands the entry once to each distinct source: those of its categories (the default category when it
        /// names none), else the not-processed source, and the all-events source. A source that throws passes
        /// the entry to the errors source.
        /// </summary>
        public void Write(LogEntry log)
        {
            foreach (ILogFilter filter in filters)
                if (!filter.Filter(log))
                    return;

            var targets = new List<LogSource>();
            IEnumerable<string> categories = log.Categories.Count > 0 ? log.Categories : new[] { defaultCategory };
            foreach (string category in categories)
            {
                LogSource source;
                if (traceSources.TryGetValue(category, out source) && !targets.Contains(source))
                    targets.Add(source);
            }
            if (targets.Count == 0 && notProcessedTraceSource != null)
                targets.Add(notProcessedTraceSource);
            if (allEventsTraceSource != null && !targets.Contains(allEventsTraceSource))
                targets.Add(allEventsTraceSource);

            foreach (LogSource source in targets)
            {
                try
                {
                    source.TraceData(log.Severity, 0, log);
                }
                catch (Exception) when (errorsTraceSource != null && errorsTraceSource != source)
                {
                    errorsTraceSource.TraceData(TraceEventType.Error, 0, log);
                }
            }
        }

        public void Dispose()
        {
            var disposed = new List<LogSource>();
            foreach (LogSource source in new List<LogSource>(traceSources.Values) { allEventsTraceSource, notProcessedTraceSource, errorsTraceSource })
            {
                if (source != null && !disposed.Contains(source))
                {
                    source.Dispose();
                    disposed.Add(source);
                }
            }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Filters
{
    public interface ILogFilter
    {
        bool Filter(LogEntry log);
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }

    /// <summary>
    /// Fills a template's {message} and {newline} tokens.
    /// </summary>
    public class TextFormatter : ILogFormatter
    {
        private readonly string template;

        public TextFormatter(string template)
        {
            this.template = template;
        }

        /// <summary>
        /// In this stub, tokens other than {message} and {newline}, such as {timestamp} or
        /// {severity}, stay as written. Enterprise Library's TextFormatter fills them in.
        /// </summary>
        public string Format(LogEntry log)
        {
            return template.Replace("{message}", log.Message).Replace("{newline}", Environment.NewLine);
        }
    }
}
