// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbParameterCollection): the
// command's parameters in the order they bind; names serve only the lookups by name.
using System;
using System.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbParameterCollection : SqliteParameterCollectionBase<OleDbParameter>
    {
        internal OleDbParameterCollection()
        {
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, 0));
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size)
        {
            return Add(new OleDbParameter(parameterName, oleDbType, size));
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
        {
            OleDbParameter parameter = Add(new OleDbParameter(parameterName, oleDbType, size));
            parameter.SourceColumn = sourceColumn;
            return parameter;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }
    }
}
