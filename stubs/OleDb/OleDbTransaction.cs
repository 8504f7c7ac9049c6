// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbTransaction): a transaction of the
// SQLite connection behind an OleDbConnection.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection connection;
        internal SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public new OleDbConnection Connection
        {
            get { return connection; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            // Always ReadCommitted, whatever level was asked for, where System.Data.OleDb reports
            // the level the transaction began with.
            get { return IsolationLevel.ReadCommitted; }
        }

        public override void Commit()
        {
            try
            {
                Inner.Commit();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            connection.EndTransaction(this);
        }

        public override void Rollback()
        {
            try
            {
                Inner.Rollback();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            connection.EndTransaction(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection != null && connection.Transaction == this)
            {
                Rollback();
            }
            base.Dispose(disposing);
        }
    }
}
