// Part of the Jet and SQL Server stand-ins (stubs/OleDb, stubs/SqlClient): the data reader both
// derive theirs from (OleDbDataReader, SqlDataReader). It reads the rows of the SQLite statement.
// SQLite's integers are 64-bit; Jet's Long and SQL Server's int are 32-bit, so integer columns read
// as Int32 here, as the product and its typed DataSets expect.
using System;
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.Sqlite
{
    public abstract class SqliteDataReaderBase : DbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly SqliteCommand command;
        private readonly DbConnection closeConnection;

        internal SqliteDataReaderBase(SqliteDataReader inner, SqliteCommand command, DbConnection closeConnection)
        {
            this.inner = inner;
            this.command = command;
            this.closeConnection = closeConnection;
        }

        /// <summary>The provider's exception for an error of the engine.</summary>
        internal abstract DbException Error(SqliteException e);

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            try
            {
                return inner.Read();
            }
            catch (SqliteException e)
            {
                throw Error(e);
            }
        }

        public override bool NextResult()
        {
            try
            {
                return inner.NextResult();
            }
            catch (SqliteException e)
            {
                throw Error(e);
            }
        }

        public override void Close()
        {
            if (inner.IsClosed)
            {
                return;
            }
            inner.Close();
            command.Dispose();
            if (closeConnection != null)
            {
                closeConnection.Close();
            }
        }

        public override Type GetFieldType(int ordinal)
        {
            // Every 64-bit integer column reports Int32 here. SQL Server's SqlDataReader reports
            // Int64 for a bigint column.
            Type type = inner.GetFieldType(ordinal);
            return type == typeof(long) ? typeof(int) : type;
        }

        public override object GetValue(int ordinal)
        {
            // A long outside Int32's range throws OverflowException from the checked cast. The
            // real readers return such a value as Int64.
            object value = inner.GetValue(ordinal);
            return value is long ? (object)checked((int)(long)value) : value;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
            {
                values[i] = GetValue(i);
            }
            return count;
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                if (row["DataType"] as Type == typeof(long))
                {
                    row["DataType"] = typeof(int);
                }
            }
            return schema;
        }

        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        /// <summary>
        /// The typed getters convert with Convert, so GetInt32 on a text column holding "5" gives
        /// 5. SqlDataReader and OleDbDataReader throw InvalidCastException when the column's type
        /// differs from the getter's.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }
    }
}
