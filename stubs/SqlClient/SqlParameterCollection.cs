// Stands in for SQL Server's client (System.Data.SqlClient.SqlParameterCollection): the
// command's parameters; they bind by name, and the names find them in the collection.
using System;
using System.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlParameterCollection : SqliteParameterCollectionBase<SqlParameter>
    {
        internal SqlParameterCollection()
        {
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            return Add(new SqlParameter(parameterName, sqlDbType, 0));
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size)
        {
            return Add(new SqlParameter(parameterName, sqlDbType, size));
        }
    }
}
