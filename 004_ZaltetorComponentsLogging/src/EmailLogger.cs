using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using Zaltetor.Framework.Interfaces;

namespace Zaltetor.Components.Logging
{
    /// <summary>
    ///  Class that uses SMTP server and MailMessage - mechanisms - < see cref="ILogger"/>.
    /// </summary>
    public class EmailLogger : Logger
    {
        #region - [Fields] -

        private string _networkPassword;
        private string _networkUser;
        private int _smtpPort = 25;
        #endregion

        #region - Public Properties -

        /// <summary>
        /// This property is the address that email messages are sent from.
        /// This must be a valid email address.
        /// </summary>
        public string FromAddress { get; set; }

        private NetworkCredential NetworkCredentials { get; set; }
        /// <summary>
        /// This property is the network password for the user.
        /// </summary>
        public string NetworkPassword
        {
            get { return _networkPassword; }
            private set { _networkPassword = value; }
        }
        /// <summary>
        /// This property is the network user name to be used for email notification in situation where the SMTP server requires authentication.
        /// </summary>
        public string NetworkUser
        {
            get { return _networkUser; }
            private set { _networkUser = value; }
        }

        private SmtpClient SmtpClient { get; set; }
        /// <summary>
        /// This property gets or sets the SMTP port to be used. The default is 25.
        /// </summary>
        public int SmtpPort
        {
            get { return _smtpPort; }
            private set { _smtpPort = value; }
        }

        /// <summary>
        /// This property gets or sets the SMTP Server to be used. This must be a valid name of a mail server on the network to work.
        /// </summary>
        public string SmtpServer { get; private set; }

        /// <summary>
        /// This property is the subject of the emails that are sent. The property allows two variables that can be embedded in the subject.
        /// $DATE$ = The date of the warning.
        /// $LOGLEVEL$ = The log level of the warning
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// This property is the address that email messages are sent to. This must be a valid email address.
        /// </summary>
        public string ToAddress { get; set; }

        #endregion

        #region - Class Constructors -
        /// <summary>
        /// Default Class Constructor
        /// </summary>
        /// <param name="smtpServer">This property gets or sets the SMTP Server to be used. This must be a valid name of a mail server on the network to work.</param>
        public EmailLogger(LogLevels logLevel, string fromAddress, string smtpServer, string subject, string toAddress, bool includeExceptionMessageOnly)
        {
            this.LogLevel = logLevel;
            this.FromAddress = fromAddress;
            this.SmtpServer = smtpServer;
            this.Subject = subject;
            this.ToAddress = toAddress;
            this.IncludeExceptionMessageOnly = includeExceptionMessageOnly;

            this.ConfigureNeworkCredentials();
            this.ConfigureSmtpClient();
        }

        /// <summary>
        /// Default Class Constructor
        /// </summary>
        /// <param name="networkPassword">This property is the network password for the user.</param>
        /// <param name="networkUser">This property is the network user name to be used for email notification in situation where the SMTP server requires authentication.</param>
        /// <param name="smtpPort">This property gets or sets the SMTP port to be used. The default is 25.</param>
        /// <param name="smtpServer">This property gets or sets the SMTP Server to be used. This must be a valid name of a mail server on the network to work.</param>
        public EmailLogger(LogLevels logLevel, string fromAddress, string networkPassword, string networkUser, int smtpPort, string smtpServer, string subject, string toAddress, bool includeExceptionMessageOnly)
        {
            this.LogLevel = logLevel;
            this.FromAddress = fromAddress;
            this.NetworkUser = networkUser;
            this.NetworkPassword = networkPassword;
            if (smtpPort > 0)
                this.SmtpPort = smtpPort;
            this.SmtpServer = smtpServer;
            this.Subject = subject;
            this.ToAddress = toAddress;
            this.IncludeExceptionMessageOnly = includeExceptionMessageOnly;

            this.ConfigureNeworkCredentials();
            this.ConfigureSmtpClient();
        }
        #endregion

        #region - [Methods] > Private >  -

        private void ConfigureNeworkCredentials()
        {
            if (string.IsNullOrEmpty(this.NetworkUser) || string.IsNullOrEmpty(this.NetworkPassword))
            {
                this.NetworkCredentials = null;
                if (this.SmtpClient != null)
                {
                    this.SmtpClient.Credentials = null;
                    this.SmtpClient.UseDefaultCredentials = true;
                }
            }
            else
            {
                this.NetworkCredentials = new NetworkCredential(this.NetworkUser, this.NetworkPassword);
                if (this.SmtpClient != null)
                {
                    this.SmtpClient.Credentials = this.NetworkCredentials;
                    this.SmtpClient.UseDefaultCredentials = false;
                }
            }
        }
        private void ConfigureSmtpClient()
        {
            if (string.IsNullOrEmpty(this.SmtpServer))
                this.SmtpClient = null;
            else
            {
                this.SmtpClient = new SmtpClient(this.SmtpServer, this.SmtpPort);
                this.SmtpClient.Credentials = this.NetworkCredentials;
            }
        }
        #endregion

        #region - Log Writing -

        #region - LogMessageImplementation -
        /// <summary>
        /// This methods takes in
        /// <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param>
        /// <param name="location">The location/ application URL that is calling the log method</param>
        /// <param name="user">The user of the system the log method will try to identify</param>
        /// <param name="message">The log message that that application wants to be logged</param>
        /// <param name="exception">An exception that the application catches that needs to be logged</param>
        /// </summary>
        /// <comment>
        /// This methods can be overridden to provide additional functionalities as needed 
        /// </comment>
        protected override void LogMessageImplementation(LogLevels logLevel, string location, string user, string message, Exception exception)
        {
            // Create the email message first
            StringBuilder emailMessage = new StringBuilder();
            emailMessage.AppendLine("<table border=\"1\">");
            emailMessage.AppendLine("\t<tr><td>LogLevel</td><td>" + logLevel + "</td></tr>");
            emailMessage.AppendLine("\t<tr><td>UTC Timestamp</td><td>" + DateTime.UtcNow + "</td></tr>");
            if (!string.IsNullOrEmpty(message))
                emailMessage.AppendLine("\t<tr><td>Message</td><td>" + WebUtility.HtmlEncode(message) + "</td></tr>");
            if (!string.IsNullOrEmpty(location))
                emailMessage.AppendLine("\t<tr><td>Location</td><td>" + WebUtility.HtmlEncode(location) + "</td></tr>");
            if (!string.IsNullOrEmpty(user))
                emailMessage.AppendLine("\t<tr><td>User</td><td>" + WebUtility.HtmlEncode(user) + "</td></tr>");
            if (exception != null)
                emailMessage.AppendLine("\t<tr><td>Exception</td><td>" + WebUtility.HtmlEncode(IncludeExceptionMessageOnly ? exception.Message : exception.ToString()) + "</td></tr>");
            emailMessage.AppendLine("</table>");

            // Set the system error notification email subject
            string newSubject = this.Subject.Replace("$DATE$", DateTime.Now.ToString());
            newSubject = newSubject.Replace("$LOGLEVEL$", logLevel.ToString());

            // Create the new message
            using (MailMessage email = new MailMessage(this.FromAddress, this.ToAddress, newSubject, emailMessage.ToString()))
            {
                email.IsBodyHtml = true;

                // Send out the email 
                this.SmtpClient.Send(email);
            }
        }
        #endregion

        #endregion
    }
}
