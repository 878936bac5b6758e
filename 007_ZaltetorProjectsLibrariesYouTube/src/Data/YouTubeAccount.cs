/*
 * A YouTube account kept in the statistics database's Accounts table, looked up by Username on the
 * shared SqlCeConnectionPool connection.
 */
using System;
using System.Data.SqlServerCe;
using Zaltetor.Projects.Libraries.ZaltetorLib.Data;

namespace Zaltetor.Projects.Libraries.YouTubeLib.Data
{
    /// <summary>
    /// Both queries use the cmd member inherited from YouTubeDataClassBase and the shared
    /// connection. That connection must already be open, as Program.OpenStatisticsDatabase leaves
    /// it.
    /// </summary>
    public class YouTubeAccount : YouTubeDataClassBase
    {
        public string Username;
        public string Channel;
        public string Email;
        public bool SubscribedToNewsletter;

        public bool Exists()
        {
            // Any count above zero means the account exists, so duplicate rows with this Username
            // still give true.
            using (cmd = new SqlCeCommand("SELECT COUNT(*) FROM Accounts WHERE Username = @Username", SqlCeConnectionPool.Connection))
            {
                cmd.Parameters.AddWithValue("@Username", Username);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public void Delete()
        {
            // This removes every row with this Username, not just one, and matching no rows is not
            // an error.
            using (cmd = new SqlCeCommand("DELETE FROM Accounts WHERE Username = @Username", SqlCeConnectionPool.Connection))
            {
                cmd.Parameters.AddWithValue("@Username", Username);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
