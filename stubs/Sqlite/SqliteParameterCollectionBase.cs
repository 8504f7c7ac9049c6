// Part of the Jet and SQL Server stand-ins (stubs/OleDb, stubs/SqlClient): the parameter collection
// both derive theirs from (OleDbParameterCollection, SqlParameterCollection), a list of the
// command's parameters in the order they were added; the names find them in it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.Sqlite
{
    public abstract class SqliteParameterCollectionBase<T> : DbParameterCollection where T : DbParameter
    {
        private readonly List<T> items = new List<T>();

        public new T this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public new T this[string parameterName]
        {
            get
            {
                int index = IndexOf(parameterName);
                if (index < 0)
                {
                    throw new IndexOutOfRangeException(string.Format("An {0} with ParameterName '{1}' is not contained by this {2}.", typeof(T).Name, parameterName, GetType().Name));
                }
                return items[index];
            }
            // A name not in the list gives index -1, so this setter, SetParameter(string) and
            // RemoveAt(string) throw ArgumentOutOfRangeException. SqlParameterCollection throws
            // IndexOutOfRangeException there.
            set { items[IndexOf(parameterName)] = value; }
        }

        /// <summary>
        /// Both Add overloads check nothing: null is stored, and one parameter may sit in several
        /// collections. SqlParameterCollection throws ArgumentNullException or ArgumentException
        /// for those.
        /// </summary>
        public T Add(T value)
        {
            items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            items.Add((T)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as T);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as T);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (T)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as T);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return this[parameterName];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (T)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (T)value;
        }
    }
}
