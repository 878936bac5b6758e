using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace Zaltetor.Projects.Libraries.ZaltetorLib.Data {
    /// <summary>
    /// Connection pooling manager for Sql Ce database used in projects.
    /// </summary>
    public class SqlCeConnectionPool {
        internal static string databasePath = @"\Statistics.sdf";
        /// <summary>
        /// Format template whose {0} is filled with databasePath by ConnectionString; it sets pool
        /// bounds 5 to 15 and encryption. The "." before {0} makes it name the same file as
        /// FileLocation.
        /// </summary>
        internal static string connectionStringFormat = "Data Source=.{0};min pool size=5;max pool size=15;Encrypt=TRUE";
        /// <summary>
        /// Returned as sDataDirectory, so FileLocation joins this with databasePath into
        /// @".\Statistics.sdf", in the working directory.
        /// </summary>
        internal static string dataDirectory = @".";
        internal static string errorBaseFile = "ErrorBase.txt";
        internal static bool corruptionDetected;
        internal static bool connectionValidated;
        /// <summary>
        /// One connection shared by every caller of this class; the setter replaces it without
        /// closing the previous one.
        /// </summary>
        internal static SqlCeConnection sharedConnection;

        public static SqlCeConnection Connection {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return sharedConnection; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { sharedConnection = value; }
        }

        /// <summary>
        /// Checks if the Connection instance is corrupted or not.
        /// </summary>
        public static bool IsCorrupted {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return corruptionDetected; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { corruptionDetected = value; }
        }

        /// <summary>
        /// Gets if the instance has a valid connection state.
        /// </summary>
        public static bool HasValidConnection {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return connectionValidated; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { connectionValidated = value; }
        }

        /// <summary>
        /// Concatenates without a separator check, so databasePath must keep its leading backslash.
        /// </summary>
        public static string FileLocation {
            // Gets the location of the file.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return sDataDirectory + databasePath; }
        }

        /// <summary>
        /// Yields "Data Source=.\Statistics.sdf;min pool size=5;max pool size=15;Encrypt=TRUE" with
        /// the current values.
        /// </summary>
        public static string ConnectionString {
            // Fetchs the connection string from location.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return string.Format(connectionStringFormat, databasePath); }
        }

        public static string sDataDirectory {
            // Fetchs the data directory.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return dataDirectory; }
        }
    }
}
