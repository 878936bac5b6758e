/*
 * Account-level calls on YouTube and on the app's own statistics: today's actions of each kind,
 * counted in the statistics database's UserActions table, and the signed-in account's e-mail
 * address, read from YouTube's e-mail settings page.
 */
using System;
using System.Data.SqlServerCe;
using System.Text.RegularExpressions;
using Zaltetor.Projects.Libraries.ZaltetorLib.Data;
using Zaltetor.Projects.Libraries.ZaltetorLib.Web;

namespace Zaltetor.Projects.Libraries.YouTubeLib
{
    public class YouTubeAPI
    {
        internal HttpSession session = new HttpSession();

        public int GetDailyMessageCount()
        {
            return GetDailyCount(UserActionTypes.Message);
        }

        public int GetDailyAddContactCount()
        {
            return GetDailyCount(UserActionTypes.AddContact);
        }

        public int GetDailyCommentCount()
        {
            return GetDailyCount(UserActionTypes.Comment);
        }

        public int GetDailySubscriptionCount()
        {
            return GetDailyCount(UserActionTypes.Subscription);
        }

        /// <summary>
        /// The address shown on the e-mail settings page, or "" when the page can't be had or
        /// shows none.
        /// </summary>
        public string GetEmail()
        {
            HttpSession.HttpNavigationResult result = session.Get(YouTubeConstants.URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_EMAIL_OPTIONS);
            if (result.HasException || result.HasEmptyResponse)
                return String.Empty;
            Match email = Regex.Match(result.ResponseHtml, @"[a-zA-Z0-9_\-\.]+@([a-zA-Z0-9\-]+\.)+[a-zA-Z]{2,}");
            return email.Success ? email.Value : String.Empty;
        }

        private static int GetDailyCount(UserActionTypes actionType)
        {
            using (SqlCeCommand cmd = new SqlCeCommand("SELECT COUNT(*) FROM UserActions WHERE ActionType = @ActionType AND ActionDate >= @Today AND ActionDate < @Tomorrow", SqlCeConnectionPool.Connection))
            {
                cmd.Parameters.AddWithValue("@ActionType", (int)actionType);
                cmd.Parameters.AddWithValue("@Today", DateTime.Today);
                cmd.Parameters.AddWithValue("@Tomorrow", DateTime.Today.AddDays(1));
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
