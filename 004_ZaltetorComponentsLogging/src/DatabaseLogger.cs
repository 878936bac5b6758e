using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Zaltetor.Framework.Interfaces;

namespace Zaltetor.Components.Logging
{
    /// <summary>
    ///  Class that uses the customizable Database Log Framework - < see cref="ILogger"/>.
    /// </summary>
    public class DatabaseLogger : Logger, IDisposable
    {
        #region - [Fields] -

        private string _connectionString;
        private string _exceptionColumnName;
        private string _locationColumnName;
        private string _logLevelColumnName;
        private string _messageColumnName;
        private string _tableName;
        private string _userColumnName;
        private string _utcDateTimeColumnName;

        #endregion

        #region - Public Properties -
        private SqlCommand Command { get; set; }

        /// <summary>
        /// This property gets or sets the connection string that will be used to open the database connection. The format of this property
        /// is System.Data.SqlClient.ConnectionString
        /// <example>
        /// Server=127.0.0.1;Initial Catalog=Logs;User Id=username;Password=password;
        /// Server=Server Name;Initial Catalog=Database Name;Integrated Security=True;User Instance=False;AttachDBFilename=|DataDirectory|\Logs.mdf;
        /// </example>
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// This property gets or sets the column name used to save the exception into.
        /// The exception column is optional. If not set the column will not be saved in the database and no errors will occur.
        /// The passed in column name will be reformatted in format [columnName].
        /// </summary>
        public string ExceptionColumnName
        {
            get { return _exceptionColumnName; }
            set { _exceptionColumnName = this.FormatDatabaseName(value); }
        }

        /// <summary>
        /// This property gets or sets the exception column size. This will set the maximum amount of characters next into the database.
        /// </summary>
        public int ExceptionColumnSize { get; set; }

        /// <summary>
        /// This property gets or sets the column name used to save the location into.
        /// The location column is optional. If not set the column will not be saved in the database and no errors will occur.
        /// The passed in column name will be reformatted in format [columnName].
        /// </summary>
        public string LocationColumnName
        {
            get { return _locationColumnName; }
            set { _locationColumnName = this.FormatDatabaseName(value); }
        }

        /// <summary>
        /// This property gets or sets the location column size. This will set the maximum amount of characters next into the database.
        /// </summary>
        public int LocationColumnSize { get; set; }

        /// <summary>
        /// This property gets or sets the column name used to save the log level into.
        /// The column is optional. If not set the column will not be saved in the database and no errors will occur.
        /// The passed in column name will be reformatted in format [columnName].
        /// </summary>
        public string LogLevelColumnName
        {
            get { return _logLevelColumnName; }
            set { _logLevelColumnName = this.FormatDatabaseName(value); }
        }

        /// <summary>
        /// This property gets or sets the log level column size. This will set the maximum amount of characters next into the database.
        /// </summary>
        public int LogLevelColumnSize { get; set; }

        /// <summary>
        /// This property gets or sets the column name used to save the message into.
        /// The message column is optional. If not set the column will not be saved in the database and no errors will occur.
        /// The passed in column name will be reformatted in format [columnName].
        /// </summary>
        public string MessageColumnName
        {
            get { return _messageColumnName; }
            set { _messageColumnName = this.FormatDatabaseName(value); }
        }

        /// <summary>
        /// This property gets or sets the message column size. This will set the maximum amount of characters next into the database.
        /// </summary>
        public int MessageColumnSize { get; set; }

        /// <summary>
        /// This property indicates the database table name that will be used, The passed in column name will be reformatted in format [columnName].
        /// </summary>
        public string TableName
        {
            get { return _tableName; }
            set { _tableName = this.FormatDatabaseName(value); }
        }

        /// <summary>
        /// This property gets or sets the column name used to save the user into.
        /// The user column is optional. If not set the column will not be saved in the database and no errors will occur.
        /// The passed in column name will be reformatted in format [columnName].
        /// </summary>
        public string UserColumnName
        {
            get { return _userColumnName; }
            set { _userColumnName = this.FormatDatabaseName(value); }
        }

        /// <summary>
        /// This property gets or sets the user column size. This will set the maximum amount of characters next into the database.
        /// </summary>
        public int UserColumnSize { get; set; }

        /// <summary>
        /// This property gets or sets the column name used to save the UTC date time of the log entry into. 
        /// The UTC date time column is optional. If not set the column will not be saved in the database and no errors will occur.
        /// The passed in column name will be reformatted in format [columnName].
        /// </summary>
        public string UtcDateTimeColumnName
        {
            get { return _utcDateTimeColumnName; }
            set { _utcDateTimeColumnName = this.FormatDatabaseName(value); }
        }
        #endregion

