// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which no registry serves here.
// It holds only the members the project calls and hands the work on to SQLite through Mono's
// Mono.Data.Sqlite: the .sdf file named by "Data Source" is an SQLite database file, and the
// other keys of a SQL Server Compact connection string (pool sizes, Encrypt) are not used.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string dataSource = Convert.ToString(builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            Inner = new SqliteConnection("Data Source=" + dataSource);
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand inner;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.Inner);
            Parameters = new SqlCeParameterCollection(inner.Parameters);
        }

        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return inner.ExecuteScalar();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SqlCeParameterCollection(SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        public void AddWithValue(string parameterName, object value)
        {
            inner.AddWithValue(parameterName, value);
        }
    }

    /// <summary>
    /// Named by the data classes' fields only; nothing reads through it.
    /// </summary>
    public sealed class SqlCeDataReader
    {
        private SqlCeDataReader()
        {
        }
    }
}
