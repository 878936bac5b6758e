/*
 * Holds static logging state: a log file name, an enabled flag and the last error message, which
 * ErrorMessage exposes read-only. LogType lists the levels an entry can carry.
 */
using System;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace Zaltetor.Projects.Libraries.ZaltetorLib.Logging {
    public class LoggerOld {
        internal static string logFileName = "ErrorBase.txt";
        internal static bool loggingEnabled;
        internal static string lastErrorMessage;

        /// <summary>
        /// Variable that holds the last error message.
        /// </summary>
        public static string ErrorMessage {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return lastErrorMessage; }
        }

        private static string LogFilePath {
            // Environment.CurrentDirectory is read on each get, so the path follows any change of
            // the process's working directory.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return Environment.CurrentDirectory + @"\data\" + logFileName; }
        }
    }

    public enum LogType {
        Info,
        Warning,
        Error,
        Critial,
        PageSource
    }
}
