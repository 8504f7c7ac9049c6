// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbType): the parameter types the
// product names, with the provider's values; each maps to the CLR type the value is bound as.
using System;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Empty = 0,
        SmallInt = 2,
        Integer = 3,
        Single = 4,
        Double = 5,
        Currency = 6,
        Date = 7,
        Boolean = 11,
        Decimal = 14,
        TinyInt = 16,
        BigInt = 20,
        Char = 129,
        WChar = 130,
        Numeric = 131,
        DBDate = 133,
        DBTimeStamp = 135,
        VarChar = 200,
        LongVarChar = 201,
        VarWChar = 202,
        LongVarWChar = 203
    }
}
