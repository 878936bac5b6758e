/*
 * Starts the program: it turns on visual styles, makes sure the settings folder exists, sends
 * errors to a rolling log file in that folder, opens the statistics database on the shared
 * connection, and then runs the main window's message loop. OpenStatisticsDatabase has to finish
 * before anything touches SqlCeConnectionPool.Connection, because the account lookups and the
 * daily-count queries use that connection.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using Zaltetor.Components.Logging;
using Zaltetor.Framework.Interfaces;
using Zaltetor.Projects.Libraries.ZaltetorLib.Data;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Common;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // CreateDirectory does nothing when the folder already exists, and it has to run
            // before the log file is written into that folder.
            Directory.CreateDirectory(AppVariables.ApplicationSettingsFolderWithBackslash);
            AppVariables.Log.AddLogger(new RollingFileLogger(AppVariables.ApplicationSettingsFolderWithBackslash + "TubeToolbox.log", 1024, LogLevels.Error));
            OpenStatisticsDatabase();

            AppVariables.TheMainForm = new frmMain();
            Application.Run(AppVariables.TheMainForm);
        }

        /// <summary>
        /// Opens the statistics database on the shared connection, creating its tables from
        /// Statistics.sql when the file is new.
        /// </summary>
        internal static void OpenStatisticsDatabase()
        {
            // This is decided before the connection opens. A file that already exists is taken to
            // hold its tables, so a file without them is not filled in.
            bool isNew = !File.Exists(SqlCeConnectionPool.FileLocation);
            SqlCeConnectionPool.Connection = new SqlCeConnection(SqlCeConnectionPool.ConnectionString);
            SqlCeConnectionPool.Connection.Open();
            if (!isNew)
                return;
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Statistics.sql"));
            // The script is split on every semicolon, so no statement may contain a semicolon of
            // its own. Blank pieces, such as the one after the final semicolon, are skipped below.
            foreach (string statement in schema.Split(';'))
            {
                if (statement.Trim().Length == 0)
                    continue;
                using (SqlCeCommand command = new SqlCeCommand(statement, SqlCeConnectionPool.Connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
