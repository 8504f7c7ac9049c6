// Stands in for SQL Server's client (System.Data.SqlClient.SqlConnection): opens a SQLite file in
// place of a server. The file is the connection string's "Server=" or "Data Source=" (the server
// name, on this machine, names a SQLite database file; a relative path resolves against the
// current directory; backslashes read as '/'). Other keys (Provider, Database, Integrated
// Security) are ignored. A name that is no existing file is an unreachable server: SqlException,
// and no database is ever created on open.
using System;
using System.Data.Common;
using System.Data.Sqlite;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : SqliteConnectionBase
    {
        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = ConnectionString;
                object value;
                if (builder.TryGetValue("Server", out value) || builder.TryGetValue("Data Source", out value))
                {
                    return Convert.ToString(value);
                }
                return string.Empty;
            }
        }

        public override string ServerVersion
        {
            get { return "08.00.0000"; }
        }

        internal override string FilePath()
        {
            string path = DataSource.Replace('\\', '/').Trim();
            if (path.Length == 0 || !File.Exists(Path.GetFullPath(path)))
            {
                throw new SqlException(string.Format(
                    "A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server '{0}' was not found or was not accessible.",
                    DataSource), null);
            }
            return Path.GetFullPath(path);
        }

        internal override DbException Error(SqliteException e) { return new SqlException(e.Message, e); }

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
