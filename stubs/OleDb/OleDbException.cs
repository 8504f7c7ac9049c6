// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbException): every error of the
// SQLite engine behind the stand-in reaches the product as this exception, which it catches.
using System;
using System.Data.Common;

namespace System.Data.OleDb
{
    [Serializable]
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
