/*
 * Checks each logger of the logging component: trace, composite, rolling file, event log, email
 * and database. Every test gets its own temporary folder and a trace listener writing to a
 * StringWriter, added to the process-wide Trace.Listeners. Dispose removes the listener and
 * deletes the folder. The tests expect a message to be written only when its level is at or above
 * the logger's own level, and loggers with no reachable server not to throw.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using netDumbster.smtp;
using Xunit;
using Zaltetor.Components.Logging;
using Zaltetor.Framework.Interfaces;

namespace TubeToolbox.Tests
{
    public class LoggingTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "logging-tests-" + Guid.NewGuid().ToString("N"));
        private readonly StringWriter traced = new StringWriter();
        private readonly TextWriterTraceListener listener;

        public LoggingTests()
        {
            Directory.CreateDirectory(folder);
            listener = new TextWriterTraceListener(traced);
            Trace.Listeners.Add(listener);
        }

        public void Dispose()
        {
            Trace.Listeners.Remove(listener);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LoggerLogsOnlyAtOrAboveItsLevelAndNeverThrows()
        {
            // Info is below Warning and is dropped, while Warning and LogAlways pass. A logger at
            // Off drops even LogAlways.
            var logger = new TraceLogger(LogLevels.Warning);
            logger.LogMessage(LogLevels.Info, "too low");
            logger.LogMessage(LogLevels.Warning, "at the level");
            logger.LogMessage(LogLevels.LogAlways, "above it");
            new TraceLogger(LogLevels.Off).LogMessage(LogLevels.LogAlways, "logging off");
            // This email logger has no mail server to reach, and the test passes only if
            // LogMessage swallows the failure.
            new EmailLogger(LogLevels.All, "from@example.com", null, "subject", "to@example.com", false).LogMessage(LogLevels.Error, "no mail server");

            Assert.DoesNotContain("too low", traced.ToString());
            Assert.Contains("Message: at the level", traced.ToString());
            Assert.Contains("Message: above it", traced.ToString());
            Assert.DoesNotContain("logging off", traced.ToString());
        }

        [Fact]
        public void TraceLoggerWritesTheBlockWithTheExceptionOrItsMessage()
        {
            // The long form writes a block of "Name: value" lines joined by \n, with the
            // exception's ToString after "Exception=".
            new TraceLogger(LogLevels.All).LogMessage(LogLevels.Error, "frmMain", "sam", "grid failed", new InvalidOperationException("bad row"));
            // A logger built with the extra true writes only the exception's message after
            // "Exception=".
            new TraceLogger(LogLevels.All, true).LogMessage(LogLevels.Error, "short form", new InvalidOperationException("only this"));

            string text = traced.ToString();
            Assert.Contains("LogLevel: Error\nUTC Timestamp: ", text);
            Assert.Contains("Message: grid failed\nLocation: frmMain\nUser: sam\nException=System.InvalidOperationException: bad row", text);
            Assert.Contains("Exception=only this", text);
        }

        [Fact]
        public void CompositeHandsEachMessageToEveryLoggerItHolds()
        {
            // Each file logger keeps its own level, so the composite's All level does not let Info
            // reach error.log.
            var infoLogger = new RollingFileLogger(Path.Combine(folder, "info.log"), 100, LogLevels.Info);
            var errorLogger = new RollingFileLogger(Path.Combine(folder, "error.log"), 100, LogLevels.Error);
            var composite = new CompositeLogger(new[] { infoLogger, errorLogger }, LogLevels.All);

            composite.LogMessage(LogLevels.Info, "first");
            composite.RemoveLogger(infoLogger);
            // After infoLogger is removed, "second" reaches error.log only. After
            // RemoveAllLoggers, "third" is written nowhere.
            composite.LogMessage(LogLevels.Error, "second");
            composite.RemoveAllLoggers();
            composite.LogMessage(LogLevels.Error, "third");
            // Both loggers are disposed before their files are read.
            infoLogger.Dispose();
            errorLogger.Dispose();

            Assert.Throws<ArgumentNullException>(() => composite.AddLogger(null));
            Assert.Contains("Message: first", File.ReadAllText(Path.Combine(folder, "info.log")));
            Assert.DoesNotContain("second", File.ReadAllText(Path.Combine(folder, "info.log")));
            string errors = File.ReadAllText(Path.Combine(folder, "error.log"));
            Assert.DoesNotContain("first", errors);
            Assert.Contains("Message: second", errors);
            Assert.DoesNotContain("third", errors);
        }

        [Fact]
        public void RollingFileLoggerWritesTextOrXmlAndRollsBySize()
        {
            string textLog = Path.Combine(folder, "text.log");
            string xmlLog = Path.Combine(folder, "xml.log");
            // With a limit of 1, twenty entries of over 100 characters each make the text log roll
            // over into text.*.log files beside it. The current file keeps the newest entry.
            using (var text = new RollingFileLogger(textLog, 1, LogLevels.All))
            using (var xml = new RollingFileLogger(true, xmlLog, 100, true, LogLevels.All))
            {
                for (int i = 0; i < 20; i++)
                    text.LogMessage(LogLevels.Warning, "entry " + i + new string('.', 100));
                xml.LogMessage(LogLevels.Error, "main", "a < b", new Exception("x & y"));
            }

            // Ordered by name, the first rolled file holds entry 0. The size check below expects
            // each rolled file to stay under 1224 bytes.
            string[] rolled = Directory.GetFiles(folder, "text.*.log").OrderBy(f => f).ToArray();
            Assert.NotEmpty(rolled);
            Assert.StartsWith("LogLevel: Warning\nUTC Timestamp: ", File.ReadAllText(rolled[0]));
            Assert.Contains("Message: entry 0.", File.ReadAllText(rolled[0]));
            Assert.Contains("Message: entry 19.", File.ReadAllText(textLog));
            Assert.All(rolled, f => Assert.True(new FileInfo(f).Length < 1024 + 200));
            // The XML logger writes one LogEntry element per message, with &lt; and &amp; escaped
            // in its attributes.
            Assert.Matches("^<LogEntry LogLevel=\"Error\" UtcTimestamp=\"[^\"]+\" Message=\"a &lt; b\" Location=\"main\" Exception=\"x &amp; y\" />", File.ReadAllText(xmlLog));
        }

        [Fact]
        public void EventLogLoggerWritesAnEntryOfTheLevelsType()
        {
            // A new random source name on each run lets Last find this run's own entry in the
            // Application log.
            string source = "LoggingTests" + Guid.NewGuid().ToString("N").Substring(0, 8);
            new EventLogLogger(LogLevels.All, source, true).LogMessage(LogLevels.Warning, "disk nearly full", new Exception("98%"));

            EventLogEntry entry = new EventLog("Application").Entries.Cast<EventLogEntry>().Last(e => e.Source == source);
            // The entry type follows the level, and the text carries "Message:" and "Exception:"
            // lines.
            Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
            Assert.Contains("Message: disk nearly full", entry.Message);
            Assert.Contains("Exception: 98%", entry.Message);
        }

        [Fact]
        public void EmailLoggerSendsTheEntryAsHtmlWithItsSubjectFilledIn()
        {
            // netDumbster listens on port 12525 and catches the mail. The Warning message is below
            // the Error level, so exactly one mail arrives.
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(12525))
            {
                var logger = new EmailLogger(LogLevels.Error, "app@example.com", null, null, 12525, "localhost", "$LOGLEVEL$ on $DATE$", "ops@example.com", false);
                logger.LogMessage(LogLevels.Warning, "below the level");
                logger.LogMessage(LogLevels.Error, "upload", "failed <b>");

                Assert.Equal(1, server.ReceivedEmailCount);
                SmtpMessage mail = server.ReceivedEmail[0];
                // $LOGLEVEL$ in the subject template is replaced by the level name. The body is an
                // HTML table whose cell text is HTML-encoded.
                Assert.StartsWith("Error on ", mail.Headers["Subject"]);
                Assert.Equal("ops@example.com", mail.ToAddresses[0].ToString());
                Assert.Contains("Content-Type: text/html", mail.Data);
                Assert.Contains("<tr><td>Message</td><td>failed &lt;b&gt;</td></tr>", mail.MessageParts[0].BodyData);
                Assert.Contains("<tr><td>Location</td><td>upload</td></tr>", mail.MessageParts[0].BodyData);
            }
        }

        [Fact]
        public void DatabaseLoggerBracketsNamesAndSwallowsAnUnreachableServer()
        {
            // This server is expected to be unreachable, and the one-second timeout keeps the
            // failure quick. Neither the logging calls nor Dispose may throw.
            var logger = new DatabaseLogger(LogLevels.All, "Server=localhost,1;Database=Logs;Connect Timeout=1", "Exception", "Location", "[Level]", "Message", "Logs", "User", "UtcDate");

            logger.LogMessage(LogLevels.Error, "main", "sam", "first", new Exception("down"));
            logger.LogMessage(LogLevels.Error, "second");
            logger.Dispose();

            // Table and column names come back in brackets, and an already bracketed "[Level]" is
            // not bracketed a second time.
            Assert.Equal("[Logs]", logger.TableName);
            Assert.Equal("[Level]", logger.LogLevelColumnName);
            Assert.Equal("[Message]", logger.MessageColumnName);
        }
    }
}
