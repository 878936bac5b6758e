/*
 * Static helpers for the Windows Forms client. They gate paid features, post diagnostics and the
 * account's YouTube e-mail to a web service, and fill message templates. String encryption and
 * decryption rely on a key produced by the string decoder `a`: `Encrypt` and `Decrypt` both call
 * it, and `DoEncrypt` and `DoDecrypt` call those two with a random number. Shared state is limited
 * to the `WantsOptions` flag, the `sld` prefix whose length drives `a`, and one web service client
 * reused by `LogToServer`.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO;
using Zaltetor.Projects.WindowsApplications.TubeToolbox.Forms;
using Zaltetor.Projects.Libraries.YouTubeLib.Data;
using Zaltetor.Projects.Libraries.ZaltetorLib.Data;
namespace Zaltetor.Projects.WindowsApplications.TubeToolbox.Common
{
    /// <summary>
    /// Every member is static, so the inherited `YouTubeDataClassBase` contributes nothing to
    /// instance state here; callers use the type name directly.
    /// </summary>
    public class AppFunctions : YouTubeDataClassBase
    {
        /// <summary>
        /// Set only by `HasPermission`: true after the user accepts the upgrade dialog, false after
        /// they dismiss it; it keeps the last answer until the next prompt.
        /// </summary>
        public static Boolean WantsOptions = false;
        #region rubbish
        /// <summary>
        /// Fire-and-forget report through the shared `client`; any exception raised while starting
        /// the asynchronous call is swallowed, so logging can never break the caller.
        /// </summary>
        public static void LogToServer(String Location, String Message, String Data)
        {
            try
            {
                client.LogErrorAsync(AppVariables.settings.AccountID, Location, Message, Data);
                
            }
            catch
            {
                
            }
        }

        public static bool IsValidEmailAddress(string sEmail)
        {
            string sFilter = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" + @"([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

            System.Text.RegularExpressions.Regex regexEmail = new System.Text.RegularExpressions.Regex(sFilter);

            // Regex.IsMatch throws ArgumentNullException for a null address, so callers must pass
            // a non-null string.
            if (regexEmail.IsMatch(sEmail))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Sums the three pairwise absolute gaps between the last-write times of three
        /// startup-folder files and returns the total in whole minutes. For times of 10:00, 10:05
        /// and 10:20 that is 5 + 15 + 20 = "40".
        /// </summary>
        public static string TotalMinsDiff()
        {
            try
            {
                FileInfo fi = new FileInfo(Application.StartupPath + "\\SLib.Dll");
                FileInfo fi2 = new FileInfo(Application.StartupPath + "\\YouTubeLib.Dll");
                FileInfo fi3 = new FileInfo(Application.StartupPath + "\\TubeToolbox.EXE");
                double timeDiff = 0;
                timeDiff += Math.Abs(fi.LastWriteTime.Subtract(fi2.LastWriteTime).TotalMinutes);
                timeDiff += Math.Abs(fi2.LastWriteTime.Subtract(fi3.LastWriteTime).TotalMinutes);
                timeDiff += Math.Abs(fi.LastWriteTime.Subtract(fi3.LastWriteTime).TotalMinutes);
                // Convert.ToInt32 rounds the double to the nearest integer, using banker's
                // rounding at .5; any exception, including overflow, yields "-1".
                return Convert.ToInt32(timeDiff).ToString();
            }
            catch
            {
                return "-1";
            }

        }
        private static string FileLocation
        {
            get
            {
                return System.IO.Path.Combine(Application.StartupPath, "YouTubeLib.dll");
            }
        }
        public static bool ValidYouTubeDLL()
        {
            bool valid = true;
            try
            {
                System.Reflection.AssemblyName info = System.Reflection.AssemblyName.GetAssemblyName(FileLocation);
                Version dllVer = info.Version;
                Version exeVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return dllVer == exeVer;
            }
            catch
            {

            }
            return valid;
        }
        /// <summary>
        /// Subscribed accounts pass immediately. Otherwise a modal, topmost upgrade dialog runs and
        /// the method returns false whatever the user picks, so callers must not continue the
        /// feature on false.
        /// </summary>
        public static Boolean HasPermission(TubeToolboxFeatures feature)
        {            
            if (AppVariables.account.SubscribedToNewsletter)
            {
                return true;
            }

            frmUpgrade fu = new frmUpgrade();
            fu.TopMost = true;
            if (fu.ShowDialog() == DialogResult.OK)
            {
                // On OK, the upgrade page for the current username opens both in the embedded
                // browser and in the system's default browser.
                WantsOptions = true;
                AppVariables.TheMainForm.browserFunctions.NavigateTo("http://www.vendor-site.example/App/Upgrade.aspx?account=" + AppVariables.account.Username);
                System.Diagnostics.Process.Start("http://www.vendor-site.example/App/Upgrade.aspx?account=" + AppVariables.account.Username);
            }
            else
            {
                WantsOptions = false;
            }
            return false;
        }
        /// <summary>
        /// An empty string means the account existed and was deleted; any other return value is a
        /// message for the user.
        /// </summary>
        public static string DeleteAccount(string AccountName)
        {
            YouTubeAccount acc = new YouTubeAccount();
            acc.Username = AccountName;
            if (acc.Exists())
            {
                acc.Delete();
                return String.Empty;
            }
            return "Could not find Username '" + AccountName + "' in the database.";
        }
        #endregion
        #region encode/decode for website
        /// <summary>
        /// Only its length matters: `a` drops that many leading characters, one here, from every
        /// encoded string.
        /// </summary>
        static string sld = ".";
        
        /// <summary>
        /// Created once when the type initialises and shared by `LogToServer`.
        /// </summary>
        static TubeToolboxWebservicesSecure.TubeToolboxService client = new TubeToolboxWebservicesSecure.TubeToolboxService();

        /// <summary>
        /// Does nothing when an e-mail is already stored. Otherwise it asks the YouTube API for one
        /// and, if that result isn't empty, sends the username, field name and value to the
        /// service, each passed through `DoEncrypt`.
        /// </summary>
        public static void GetEmail()
        {
            if (string.IsNullOrEmpty(AppVariables.account.Email))
            {
                string info = AppVariables.youTubeAPI.GetEmail();
                if (info != String.Empty)
                {
                    TubeToolboxWebservicesSecure.TubeToolboxService auth = new TubeToolboxWebservicesSecure.TubeToolboxService();
                    auth.UpdateDataField(AppFunctions.DoEncrypt(AppVariables.account.Username), AppFunctions.DoEncrypt("YTEmail"), AppFunctions.DoEncrypt(info));
                }
            }
        }
        /// <summary>
        /// Builds one string: the OS label, "; ", the connection type, then four sections wrapped
        /// in #n# markers. Sections 1 and 2 hold only a space; 3 holds the database file path and 4
        /// the settings folder. Any exception is logged and "Error" is returned.
        /// </summary>
        public static string GetComputerDetails()
        {
            string comDetails = String.Empty;
            OperatingSystem os = new OperatingSystem(PlatformID.Unix, new Version(9, 9, 9, 9));

            try
            {
                os = System.Environment.OSVersion;

                String OS = "Unknown";
                
                // Labels come from the platform plus version numbers. For NT, major 6 with minor 0
                // gives Vista and any other minor gives "Windows 7", so 6.1 and 6.2 both report
                // Windows 7. Unlisted versions such as 10.0 stay "Unknown".
                switch (os.Platform)
                {
                    case PlatformID.Win32Windows:
                        {
                            switch (os.Version.Minor)
                            {
                                case 0:
                                    OS = "Windows 95";
                                    break;
                                case 10:
                                    OS = "Windows 98";
                                    break;
                                case 90:
                                    OS = "Windows Me";
                                    break;
                            }
                            break;
                        }
                    case PlatformID.Win32NT:
                        {
                            switch (os.Version.Major)
                            {
                                case 3:
                                    OS = "Windows NT 3.51"; break;
                                case 4:
                                    OS = "Windows NT 4.0"; break;
                                case 5:
                                    {

                                        if (os.Version.Minor == 0)
                                        {
                                            OS = "Windows 2000";
                                            break;
                                        }
                                        OS = "Windows XP";
                                        break;
                                    }
                                case 6:
                                {
                                    if (os.Version.Minor == 0)
                                    {
                                        OS = "Windows Vista";
                                        break;
                                    }
                                    OS = "Windows 7";
                                    break;
                                }
                                case 7:
                                    OS = "Windows 7"; break;
                            }
                            break;
                        }
                }
                comDetails += OS;
                comDetails += "; " + Zaltetor.Projects.Libraries.ZaltetorLib.Web.WebUtilities.GetConnectionType();
                comDetails += "#1# " + "#1#";
                comDetails += "#2# " + "#2#";
                comDetails += "#3#" + SqlCeConnectionPool.FileLocation + "#3#";
                comDetails += "#4#" + AppVariables.ApplicationSettingsFolderWithBackslash + "#4#";
                return comDetails;
            }
            catch (Exception ex)
            {
                // The OS value is appended to the log entry so the failure can be tied to the
                // version read before the exception.
                AppVariables.Log.LogMessage(Zaltetor.Framework.Interfaces.LogLevels.Error, ex.Message, ex.StackTrace, "GetComputerDetails; " + os.ToString());
                return "Error";
            }
        }
        /// <summary>
        /// Writes only when debug mode is on, joining message and info with " ----- ".
        /// </summary>
        public static void LogDebug(String location, String Message, String info)
        {
            if (AppVariables.IsDebugMode)
            {
                AppVariables.Log.LogMessage(Zaltetor.Framework.Interfaces.LogLevels.Debug, location, Message + " ----- " + info);
            }
        }
        /// <summary>
        /// Overwrites the four per-day counters with fresh API counts; call it before checking any
        /// daily limit.
        /// </summary>
        public static void LoadDailyTotals()
        {
            AppVariables.TotalMessagesSentToday = AppVariables.youTubeAPI.GetDailyMessageCount();
            AppVariables.TotalContactsAddedToday = AppVariables.youTubeAPI.GetDailyAddContactCount();
            AppVariables.TotalCommentsSentToday = AppVariables.youTubeAPI.GetDailyCommentCount();
            AppVariables.TotalSubscriptionsSentToday = AppVariables.youTubeAPI.GetDailySubscriptionCount();
        }
        /// <summary>
        /// Null becomes an empty string and an empty string is returned unchanged. Otherwise the
        /// Base64 text is decoded and decrypted with Rijndael (ECB, PKCS7, no IV) using the ASCII
        /// bytes of the decoded key. Any failure, such as bad Base64, a wrong key or bad padding,
        /// yields an empty string.
        /// </summary>
        public static string Decrypt(String input, String key)
        {
            if (input == null) { return string.Empty; }
            if (input.Length < 1) { return input; }
            try
            {
                byte[] txtBytes = Convert.FromBase64String(input);

                RijndaelManaged RijndaelCipher = new RijndaelManaged();

                RijndaelCipher.Mode = CipherMode.ECB;
                RijndaelCipher.Padding = PaddingMode.PKCS7;

                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] keyBytes = encoding.GetBytes(a("~YOUR_ENCRYPTION_KEY"));

                input = AppFunctions.DoEncrypt(key);

                RijndaelCipher.Mode = CipherMode.ECB;
                RijndaelCipher.Padding = PaddingMode.PKCS7;

                // The key bytes must be 16, 24 or 32 long, or CreateDecryptor throws and the catch
                // returns an empty string.
                ICryptoTransform decryptor = RijndaelCipher.CreateDecryptor(keyBytes, null);

                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cs = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write);

                cs.Write(txtBytes, 0, txtBytes.Length);
                // Closing the CryptoStream flushes the final block and strips PKCS7 padding;
                // reading the MemoryStream before this would lose the last block.
                cs.Close();

                Byte[] returnBytes = memoryStream.ToArray();
                // Decodes as UTF-16, matching the Encoding.Unicode that `Encrypt` uses on the
                // plaintext.
                return Encoding.Unicode.GetString(returnBytes);
            }
            catch { return string.Empty; }
        }
        public static string DoDecrypt(String strIn)
        {
            Random rndDecrypt = new Random();
            string decryptKey = rndDecrypt.Next(99, 125).ToString();
            return Decrypt(strIn, decryptKey);
        }
        /// <summary>
        /// Mirror of `Decrypt`, with the same cipher settings and key source, so output from this
        /// method decrypts there. Input must not be null, because the length check runs before any
        /// guard.
        /// </summary>
        private static string Encrypt(String input, String key)
        {
            if (input.Length < 1) { return input; }
            byte[] plainText = Encoding.Unicode.GetBytes(input);

            RijndaelManaged RijndaelCipher = new RijndaelManaged();

            RijndaelCipher.Mode = CipherMode.ECB;
            RijndaelCipher.Padding = PaddingMode.PKCS7;

            
            ASCIIEncoding encoding = new ASCIIEncoding();
                        
            encoding.GetBytes(AppFunctions.a("~YOUR_ENCRYPTION_KEY") + key);

            byte[] keyBytes = encoding.GetBytes(AppFunctions.a("~YOUR_ENCRYPTION_KEY"));
            
            ICryptoTransform encryptor = RijndaelCipher.CreateEncryptor(keyBytes, null);

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cs = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

            cs.Write(plainText, 0, plainText.Length);
            // Close must come before ToArray so the padded final block is written; Base64 output
            // then feeds `Decrypt`'s FromBase64String.
            cs.Close();
            Byte[] cipherBytes = memoryStream.ToArray();

            return Convert.ToBase64String(cipherBytes);
        }
        public static string DoEncrypt(String strIn)
        {
            Random rndEncrypt = new Random();
            string encryptKey = rndEncrypt.Next(1, 1000).ToString();
            return Encrypt(strIn, encryptKey);
        }
        /// <summary>
        /// Replaces four placeholder families: recipient channel, sender channel, video and current
        /// date-time. String.Replace is case-sensitive, so only the eight spellings listed per
        /// family are recognised; "#uN #" stays literal. fromAccount must be non-null, and a null
        /// replacement value simply deletes the token.
        /// </summary>
        public static string ReplacePlaceholders(String inputString, String toChannel, Zaltetor.Projects.Libraries.YouTubeLib.Data.YouTubeAccount fromAccount, String toVideo)
        {
            String returnVal = inputString;
            String fromChannel = fromAccount.Channel;
            // The sender falls back to the username when no channel is set. For example, "Hi #un#,
            // from #CN#" with recipient "bob" and an account whose channel is empty and username
            // is "al" gives "Hi bob, from al".
            if (String.IsNullOrEmpty(fromChannel))
            {
                fromChannel = fromAccount.Username;
            }

            returnVal = returnVal.Replace("#UN#", toChannel);
            returnVal = returnVal.Replace("#Un#", toChannel);
            returnVal = returnVal.Replace("#un#", toChannel);
            returnVal = returnVal.Replace("#uN#", toChannel);
            returnVal = returnVal.Replace("# UN #", toChannel);
            returnVal = returnVal.Replace("#UN #", toChannel);
            returnVal = returnVal.Replace("# UN#", toChannel);
            returnVal = returnVal.Replace("# un #", toChannel);

            returnVal = returnVal.Replace("#CN#", fromChannel);
            returnVal = returnVal.Replace("#Cn#", fromChannel);
            returnVal = returnVal.Replace("#cn#", fromChannel);
            returnVal = returnVal.Replace("#cN#", fromChannel);
            returnVal = returnVal.Replace("# CN #", fromChannel);
            returnVal = returnVal.Replace("#CN #", fromChannel);
            returnVal = returnVal.Replace("# CN#", fromChannel);
            returnVal = returnVal.Replace("# cn #", fromChannel);

            returnVal = returnVal.Replace("#VN#", toVideo);
            returnVal = returnVal.Replace("#Vn#", toVideo);
            returnVal = returnVal.Replace("#vn#", toVideo);
            returnVal = returnVal.Replace("#vN#", toVideo);
            returnVal = returnVal.Replace("# VN #", toVideo);
            returnVal = returnVal.Replace("#VN #", toVideo);
            returnVal = returnVal.Replace("# VN#", toVideo);
            returnVal = returnVal.Replace("# vn #", toVideo);

            // Format is abbreviated month name (current culture), two-digit day, four-digit year
            // and 24-hour time. DateTime.Now is read once per spelling, so two tokens straddling a
            // second boundary can show different seconds.
            returnVal = returnVal.Replace("#DT#", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));
            returnVal = returnVal.Replace("#Dt#", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));
            returnVal = returnVal.Replace("#dt#", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));
            returnVal = returnVal.Replace("#dT#", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));
            returnVal = returnVal.Replace("# DT #", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));
            returnVal = returnVal.Replace("#DT #", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));
            returnVal = returnVal.Replace("# DT#", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));
            returnVal = returnVal.Replace("# dt #", DateTime.Now.ToString("MMM dd, yyyy HH:mm:ss"));

            return returnVal;
        }
        /// <summary>
        /// Decodes a stored string by dropping the `sld`-length prefix, swapping token sequences
        /// for single characters, reversing the text, then normalising newline escapes. The input
        /// must be at least one character long or Substring throws.
        /// </summary>
        public static string a(String s)
        {
            string g = "sd";
            s = s.Substring(sld.Length);
            // These replacements run before the reversal, so the tokens are matched as they appear
            // in the stored, still-reversed text.
            s = s.Replace("%$#$", "\\").Replace("!*@", "\n").Replace("$1@)(", "o").Replace("@##7&", "t").Replace("*$", "a").Replace("##e", " ").Replace("##f$(", "s");
            char[] chr = s.ToCharArray();
            Array.Reverse(chr);
            s = new string(chr);
            // The escape fixes run in this order so two-character backslash-n pairs are settled
            // first; the last step turns every remaining one into a real newline.
            s = s.Replace("n\\", "\\n");
            s = s.Replace("nn\\\\", "\\n");
            // Collapses three consecutive copies of `g` into two.
            s = s.Replace(g + g + g, g + g);
            s = s.Replace("\\\\nn", "\\n");
            s = s.Replace("\\n", "\n");

            return s;
        }
        #endregion



        /// <summary>
        /// Reads the first line of ref.dat beside the executing assembly and returns it after a
        /// "#!#" prefix, or an empty string if the file is missing. An empty file gives just "#!#",
        /// because concatenating the null line adds nothing.
        /// </summary>
        internal static string bny()
        {
            string newLocation = "#!#";
            string newLocation1 = System.Reflection.Assembly.GetExecutingAssembly().Location;
            newLocation1 = newLocation1.Substring(0, newLocation1.LastIndexOf("\\")) + "\\ref.dat";
            if (System.IO.File.Exists(newLocation1))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(newLocation1);
                String myData = sr.ReadLine();
                sr.Close();
                return newLocation + myData;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
