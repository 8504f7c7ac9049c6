// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbParameter): a value bound by its
// position in the command, whatever its name; the value is converted to its OleDbType as the
// provider does.
using System;
using System.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter : SqliteParameterBase
    {
        private OleDbType oleDbType = OleDbType.VarWChar;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
            if (value != null && value != DBNull.Value)
            {
                oleDbType = TypeOf(value);
            }
        }

        public OleDbParameter(string name, OleDbType dataType, int size)
        {
            ParameterName = name;
            oleDbType = dataType;
            Size = size;
        }

        public OleDbType OleDbType
        {
            get { return oleDbType; }
            set { oleDbType = value; }
        }

        public override DbType DbType
        {
            get
            {
                // System.Data.OleDb maps Currency to DbType.Currency, DBDate to Date, TinyInt to
                // SByte and the Char kinds to AnsiString or the fixed-length string types; this
                // map folds them into Decimal, DateTime, Byte and String.
                switch (oleDbType)
                {
                    case OleDbType.SmallInt: return DbType.Int16;
                    case OleDbType.Integer: return DbType.Int32;
                    case OleDbType.Single: return DbType.Single;
                    case OleDbType.Double: return DbType.Double;
                    case OleDbType.Currency:
                    case OleDbType.Decimal:
                    case OleDbType.Numeric: return DbType.Decimal;
                    case OleDbType.Date:
                    case OleDbType.DBDate:
                    case OleDbType.DBTimeStamp: return DbType.DateTime;
                    case OleDbType.Boolean: return DbType.Boolean;
                    case OleDbType.TinyInt: return DbType.Byte;
                    case OleDbType.BigInt: return DbType.Int64;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Int16: oleDbType = OleDbType.SmallInt; break;
                    case DbType.Int32: oleDbType = OleDbType.Integer; break;
                    case DbType.Single: oleDbType = OleDbType.Single; break;
                    case DbType.Double: oleDbType = OleDbType.Double; break;
                    case DbType.Currency: oleDbType = OleDbType.Currency; break;
                    case DbType.Decimal: oleDbType = OleDbType.Decimal; break;
                    case DbType.Date:
                    case DbType.DateTime: oleDbType = OleDbType.Date; break;
                    case DbType.Boolean: oleDbType = OleDbType.Boolean; break;
                    case DbType.Byte: oleDbType = OleDbType.TinyInt; break;
                    case DbType.Int64: oleDbType = OleDbType.BigInt; break;
                    default: oleDbType = OleDbType.VarWChar; break;
                }
            }
        }

        public override void ResetDbType()
        {
            // A fixed VarWChar here, where System.Data.OleDb clears the set type so it is inferred
            // again from Value.
            oleDbType = OleDbType.VarWChar;
        }

        private static OleDbType TypeOf(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean: return OleDbType.Boolean;
                case TypeCode.Byte: return OleDbType.TinyInt;
                case TypeCode.Int16: return OleDbType.SmallInt;
                case TypeCode.Int32: return OleDbType.Integer;
                case TypeCode.Int64: return OleDbType.BigInt;
                case TypeCode.Single: return OleDbType.Single;
                case TypeCode.Double: return OleDbType.Double;
                case TypeCode.Decimal: return OleDbType.Decimal;
                case TypeCode.DateTime: return OleDbType.Date;
                default: return OleDbType.VarWChar;
            }
        }
    }
}
