// Stands in for the Jet OLE DB provider (System.Data.OleDb.OleDbCommand): runs the command text on
// the SQLite connection behind its OleDbConnection. Placeholders ('?' or '@name') bind by position.
// The Jet syntax the product's SQL uses and SQLite lacks is translated: "ALTER TABLE t ALTER COLUMN
// c type" changes the column's declared type in place, and "UPDATE t SET t.c = ..." drops the
// table name before the column.
using System;
using System.Data.Common;
using System.Data.Sqlite;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : SqliteCommandBase<OleDbConnection, OleDbDataReader>
    {
        private static readonly Regex AlterColumn = new Regex(
            @"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+ALTER\s+COLUMN\s+\[?(\w+)\]?\s+(.+?)\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex UpdateSet = new Regex(
            @"^(\s*UPDATE\s+\S+\s+SET\s)(.*?)(\sWHERE\s.*)?$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex RowCounting = new Regex(
            @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
        private static readonly Regex QualifiedTarget = new Regex(
            @"(^|,)(\s*)\[?\w+\]?\.(\[?\w+\]?\s*=)");

        private OleDbTransaction transaction;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
        {
            CommandText = cmdText;
            Connection = connection;
            Transaction = transaction;
        }

        public new OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        public new OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OleDbTransaction)value; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public override int ExecuteNonQuery()
        {
            Match alter = AlterColumn.Match(CommandText);
            if (alter.Success)
            {
                ChangeColumnType(alter.Groups[1].Value, alter.Groups[2].Value, alter.Groups[3].Value);
                return -1;
            }
            using (SqliteCommand inner = CreateInner("ExecuteNonQuery"))
            {
                try
                {
                    int rows = inner.ExecuteNonQuery();
                    // As OleDb: the row count for INSERT, UPDATE and DELETE, -1 for anything else
                    // (SQLite would repeat the count of the last such statement).
                    return RowCounting.IsMatch(CommandText) ? rows : -1;
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }

        internal override OleDbDataReader CreateReader(SqliteDataReader reader, SqliteCommand inner, OleDbConnection closeConnection)
        {
            return new OleDbDataReader(reader, inner, closeConnection);
        }

        internal override void Bind(SqliteCommand inner)
        {
            int count;
            inner.CommandText = Translate(CommandText, out count);
            if (count > parameters.Count)
            {
                throw new OleDbException("No value given for one or more required parameters.", null);
            }
            // The command's own Transaction is ignored and it joins whatever transaction the
            // connection has open; System.Data.OleDb instead throws InvalidOperationException when
            // the connection has a pending transaction and the command's Transaction is unset or
            // belongs to another transaction.
            if (Connection.Transaction != null)
            {
                inner.Transaction = Connection.Transaction.Inner;
            }
            for (int i = 0; i < count; i++)
            {
                inner.Parameters.Add(new SqliteParameter("@p" + i, parameters[i].BoundValue()));
            }
        }

        /// <summary>
        /// Numbers the placeholders outside quotes and brackets ('?' and '@name' alike become @p0,
        /// @p1, ...) and drops the table name before the columns an UPDATE sets.
        /// </summary>
        private static string Translate(string text, out int count)
        {
            Match update = UpdateSet.Match(text);
            if (update.Success)
            {
                text = update.Groups[1].Value
                    + QualifiedTarget.Replace(update.Groups[2].Value, "$1$2$3")
                    + update.Groups[3].Value;
            }
            StringBuilder sql = new StringBuilder(text.Length + 16);
            count = 0;
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                    sql.Append(c);
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                    sql.Append(c);
                }
                else if (c == '[')
                {
                    quote = ']';
                    sql.Append(c);
                }
                else if (c == '?' || (c == '@' && i + 1 < text.Length && (char.IsLetter(text[i + 1]) || text[i + 1] == '_')))
                {
                    if (c == '@')
                    {
                        while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_'))
                        {
                            i++;
                        }
                    }
                    sql.Append("@p").Append(count++);
                }
                else
                {
                    sql.Append(c);
                }
            }
            return sql.ToString();
        }

        /// <summary>
        /// Jet's ALTER COLUMN: SQLite stores any value in any column, so the change is the declared
        /// type in the table's definition, rewritten in place. A missing table or column is an error.
        /// </summary>
        private void ChangeColumnType(string table, string column, string type)
        {
            using (SqliteCommand inner = CreateInner("ExecuteNonQuery"))
            {
                try
                {
                    inner.CommandText = "SELECT name, sql FROM sqlite_master WHERE type = 'table' AND name = @t COLLATE NOCASE";
                    inner.Parameters.Add(new SqliteParameter("@t", table));
                    string name = null;
                    string definition = null;
                    using (SqliteDataReader reader = inner.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            name = reader.GetString(0);
                            definition = reader.GetString(1);
                        }
                    }
                    if (name == null)
                    {
                        throw new OleDbException(string.Format("Cannot find the table '{0}'.", table), null);
                    }
                    Regex columnDef = new Regex(
                        @"([(,]\s*)(\[" + Regex.Escape(column) + @"\]|""" + Regex.Escape(column) + @"""|\b" + Regex.Escape(column) + @"\b)\s+\w+(\s*\([^)]*\))?",
                        RegexOptions.IgnoreCase);
                    Match match = columnDef.Match(definition);
                    if (!match.Success)
                    {
                        throw new OleDbException(string.Format("Cannot find the field '{0}' in table '{1}'.", column, table), null);
                    }
                    definition = definition.Substring(0, match.Index)
                        + match.Groups[1].Value + match.Groups[2].Value + " " + type
                        + definition.Substring(match.Index + match.Length);

                    inner.Parameters.Clear();
                    inner.CommandText = "PRAGMA schema_version";
                    long version = Convert.ToInt64(inner.ExecuteScalar());
                    inner.CommandText = "PRAGMA writable_schema = ON; "
                        + "UPDATE sqlite_master SET sql = @sql WHERE type = 'table' AND name = @name; "
                        + "PRAGMA schema_version = " + (version + 1) + "; "
                        + "PRAGMA writable_schema = OFF;";
                    inner.Parameters.Add(new SqliteParameter("@sql", definition));
                    inner.Parameters.Add(new SqliteParameter("@name", name));
                    inner.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }
    }
}
