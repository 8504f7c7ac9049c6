// Stands in for SQL Server's client (System.Data.SqlClient.SqlDataReader): reads the rows of the
// SQLite statement as SqliteDataReaderBase does (integer columns as SQL Server's 32-bit int); the
// engine's errors reach the product as SqlException.
using System;
using System.Data.Common;
using System.Data.Sqlite;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlDataReader : SqliteDataReaderBase
    {
        internal SqlDataReader(SqliteDataReader inner, SqliteCommand command, SqlConnection closeConnection)
            : base(inner, command, closeConnection)
        {
        }

        internal override DbException Error(SqliteException e) { return new SqlException(e.Message, e); }
    }
}
