// Stands in for SQL Server's client (System.Data.SqlClient.SqlParameter): a value bound by its
// name ("@Name") and converted to its SqlDbType as the server receives it. Output and return-value
// parameters receive their values after the command runs.
using System;
using System.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : SqliteParameterBase
    {
        private SqlDbType sqlDbType = SqlDbType.NVarChar;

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

        public override void ResetDbType()
        {
            sqlDbType = SqlDbType.NVarChar;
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
