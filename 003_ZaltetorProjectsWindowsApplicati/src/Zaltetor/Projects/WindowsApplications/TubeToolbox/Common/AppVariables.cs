/*
 * State shared across the program: the signed-in account, the settings, the main window, the
 * YouTube calls, the log and today's totals.
 */
using System;
using System.IO;
using Zaltetor.Components.Logging;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.Libraries.YouTubeLib.Data;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Common
{
    /// <summary>
    /// These static fields are created on first use of the class and shared by every window.
    /// Nothing here locks, so callers must coordinate their own access.
    /// </summary>
    public static class AppVariables
    {
        public static YouTubeAccount account = new YouTubeAccount();
        internal static Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// This is null until Program.Main assigns the new main window, just before
        /// Application.Run.
        /// </summary>
        public static frmMain TheMainForm;
        public static YouTubeAPI youTubeAPI = new YouTubeAPI();
        public static CompositeLogger Log = new CompositeLogger();
        public static bool IsDebugMode;
        /// <summary>
        /// The program's folder under the user's roaming application data. It ends in a separator,
        /// so a file name can be appended directly, as Program.Main does with TubeToolbox.log.
        /// </summary>
        public static string ApplicationSettingsFolderWithBackslash = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TubeToolbox") + Path.DirectorySeparatorChar;

        /// <summary>
        /// These start at zero each run. YouTubeAPI's GetDaily...Count methods return the stored
        /// counts for the same four kinds of action.
        /// </summary>
        public static int TotalMessagesSentToday;
        public static int TotalContactsAddedToday;
        public static int TotalCommentsSentToday;
        public static int TotalSubscriptionsSentToday;
    }
}
