// Part of the Jet and SQL Server stand-ins (stubs/OleDb, stubs/SqlClient): the command both derive
// theirs from (OleDbCommand, SqlCommand). It runs the command text on the SQLite connection behind
// its connection and reads the rows; the provider's command sets the text and binds the parameters
// to the SQLite command (Bind) and runs its own ExecuteNonQuery.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.Sqlite
{
    public abstract class SqliteCommandBase<TConnection, TReader> : DbCommand
        where TConnection : SqliteConnectionBase
        where TReader : SqliteDataReaderBase
    {
        private string commandText = string.Empty;
        private TConnection connection;

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new TConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (TConnection)value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        public override object ExecuteScalar()
        {
            using (TReader reader = ExecuteReader())
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        public new TReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new TReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand inner = CreateInner("ExecuteReader");
            try
            {
                SqliteDataReader reader = inner.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
                return CreateReader(reader, inner,
                    (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
            }
            catch (SqliteException e)
            {
                inner.Dispose();
                throw connection.Error(e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        /// <summary>The provider's reader of the rows of the SQLite command.</summary>
        internal abstract TReader CreateReader(SqliteDataReader reader, SqliteCommand inner, TConnection closeConnection);

        /// <summary>Sets the SQLite command's text and binds the parameters to it.</summary>
        internal abstract void Bind(SqliteCommand inner);

        internal SqliteCommand CreateInner(string method)
        {
            if (connection == null)
            {
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            }
            if (connection.Inner == null)
            {
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            }
            SqliteCommand inner = connection.Inner.CreateCommand();
            Bind(inner);
            return inner;
        }
    }
}
