// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbConnection): opens the SQLite file
// named by "Data Source=" in the connection string. As with Jet, a relative path resolves against
// the current directory and a missing file is an error; backslashes in the path read as '/'.
using System;
using System.Data.Common;
using System.Data.Sqlite;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : SqliteConnectionBase
    {
        internal OleDbTransaction Transaction;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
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
                return builder.TryGetValue("Data Source", out value) ? Convert.ToString(value) : string.Empty;
            }
        }

        public override string ServerVersion
        {
            get { return "04.00.0000"; }
        }

        internal override string FilePath()
        {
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
            return path;
        }

        internal override DbException Error(SqliteException e) { return new OleDbException(e.Message, e); }

        public override void Close()
        {
            if (Transaction != null)
            {
                Transaction.Rollback();
            }
            base.Close();
        }

        public new OleDbTransaction BeginTransaction()
        {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        /// <summary>
        /// The isolation level is ignored and the SQLite transaction starts the same way for any
        /// level, where System.Data.OleDb hands the requested level to the provider.
        /// </summary>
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
