// Stands in for SQL Server's client (System.Data.SqlClient.SqlCommand): runs the command text on
// the SQLite connection behind its SqlConnection, its "@name" parameters bound by name. A stored
// procedure (CommandType.StoredProcedure) runs the procedure's SQL from StoredProcedures; its
// output parameters and return value come from the procedure's result row: each output parameter
// from the column of its name without '@', the return value from the column RETURN_VALUE.
using System;
using System.Data.Common;
using System.Data.Sqlite;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : SqliteCommandBase<SqlConnection, SqlDataReader>
    {
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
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
            // The transaction is dropped: getting it gives null and setting it does nothing,
            // unlike SqlClient, which keeps the SqlTransaction and throws if it does not match the
            // connection's pending one.
            get { return null; }
            set { }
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

        internal override SqlDataReader CreateReader(SqliteDataReader reader, SqliteCommand inner, SqlConnection closeConnection)
        {
            return new SqlDataReader(reader, inner, closeConnection);
        }

        internal override void Bind(SqliteCommand inner)
        {
            inner.CommandText = CommandType == CommandType.StoredProcedure
                ? StoredProcedures.Text(CommandText)
                : CommandText;
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput)
                {
                    inner.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.BoundValue()));
                }
            }
        }
    }
}
