// Part of the Jet and SQL Server stand-ins (stubs/OleDb, stubs/SqlClient): the parameter both derive
// theirs from (OleDbParameter, SqlParameter). The provider's parameter keeps its own type enum and
// maps it to the DbType by which the value is converted as the engine receives it.
using System;
using System.Data.Common;

namespace System.Data.Sqlite
{
    public abstract class SqliteParameterBase : DbParameter
    {
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? string.Empty; }
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? string.Empty; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        /// <summary>The value as the engine receives it: converted to the parameter's type.</summary>
        internal object BoundValue()
        {
            object value = Value;
            if (value == null || value == DBNull.Value)
            {
                return DBNull.Value;
            }
            switch (DbType)
            {
                case DbType.Int16: return Convert.ToInt16(value);
                case DbType.Int32: return Convert.ToInt32(value);
                case DbType.Single: return Convert.ToSingle(value);
                case DbType.Double: return Convert.ToDouble(value);
                case DbType.Decimal: return Convert.ToDecimal(value);
                case DbType.DateTime: return Convert.ToDateTime(value);
                case DbType.Boolean: return Convert.ToBoolean(value);
                case DbType.Byte: return Convert.ToByte(value);
                case DbType.Int64: return Convert.ToInt64(value);
                default: return Convert.ToString(value);
            }
        }
    }
}