        #region - Class Constructors -
        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="logLevel">This methods takes in <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param></param>
        /// <param name="connectionString">This property gets or sets the connection string that will be used to open the database connection.</param>
        /// <param name="exceptionColumnName">This property gets or sets the column name used to save the exception into.</param>
        /// <param name="locationColumnName">This property gets or sets the column name used to save the location into.The location column </param>
        /// <param name="logLevelColumnName">This property gets or sets the column name used to save the log level into.</param>
        /// <param name="messageColumnName">This property gets or sets the column name used to save the message into.</param>
        /// <param name="tableName">This property indicates the database table name that will be used, The passed in column name will be reformatted in format [columnName].</param>
        /// <param name="userColumnName">This property gets or sets the column name used to save the user into.</param>
        /// <param name="utcDateTimeColumnName">This property gets or sets the column name used to save the UTC date time of the log entry into. </param>
        public DatabaseLogger(LogLevels logLevel, string connectionString, string exceptionColumnName, string locationColumnName, string logLevelColumnName, string messageColumnName, string tableName, string userColumnName, string utcDateTimeColumnName)
            : this(logLevel, connectionString, exceptionColumnName, 0, locationColumnName, 0, logLevelColumnName, 0, messageColumnName, 0, tableName, userColumnName, 0, utcDateTimeColumnName, false)
        {

        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="logLevel">This methods takes in <param name="logLevel">The current application log level as per the Zaltetor.Framework.Interfaces.LogLevels</param></param>
        /// <param name="connectionString">This property gets or sets the connection string that will be used to open the database connection.</param>
        /// <param name="exceptionColumnName">This property gets or sets the column name used to save the exception into.</param>
        /// <param name="exceptionColumnSize">This property gets or sets the exception column size. This will set the maximum amount of characters next into the database.</param>
        /// <param name="locationColumnName">This property gets or sets the column name used to save the location into.</param>
        /// <param name="locationColumnSize">This property gets or sets the location column size. This will set the maximum amount of characters next into the database.</param>
        /// <param name="logLevelColumnName">This property gets or sets the column name used to save the log level into.</param>
        /// <param name="logLevelColumnSize">This property gets or sets the log level column size. This will set the maximum amount of characters next into the database.</param>
        /// <param name="messageColumnName">This property gets or sets the column name used to save the message into.</param>
        /// <param name="messageColumnSize">This property gets or sets the message column size. This will set the maximum amount of characters next into the database.</param>
        /// <param name="tableName">This property indicates the database table name that will be used, The passed in column name will be reformatted in format [columnName].</param>
        /// <param name="userColumnName">This property gets or sets the column name used to save the user into.</param>
        /// <param name="userColumnSize">This property gets or sets the user column size. This will set the maximum amount of characters next into the database.</param>
        /// <param name="utcDateTimeColumnName">This property gets or sets the column name used to save the UTC date time of the log entry into.</param>
        /// <param name="includeExceptionMessageOnly">This property if set to true will save the exception message instead of the full exception stack trace.</param>
        public DatabaseLogger(LogLevels logLevel, string connectionString, string exceptionColumnName, int exceptionColumnSize, string locationColumnName, int locationColumnSize,
                              string logLevelColumnName, int logLevelColumnSize, string messageColumnName, int messageColumnSize, string tableName, string userColumnName,
                              int userColumnSize, string utcDateTimeColumnName, bool includeExceptionMessageOnly)
        {
            this.LogLevel = logLevel;
            
            this.ConnectionString = connectionString;
            this.ExceptionColumnName = exceptionColumnName;
            this.ExceptionColumnSize = exceptionColumnSize;
            this.LocationColumnName = locationColumnName;
            this.LocationColumnSize = locationColumnSize;
            this.LogLevelColumnName = logLevelColumnName;
            this.LogLevelColumnSize = logLevelColumnSize;
            this.MessageColumnName = messageColumnName;
            this.MessageColumnSize = messageColumnSize;
            this.UserColumnName = userColumnName;
            this.UserColumnSize = userColumnSize;
            this.UtcDateTimeColumnName = utcDateTimeColumnName;
            this.TableName = tableName;
            this.IncludeExceptionMessageOnly = includeExceptionMessageOnly;

            lock(_commandSync)
            {
                // Create the command so it can be reused
                var command = new SqlCommand();
                command.Connection = new SqlConnection(connectionString);
                command.CommandType = CommandType.Text;

                this.Command = command;
            }
        }
        #endregion

        #region - Public Methods -
        
        private object _commandSync = new object();
        #endregion

        #region - Log Writing -

        #region - LogMessageImplementation -
        protected override void LogMessageImplementation(LogLevels logLevel, string location, string user, string message, Exception exception)
        {
            // Variable to hold the column names
            StringBuilder columnNames = new StringBuilder();

            // Variable to hold the column value parameter names
            StringBuilder columnValues = new StringBuilder();

            // Variable to hold the column value parameters
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Append the Exception Column
            if (!string.IsNullOrEmpty(this.ExceptionColumnName) && exception != null)
            {
                columnNames.Append(this.ExceptionColumnName + ", ");

                string exceptionText = IncludeExceptionMessageOnly ? exception.Message : exception.ToString();

                // Trim the string if the lenfth is larger than the column length
                exceptionText = (this.ExceptionColumnSize > 0 && exceptionText.Length > this.ExceptionColumnSize) ? exceptionText.Substring(0, this.ExceptionColumnSize) : exceptionText;
                columnValues.Append("@Exception, ");
                parameters.Add(new SqlParameter("@Exception", exceptionText));
            }

            // Append the Location Column
            if (!string.IsNullOrEmpty(this.LocationColumnName) && !string.IsNullOrEmpty(location))
            {
                columnNames.Append(this.LocationColumnName + ", ");

                string locationText = location;

                // Trim the string if the lenfth is larger than the column length
                locationText = (this.LocationColumnSize > 0 && locationText.Length > this.LocationColumnSize) ? locationText.Substring(0, this.LocationColumnSize) : locationText;
                columnValues.Append("@Location, ");
                parameters.Add(new SqlParameter("@Location", locationText));
            }

            // Append the LogLevel Column
            if (!string.IsNullOrEmpty(this.LogLevelColumnName))
            {
                columnNames.Append(this.LogLevelColumnName + ", ");

                string logLevelText = logLevel.ToString();

                // Trim the string if the lenfth is larger than the column length
                logLevelText = (this.LogLevelColumnSize > 0 && logLevelText.Length > this.LogLevelColumnSize) ? logLevelText.Substring(0, this.LogLevelColumnSize) : logLevelText;
                columnValues.Append("@LogLevel, ");
                parameters.Add(new SqlParameter("@LogLevel", logLevelText));
            }

            // Message Column
            if (!string.IsNullOrEmpty(this.MessageColumnName) && !string.IsNullOrEmpty(message))
            {
                columnNames.Append(this.MessageColumnName + ", ");
                
                string messageText = message;

                // Trim the string if the lenfth is larger than the column length
                messageText = (this.MessageColumnSize > 0 && messageText.Length > this.MessageColumnSize) ? messageText.Substring(0, this.MessageColumnSize) : messageText;
                columnValues.Append("@Message, ");
                parameters.Add(new SqlParameter("@Message", messageText));
            }

            // Append the User Column
            if (!string.IsNullOrEmpty(this.UserColumnName) && !string.IsNullOrEmpty(user))
            {
                columnNames.Append(this.UserColumnName + ", ");

                string userText = user;

                // Trim the string if the lenfth is larger than the column length
                userText = (this.UserColumnSize > 0 && userText.Length > this.UserColumnSize) ? userText.Substring(0, this.UserColumnSize) : userText;
                columnValues.Append("@User, ");
                parameters.Add(new SqlParameter("@User", userText));
            }

            // Append the UtcDateTime Column
            if (!string.IsNullOrEmpty(this.UtcDateTimeColumnName))
            {
                columnNames.Append(this.UtcDateTimeColumnName + ", ");
                columnValues.Append("@UtcDateTime, ");
                parameters.Add(new SqlParameter("@UtcDateTime", DateTime.UtcNow));
            }

            // Form the statement to insert
            StringBuilder insertStatment = new StringBuilder();
            insertStatment.AppendLine("INSERT INTO " + this.TableName);
            insertStatment.Append("(");
            insertStatment.Append(columnNames.Remove(columnNames.Length - 2, 2).ToString());
            insertStatment.AppendLine(")");
            insertStatment.Append("VALUES (");
            insertStatment.Append(columnValues.Remove(columnValues.Length - 2, 2).ToString());
            insertStatment.Append(")");

            // Create and insert the data into the database
            lock(_commandSync)
            {
                try
                {
                    this.Command.CommandText = insertStatment.ToString();
                    this.Command.Parameters.Clear();
                    this.Command.Parameters.AddRange(parameters.ToArray());
                    this.Command.Connection.Open();
                    this.Command.ExecuteNonQuery();
                }
                catch
                {
                    // Do nothing
                }
                finally
                {
                    if (this.Command != null && this.Command.Connection.State == ConnectionState.Open)
                    {
                        this.Command.Connection.Close();
                    }
                }
            }
        }
        #endregion

        #endregion

        #region - Implementation of IDisposable -
        /// <summary>
        /// Disposes off the sql command of the class
        /// </summary>
        public void Dispose()
        {
            lock(_commandSync)
            {
                if (this.Command != null)
                {
                    this.Command.Connection.Close();
                    this.Command.Connection.Dispose();
                    this.Command.Dispose();
                }
            }
        }
        #endregion

        #region - Private Methods -
        /// <summary>
        /// Wraps each dot-separated part of a database name in square brackets unless it already starts
        /// with '[' and ends with ']'.
        /// </summary>
        /// <param name="columnName">A database column name to be formatted</param>
        /// <returns>The formatted database column name</returns>
        private string FormatDatabaseName(string columnName)
        {
            if (string.IsNullOrEmpty(columnName))
                return columnName;

            if (columnName.IndexOf('[') != 0)
                columnName = "[" + columnName.Replace(".", "].[");

            if (columnName.LastIndexOf(']') != columnName.Length - 1)
                columnName = columnName + "]";

            return columnName;
        }
        #endregion
    }
}
