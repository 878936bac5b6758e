/*
 * Exercises the application's helper functions with a fresh working folder for each test. The
 * constructor creates a temporary directory, makes it the current directory and opens the
 * statistics database there. Dispose disposes the shared pooled connection, restores the directory
 * and deletes the folder. Tests seed rows through Execute, or run a local HTTP listener, a
 * WinForms timer that answers a modal dialog, or the vendor service host. Several set static
 * AppVariables and HttpSession values, and some of these are reset in finally blocks so they do
 * not outlive the test.
 */
using System;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zaltetor.Components.Logging;
using Zaltetor.Framework.Interfaces;
using Zaltetor.Projects.Libraries.YouTubeLib;
using Zaltetor.Projects.Libraries.YouTubeLib.Data;
using Zaltetor.Projects.Libraries.ZaltetorLib.Data;
using Zaltetor.Projects.Libraries.ZaltetorLib.Web;
using Zaltetor.Projects.WindowsApplications.TubeToolbox;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Common;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;

namespace TubeToolbox.Tests
{
    public class AppFunctionsTests : IDisposable
    {
        /// <summary>
        /// Saved before the constructor changes it, because the current directory belongs to the
        /// whole process and Dispose must put it back.
        /// </summary>
        private readonly string previousDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder and
        /// database file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "appfunctions-" + Guid.NewGuid().ToString("N"));

        public AppFunctionsTests()
        {
            Directory.CreateDirectory(folder);
            // Must come before the database is opened: the connection string names the relative
            // path .\Statistics.sdf, and the test at the end checks that the file lands in this
            // folder.
            Environment.CurrentDirectory = folder;
            Program.OpenStatisticsDatabase();
        }

        public void Dispose()
        {
            // The pooled connection is disposed first so the database file is released before the
            // folder holding it is deleted.
            SqlCeConnectionPool.Connection.Dispose();
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(folder, true);
        }

