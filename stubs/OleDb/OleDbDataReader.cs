// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbDataReader): reads the rows of the
// SQLite statement as SqliteDataReaderBase does (integer columns as Jet's 32-bit Long); the
// engine's errors reach the product as OleDbException.
using System;
using System.Data.Common;
using System.Data.Sqlite;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : SqliteDataReaderBase
    {
        internal OleDbDataReader(SqliteDataReader inner, SqliteCommand command, OleDbConnection closeConnection)
            : base(inner, command, closeConnection)
        {
        }

        internal override DbException Error(SqliteException e) { return new OleDbException(e.Message, e); }
    }
}
