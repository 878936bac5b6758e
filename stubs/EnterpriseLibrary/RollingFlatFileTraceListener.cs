// Stand-in for Enterprise Library's rolling flat-file trace listener
// (Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners), which no registry serves here.
// It appends each formatted entry to the file and, once the file has reached the roll size, moves
// it aside to the next free numbered name (name.1.ext, name.2.ext, ...) before writing on.
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public enum RollFileExistsBehavior
    {
        Increment
    }

    public enum RollInterval
    {
        None
    }

    public class RollingFlatFileTraceListener : TraceListener
    {
        private readonly string fileName;
        private readonly string header;
        private readonly string footer;
        private readonly ILogFormatter formatter;
        private readonly long rollSizeBytes;
        private readonly object sync = new object();

        /// <summary>
        /// The time-stamp pattern, the exists behaviour (always Increment here) and the roll interval
        /// (always None here) are taken as given; only the size rolls the file.
        /// </summary>
        public RollingFlatFileTraceListener(string fileName, string header, string footer, ILogFormatter formatter,
            int rollSizeKB, string timeStampPattern, RollFileExistsBehavior rollFileExistsBehavior, RollInterval rollInterval)
        {
            this.fileName = Path.GetFullPath(fileName);
            this.header = header;
            this.footer = footer;
            this.formatter = formatter;
            this.rollSizeBytes = rollSizeKB * 1024L;
        }

        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            LogEntry entry = data as LogEntry;
            string text = entry != null && formatter != null ? formatter.Format(entry) : Convert.ToString(data);
            if (!string.IsNullOrEmpty(header))
                text = header + Environment.NewLine + text;
            if (!string.IsNullOrEmpty(footer))
                text = text + Environment.NewLine + footer;
            WriteLine(text);
        }

        public override void Write(string message)
        {
            lock (sync)
            {
                RollIfFull();
                File.AppendAllText(fileName, message);
            }
        }

        public override void WriteLine(string message)
        {
            Write(message + Environment.NewLine);
        }

        private void RollIfFull()
        {
            FileInfo current = new FileInfo(fileName);
            if (rollSizeBytes <= 0 || !current.Exists || current.Length < rollSizeBytes)
                return;
            string stem = Path.Combine(current.DirectoryName, Path.GetFileNameWithoutExtension(fileName));
            int number = 1;
            while (File.Exists(stem + "." + number + current.Extension))
                number++;
            File.Move(fileName, stem + "." + number + current.Extension);
        }
    }
}
