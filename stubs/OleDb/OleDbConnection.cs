// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbConnection): opens the SQLite file
// named by "Data Source=" in the connection string. As with Jet, a relative path resolves against
// the current directory and a missing file is an error; backslashes in the path read as '/'.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = string.Empty;
        internal SqliteConnection Inner;
        internal OleDbTransaction Transaction;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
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
                return builder.TryGetValue("Data Source", out value) ? Convert.ToString(value) : string.Empty;
            }
        }

        public override string Database
        {
            get { return string.Empty; }
        }

        public override string ServerVersion
        {
            get { return "04.00.0000"; }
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
            string path = DataSource.Replace('\\', '/');
            if (path.Length == 0)
            {
                throw new OleDbException("No data source was given in the connection string.", null);
            }
            path = Path.GetFullPath(path);
            if (!File.Exists(path))
            {
                throw new OleDbException(string.Format("Could not find file '{0}'.", path), null);
            }
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            SqliteConnection inner = new SqliteConnection(builder.ConnectionString);
            try
            {
                inner.Open();
            }
            catch (SqliteException e)
            {
                inner.Dispose();
                throw new OleDbException(e.Message, e);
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
            if (Transaction != null)
            {
                Transaction.Rollback();
            }
            Inner.Dispose();
            Inner = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public new OleDbTransaction BeginTransaction()
        {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (Inner == null)
            {
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            }
            if (Transaction != null)
            {
                throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            }
            try
            {
                Transaction = new OleDbTransaction(this, Inner.BeginTransaction());
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            return Transaction;
        }

        internal void EndTransaction(OleDbTransaction transaction)
        {
            if (Transaction == transaction)
            {
                Transaction = null;
            }
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new InvalidOperationException("The Jet provider has no databases to change to.");
        }
    }
}
