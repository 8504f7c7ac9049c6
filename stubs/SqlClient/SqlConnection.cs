// Stands in for SQL Server's client (System.Data.SqlClient.SqlConnection): opens a SQLite file in
// place of a server. The file is the connection string's "Server=" or "Data Source=" (the server
// name, on this machine, names a SQLite database file; a relative path resolves against the
// current directory; backslashes read as '/'). Other keys (Provider, Database, Integrated
// Security) are ignored. A name that is no existing file is an unreachable server: SqlException,
// and no database is ever created on open.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private string connectionString = string.Empty;
        internal SqliteConnection Inner;

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object value;
                if (builder.TryGetValue("Server", out value) || builder.TryGetValue("Data Source", out value))
                {
                    return Convert.ToString(value);
                }
                return string.Empty;
            }
        }

        public override string Database
        {
            get { return string.Empty; }
        }

        public override string ServerVersion
        {
            get { return "08.00.0000"; }
        }

        public override ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public override void Open()
        {
            if (Inner != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            string path = DataSource.Replace('\\', '/').Trim();
            if (path.Length == 0 || !File.Exists(Path.GetFullPath(path)))
            {
                throw new SqlException(string.Format(
                    "A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server '{0}' was not found or was not accessible.",
                    DataSource), null);
            }
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = Path.GetFullPath(path);
            builder.FailIfMissing = true;
            SqliteConnection inner = new SqliteConnection(builder.ConnectionString);
            try
            {
                inner.Open();
            }
            catch (SqliteException e)
            {
                inner.Dispose();
                throw new SqlException(e.Message, e);
            }
            Inner = inner;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (Inner == null)
            {
                return;
            }
            Inner.Dispose();
            Inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new InvalidOperationException("The stand-in for SQL Server's client has no transactions.");
        }

        protected override DbCommand CreateDbCommand()
        {
            SqlCommand command = new SqlCommand();
            command.Connection = this;
            return command;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new InvalidOperationException("The stand-in for SQL Server's client has one database per file.");
        }
    }
}