        private static void Execute(string sql, params object[] values)
        {
            using (var command = new SqlCeCommand(sql, SqlCeConnectionPool.Connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void EmailPatternAcceptsPlainAndBracketedAddressesOnly()
        {
            // Dots, hyphens and underscores in the local part pass, as does an IP address in
            // brackets. A six-letter top-level domain, a one-letter one, a missing @ and a plus
            // tag are all expected to fail.
            Assert.True(AppFunctions.IsValidEmailAddress("first.last-name_1@mail.example.com"));
            Assert.True(AppFunctions.IsValidEmailAddress("sam@[192.168.1.20]"));
            Assert.False(AppFunctions.IsValidEmailAddress("sam@example.museum"));
            Assert.False(AppFunctions.IsValidEmailAddress("sam@example.c"));
            Assert.False(AppFunctions.IsValidEmailAddress("sam.example.com"));
            Assert.False(AppFunctions.IsValidEmailAddress("sam+tag@example.com"));
        }

        [Fact]
        public void PlaceholdersAreReplacedInEverySpellingAndTheChannelFallsBackToTheUsername()
        {
            var from = new YouTubeAccount { Username = "samuser" };
            // The first eight pieces are UN in different cases and spacings, and every one of them
            // should become the recipient name. The CN forms give the channel, which falls back to
            // the sender's username because Channel is unset. VN gives the last argument, and DT
            // gives the current time.
            string text = "#UN#|#Un#|#un#|#uN#|# UN #|#UN #|# UN#|# un #|#CN#|# cn #|#VN#|# vn #|#DT#";

            string[] parts = AppFunctions.ReplacePlaceholders(text, "alex", from, "Cats").Split('|');

            Assert.All(parts.Take(8), p => Assert.Equal("alex", p));
            Assert.Equal(new[] { "samuser", "samuser", "Cats", "Cats" }, parts.Skip(8).Take(4));
            // DT is checked by parsing with the format "MMM dd, yyyy HH:mm:ss" rather than by
            // comparing strings, because the clock moves between the call and the check.
            Assert.True(DateTime.TryParseExact(parts[12], "MMM dd, yyyy HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out _));
            // Once Channel is set it wins over the username, and the mixed-case "#Cn#" is replaced
            // too.
            from.Channel = "SamChannel";
            Assert.Equal("SamChannel", AppFunctions.ReplacePlaceholders("#Cn#", "alex", from, "Cats"));
        }

        [Fact]
        public void DeleteAccountRemovesOnlyThatAccountAndReportsAMissingOne()
        {
            // Two accounts are seeded so the test can show that deleting one leaves the other in
            // place. The second has null Channel and Email.
            Execute("INSERT INTO Accounts (Username, Channel, Email) VALUES (@p0, @p1, @p2)", "sam", "SamChannel", "sam@example.com");
            Execute("INSERT INTO Accounts (Username, Channel, Email) VALUES (@p0, @p1, @p2)", "alex", null, null);

            // Success is reported as an empty string. Deleting the same name again gives the
            // not-found message instead of throwing.
            Assert.Equal("", AppFunctions.DeleteAccount("sam"));
            Assert.False(new YouTubeAccount { Username = "sam" }.Exists());
            Assert.True(new YouTubeAccount { Username = "alex" }.Exists());
            Assert.Equal("Could not find Username 'sam' in the database.", AppFunctions.DeleteAccount("sam"));
        }

        [Fact]
        public void DailyTotalsCountTodaysActionsOfEachKind()
        {
            // Four actions stamped with the current time should count toward today: two messages,
            // one contact and one comment.
            DateTime now = DateTime.Now;
            foreach (var action in new[] { UserActionTypes.Message, UserActionTypes.Message, UserActionTypes.AddContact, UserActionTypes.Comment })
                Execute("INSERT INTO UserActions (Username, ActionType, ActionDate) VALUES (@p0, @p1, @p2)", "sam", (int)action, now);
            // A message one second before today began, and a subscription from the day before,
            // must both be left out. Otherwise the message total would be 3 and the subscription
            // total 1.
            Execute("INSERT INTO UserActions (Username, ActionType, ActionDate) VALUES (@p0, @p1, @p2)", "sam", (int)UserActionTypes.Message, DateTime.Today.AddSeconds(-1));
            Execute("INSERT INTO UserActions (Username, ActionType, ActionDate) VALUES (@p0, @p1, @p2)", "sam", (int)UserActionTypes.Subscription, DateTime.Today.AddDays(-1));

            AppFunctions.LoadDailyTotals();

            Assert.Equal(2, AppVariables.TotalMessagesSentToday);
            Assert.Equal(1, AppVariables.TotalContactsAddedToday);
            Assert.Equal(1, AppVariables.TotalCommentsSentToday);
            Assert.Equal(0, AppVariables.TotalSubscriptionsSentToday);
        }

        [Fact]
        public void GetEmailReadsTheSettingsPageThroughTheProxyThenStopsAtTheWithheldKey()
        {
            // This local listener acts as the proxy that HttpSession is pointed at below. Because
            // requests come through a proxy, RawUrl holds the full absolute URL that was asked
            // for.
            var proxy = new HttpListener();
            proxy.Prefixes.Add("http://*:18733/");
            proxy.Start();
            string requested = null, agent = null;
            // The listener thread reads this value on every request, so changing it later makes
            // the following replies fail with 503.
            var status = HttpStatusCode.OK;
            new Thread(() =>
            {
                while (proxy.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once proxy.Close runs in the finally block, which ends the
                    // thread. IsBackground also stops the thread from keeping the test process
                    // alive.
                    try { context = proxy.GetContext(); } catch (HttpListenerException) { return; }
                    requested = context.Request.RawUrl;
                    agent = context.Request.UserAgent;
                    context.Response.StatusCode = (int)status;
                    // Every reply carries the same page with an email input field, whatever URL
                    // was asked for.
                    context.Response.Close(Encoding.UTF8.GetBytes("<input name=\"email\" value=\"sam.smith@example.com\" />"), false);
                }
            }) { IsBackground = true }.Start();
            HttpSession.Static_IP_Address = "localhost";
            HttpSession.Static_IP_Port = 18733;
            try
            {
                AppVariables.account = new YouTubeAccount { Username = "sam" };

                // With no email stored, GetEmail is expected to fetch the settings page through
                // the proxy and then throw CryptographicException. The next two assertions show
                // the request and the user agent were already sent before the throw.
                Assert.Throws<CryptographicException>(() => AppFunctions.GetEmail());
                Assert.Equal(YouTubeConstants.URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_EMAIL_OPTIONS, requested);
                Assert.Equal(HttpSession._userAgent, agent);
                // The API call on its own reads the address from the value of the page's email
                // input.
                Assert.Equal("sam.smith@example.com", AppVariables.youTubeAPI.GetEmail());

                status = HttpStatusCode.ServiceUnavailable;
                // With the proxy answering 503, a direct Get reports HasException and the message
                // "503 - Service Unavailable". The API's GetEmail then gives an empty string
                // instead of throwing.
                HttpSession.HttpNavigationResult failed = new HttpSession().Get(YouTubeConstants.URL_YOUTUBE_MY_ACCOUNT_ACCOUNT_SETTINGS_EMAIL_OPTIONS);
                Assert.True(failed.HasException);
                Assert.Equal("503 - Service Unavailable", failed.ErrorMessage);
                Assert.Equal("", AppVariables.youTubeAPI.GetEmail());

                // Once the account has an email, GetEmail makes no request at all, so requested
                // stays null.
                AppVariables.account.Email = "known@example.com";
                requested = null;
                AppFunctions.GetEmail();
                Assert.Null(requested);
            }
            finally
            {
                // Done in finally so the proxy address does not carry over to later tests, even
                // when an assertion fails.
                HttpSession.Static_IP_Address = "";
                proxy.Close();
            }
        }

        [Fact]
        public void NavigationErrorsFallIntoTheirGroups()
        {
            // A fresh result has no server error, and its debug string is the "Other error: "
            // prefix with nothing after it.
            var result = new HttpSession.HttpNavigationResult();
            Assert.False(result.HasServerError);
            Assert.Equal("Other error: ", result.ServerErrorDebugString);
            foreach (string server in new[] { "500 - Internal Server Error", "502 - Bad Gateway", "503 - Service Unavailable", "604 - Connection Closed" })
            {
                result.ErrorMessage = server;
                Assert.True(result.HasServerError);
                Assert.Equal("Server error detected: " + server, result.ServerErrorDebugString);
            }
            // The 703 and 705 messages also count for HasServerError, but they are labelled as
            // low-level errors rather than server errors.
            foreach (string lowLevel in new[] { "703 - HttpException", "705 - SocketException" })
            {
                result.ErrorMessage = lowLevel;
                Assert.True(result.HasServerError);
                Assert.Equal("Low level error: " + lowLevel, result.ServerErrorDebugString);
            }
            // 405 is listed with both an en dash and a hyphen. Neither form, nor 402, 404 or 992,
            // counts as a server error.
            foreach (string other in new[] { "402 - Must Authenticate with Proxy", "404 - Page not Found", "405 – Method Not Allowed", "405 - Method Not Allowed", "992 - Service Unavailable" })
            {
                result.ErrorMessage = other;
                Assert.False(result.HasServerError);
            }
            // Has405Error is checked with the en-dash spelling.
            result.ErrorMessage = "405 – Method Not Allowed";
            Assert.True(result.Has405Error);
        }

        [Fact]
        public void HasPermissionAlwaysAsksToUpgradeAndRecordsTheAnswer()
        {
            // An account and a main form are set up before HasPermission is called, because
            // HasPermission shows the upgrade dialog.
            AppVariables.account = new YouTubeAccount { Username = "sam" };
            AppVariables.TheMainForm = new frmMain();

            // The default feature value is passed, and both Cancel and OK return false. Only
            // WantsOptions records which button was pressed.
            Assert.False(AnswerUpgrade(upgrade => upgrade.btnCancel));
            Assert.False(AppFunctions.WantsOptions);
            // The system browser opens through xdg-open; where none can open it, Process.Start throws after the choice is kept.
            Assert.False(AnswerUpgrade(upgrade => upgrade.btnOk));
            Assert.True(AppFunctions.WantsOptions);
        }

        /// <summary>
        /// HasPermission blocks this thread in a modal dialog, so the answer is given from a
        /// WinForms timer. Its Tick runs on this same thread through the dialog's message loop.
        /// </summary>
        private static bool AnswerUpgrade(Func<frmUpgrade, Button> choice)
        {
            // Every 50 ms the timer searches the open forms for a visible upgrade form.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmUpgrade upgrade && upgrade.Visible)
                    {
                        // The timer is stopped before the click so a later tick cannot press a
                        // button a second time.
                        timer.Stop();
                        choice(upgrade).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            bool permitted = false;
            // permitted stays false if HasPermission throws. Record.Exception keeps the exception
            // so the next check can inspect it.
            Exception browser = Record.Exception(() => permitted = AppFunctions.HasPermission(default(TubeToolboxFeatures)));
            timer.Dispose();
            // The only failure allowed is a Win32Exception, which is what Process.Start throws
            // when the browser cannot be started.
            Assert.True(browser == null || browser is System.ComponentModel.Win32Exception);
            return permitted;
        }

        [Fact]
        public void LogToServerReachesTheVendorService()
        {
            // Starts the vendor service host, which writes each logged operation as a line in its
            // record file.
            VendorServiceHost.Start();
            AppFunctions.LogToServer("frmMain", "grid failed", "row 3");

            // The expected record line is the operation name followed by the value of each element
            // of the SOAP request, all joined by tabs, starting with 0 and then the three
            // arguments.
            string expected = "LogError\t0\tfrmMain\tgrid failed\trow 3";
            // The record line can appear after LogToServer returns, so the test polls up to 100
            // times, 100 ms apart, which is about ten seconds.
            for (int i = 0; i < 100 && !(File.Exists(VendorServiceHost.RecordFile) && File.ReadAllText(VendorServiceHost.RecordFile).Contains(expected)); i++)
                Thread.Sleep(100);
            Assert.Contains(expected, File.ReadAllText(VendorServiceHost.RecordFile));
        }

        [Fact]
        public void LogDebugWritesOnlyInDebugMode()
        {
            // A TraceLogger at level All is added to the application's log, and its output is
            // caught by a trace listener writing to a StringWriter.
            var traced = new StringWriter();
            var listener = new TextWriterTraceListener(traced);
            var logger = new TraceLogger(LogLevels.All);
            Trace.Listeners.Add(listener);
            AppVariables.Log.AddLogger(logger);
            try
            {
                AppFunctions.LogDebug("frmMain", "quiet", "first");
                AppVariables.IsDebugMode = true;
                AppFunctions.LogDebug("frmMain", "loud", "second");
            }
            finally
            {
                // Debug mode is switched off and the logger and listener are removed in finally,
                // so other tests neither run in debug mode nor have their output captured here.
                AppVariables.IsDebugMode = false;
                AppVariables.Log.RemoveLogger(logger);
                Trace.Listeners.Remove(listener);
            }

            Assert.DoesNotContain("quiet", traced.ToString());
            // Only the call made while debug mode was on is written, with its message and detail
            // joined by " ----- ".
            Assert.Contains("Message: loud ----- second", traced.ToString());
        }

        [Fact]
        public void ComputerDetailsNameTheSystemConnectionDatabaseAndSettingsFolder()
        {
            // The details string is expected to start with "Unknown; " and the connection type.
            // Then come #1# and #2# sections holding a single space each, the database location
            // inside #3#, and the settings folder inside #4#.
            string details = AppFunctions.GetComputerDetails();

            Assert.Equal("Unknown; " + WebUtilities.GetConnectionType() + "#1# #1##2# #2##3#" + SqlCeConnectionPool.FileLocation + "#3##4#" + AppVariables.ApplicationSettingsFolderWithBackslash + "#4#", details);
            Assert.Equal(@".\Statistics.sdf", SqlCeConnectionPool.FileLocation);
            Assert.Equal(@"Data Source=.\Statistics.sdf;min pool size=5;max pool size=15;Encrypt=TRUE", SqlCeConnectionPool.ConnectionString);
            // The relative backslash path resolves to Statistics.sdf inside this test's working
            // folder.
            Assert.True(File.Exists(Path.Combine(folder, "Statistics.sdf")));
        }

        [Fact]
        public void TimesAndVersionAreReadFromTheFilesBesideTheProgram()
        {
            string Beside(string name) => Path.Combine(Application.StartupPath, name);
            var time = new DateTime(2026, 1, 2, 3, 4, 0);
            // Sets the write times of real files beside the test program: the first library is ten
            // minutes newer than the other two files, which share the same time.
            File.SetLastWriteTime(Beside("SLib.dll"), time.AddMinutes(10));
            File.SetLastWriteTime(Beside("YouTubeLib.dll"), time);
            File.SetLastWriteTime(Beside("TubeToolbox.exe"), time);

            // With this layout TotalMinsDiff is expected to return the string "20", and
            // ValidYouTubeDLL to return true.
            Assert.Equal("20", AppFunctions.TotalMinsDiff());
            Assert.True(AppFunctions.ValidYouTubeDLL());
        }
    }
}
