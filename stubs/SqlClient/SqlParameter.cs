// Stands in for SQL Server's client (System.Data.SqlClient.SqlParameter): a value bound by its
// name ("@Name") and converted to its SqlDbType as the server receives it. Output and return-value
// parameters receive their values after the command runs.
using System;
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter
    {
        private SqlDbType sqlDbType = SqlDbType.NVarChar;
        private string parameterName = string.Empty;
        private string sourceColumn = string.Empty;

        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size)
        {
            ParameterName = parameterName;
            sqlDbType = dbType;
            Size = size;
        }

        public SqlDbType SqlDbType
        {
            get { return sqlDbType; }
            set { sqlDbType = value; }
        }

        public override DbType DbType
        {
            get
            {
                switch (sqlDbType)
                {
                    case SqlDbType.Bit: return DbType.Boolean;
                    case SqlDbType.Int: return DbType.Int32;
                    case SqlDbType.BigInt: return DbType.Int64;
                    case SqlDbType.SmallInt: return DbType.Int16;
                    case SqlDbType.Decimal: return DbType.Decimal;
                    case SqlDbType.DateTime: return DbType.DateTime;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Boolean: sqlDbType = SqlDbType.Bit; break;
                    case DbType.Int32: sqlDbType = SqlDbType.Int; break;
                    case DbType.Int64: sqlDbType = SqlDbType.BigInt; break;
                    case DbType.Int16: sqlDbType = SqlDbType.SmallInt; break;
                    case DbType.Decimal: sqlDbType = SqlDbType.Decimal; break;
                    case DbType.Date:
                    case DbType.DateTime: sqlDbType = SqlDbType.DateTime; break;
                    default: sqlDbType = SqlDbType.NVarChar; break;
                }
            }
        }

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

        public override void ResetDbType()
        {
            sqlDbType = SqlDbType.NVarChar;
        }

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
                case DbType.Boolean: return Convert.ToBoolean(value);
                case DbType.Int32: return Convert.ToInt32(value);
                case DbType.Int64: return Convert.ToInt64(value);
                case DbType.Int16: return Convert.ToInt16(value);
                case DbType.Decimal: return Convert.ToDecimal(value);
                case DbType.DateTime: return Convert.ToDateTime(value);
                default: return Convert.ToString(value);
            }
        }

        /// <summary>A value read back from the engine, as the parameter's type holds it.</summary>
        internal void Receive(object value)
        {
            Value = value == null || value == DBNull.Value ? DBNull.Value : value;
            if (Value != DBNull.Value)
            {
                Value = BoundValue();
            }
        }
    }
}
