// Part of the Jet and SQL Server stand-ins (stubs/OleDb, stubs/SqlClient): the connection both
// derive theirs from (OleDbConnection, SqlConnection). It opens the SQLite file the provider's
// connection string names (never creating one) and closes it.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.Sqlite
{
    public abstract class SqliteConnectionBase : DbConnection
    {
        private string connectionString = string.Empty;
        internal SqliteConnection Inner;

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }

        public override string Database
        {
            get { return string.Empty; }
        }

        public override ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>The full path of the existing file the connection string names, else the provider's error.</summary>
        internal abstract string FilePath();

        /// <summary>The provider's exception for an error of the engine.</summary>
        internal abstract DbException Error(SqliteException e);

        public override void Open()
        {
            if (Inner != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = FilePath();
            builder.FailIfMissing = true;
            SqliteConnection inner = new SqliteConnection(builder.ConnectionString);
            try
            {
                inner.Open();
            }
            catch (SqliteException e)
            {
                inner.Dispose();
                throw Error(e);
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
    }
}
