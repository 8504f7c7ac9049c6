// Stands in for SQL Server's client (System.Data.SqlClient.SqlException): every error of the
// SQLite engine behind the stand-in, an unreachable server (no such database file) and an unknown
// stored procedure reach the product as this exception.
using System;
using System.Data.Common;

namespace System.Data.SqlClient
{
    [Serializable]
    public sealed class SqlException : DbException
    {
        internal SqlException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
