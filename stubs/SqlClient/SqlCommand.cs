// Stands in for SQL Server's client (System.Data.SqlClient.SqlCommand): runs the command text on
// the SQLite connection behind its SqlConnection, its "@name" parameters bound by name. A stored
// procedure (CommandType.StoredProcedure) runs the procedure's SQL from StoredProcedures; its
// output parameters and return value come from the procedure's result row: each output parameter
// from the column of its name without '@', the return value from the column RETURN_VALUE.
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        private string commandText = string.Empty;
        private SqlConnection connection;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlConnection)value; }
        }

        public new SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return null; }
            set { }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand inner = CreateInner("ExecuteNonQuery"))
            {
                try
                {
                    if (CommandType != CommandType.StoredProcedure)
                    {
                        return inner.ExecuteNonQuery();
                    }
                    using (SqliteDataReader reader = inner.ExecuteReader())
                    {
                        if (reader.FieldCount > 0 && reader.Read())
                        {
                            foreach (SqlParameter parameter in parameters)
                            {
                                string column = parameter.Direction == ParameterDirection.ReturnValue
                                    ? "RETURN_VALUE" : parameter.ParameterName.TrimStart('@');
                                if (parameter.Direction != ParameterDirection.Input)
                                {
                                    parameter.Receive(reader[reader.GetOrdinal(column)]);
                                }
                            }
                        }
                        reader.Close();
                        return reader.RecordsAffected;
                    }
                }
                catch (SqliteException e)
                {
                    throw new SqlException(e.Message, e);
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (SqlDataReader reader = ExecuteReader())
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        public new SqlDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand inner = CreateInner("ExecuteReader");
            try
            {
                SqliteDataReader reader = inner.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
                return new SqlDataReader(reader, inner,
                    (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
            }
            catch (SqliteException e)
            {
                inner.Dispose();
                throw new SqlException(e.Message, e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        private SqliteCommand CreateInner(string method)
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
            inner.CommandText = CommandType == CommandType.StoredProcedure
                ? StoredProcedures.Text(commandText)
                : commandText;
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput)
                {
                    inner.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.BoundValue()));
                }
            }
            return inner;
        }
    }
}
