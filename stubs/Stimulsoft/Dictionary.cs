// Stands in for the Stimulsoft report engine: the report dictionary (variables, relations)
// and the data sources. A data source is bound by StiReport.Render to the registered table
// named by its NameInSource ("DataSetName.TableName") and has a current row that bands move.
using System;
using System.Collections.Generic;
using System.Data;

namespace Stimulsoft.Report.Dictionary
{
	public enum StiDateTimeType { Date, DateAndTime }

	public enum StiSelectionMode { FromVariable }

	public enum StiVariableInitBy { Value, Expression }

	public class StiDialogInfo
	{
		public StiDialogInfo(StiDateTimeType dateTimeType, string mask, bool allowUserValues, string[] keys, string[] values)
		{
		}
	}

	public class StiVariable
	{
		public string Name { get; set; }
		public object Value { get; set; }

		public StiVariable(string category, string name, string alias, string description, Type type, string value, bool readOnly,
			StiVariableInitBy initBy, bool requestFromUser, StiDialogInfo dialogInfo, string key, bool allowUseAsSqlParameter, StiSelectionMode selection)
		{
			Name = name;
			if (initBy == StiVariableInitBy.Value)
				Value = value;
		}

		internal StiVariable(string name, object value)
		{
			Name = name;
			Value = value;
		}
	}

	public class StiVariablesCollection : List<StiVariable>
	{
	}

	public class StiDataRelationsCollection : List<StiDataRelation>
	{
	}

	public class StiDataColumnsCollection : List<StiDataColumn>
	{
	}

	public class StiDictionary
	{
		private readonly StiVariablesCollection variables = new StiVariablesCollection();
		private readonly StiDataRelationsCollection relations = new StiDataRelationsCollection();

		public StiVariablesCollection Variables { get { return variables; } }
		public StiDataRelationsCollection Relations { get { return relations; } }
	}

	public class StiDataColumn
	{
		public string NameInSource { get; set; }
		public string Name { get; set; }

		public StiDataColumn(string nameInSource, string name, string alias, Type type, string key)
		{
			NameInSource = nameInSource;
			Name = name;
		}
	}

	public class StiDataRelation
	{
		public string NameInSource { get; set; }
		public string Name { get; set; }
		public StiDataSource ParentSource { get; set; }
		public string[] ParentColumns { get; set; }
		public string[] ChildColumns { get; set; }

		public StiDataRelation(string nameInSource, string name, string alias, StiDataSource parentSource, StiDataSource childSource,
			string[] parentColumns, string[] childColumns)
		{
			NameInSource = nameInSource;
			Name = name;
			ParentSource = parentSource;
			ParentColumns = parentColumns;
			ChildColumns = childColumns;
		}

		/// <summary>True when the child row's key columns equal the parent row's.</summary>
		internal bool Matches(DataRow parent, DataRow child)
		{
			for (int i = 0; i < ParentColumns.Length; i++)
				if (!object.Equals(parent[ParentColumns[i]], child[ChildColumns[i]]))
					return false;
			return true;
		}
	}

	/// <summary>One row of a data source; "no row" (null) reads as null in every column.</summary>
	public class StiDataRow
	{
		internal readonly DataRow Row;

		public StiDataRow(StiDataRow dataRow)
		{
			Row = dataRow == null ? null : dataRow.Row;
		}

		internal StiDataRow(DataRow row)
		{
			Row = row;
		}

		public object this[string columnName]
		{
			get { return Row != null && Row.Table.Columns.Contains(columnName) ? Row[columnName] : null; }
		}
	}

	public class StiDataSource
	{
		private readonly StiDataColumnsCollection columns = new StiDataColumnsCollection();
		internal StiReport Report;
		internal List<DataRow> Rows = new List<DataRow>();
		internal DataRow CurrentRow;

		public string NameInSource { get; set; }
		public string Name { get; set; }

		public StiDataSource(string nameInSource, string name, string alias, string key)
		{
			NameInSource = nameInSource;
			Name = name;
		}

		public StiDataColumnsCollection Columns { get { return columns; } }

		public int Count { get { return Rows.Count; } }

		/// <summary>The current row's value of the column (its name in source); null without a row or column.</summary>
		public object this[string columnName]
		{
			get
			{
				if (CurrentRow == null)
					return null;
				string nameInSource = columnName;
				foreach (StiDataColumn column in columns)
					if (column.Name == columnName)
					{
						nameInSource = column.NameInSource;
						break;
					}
				return CurrentRow.Table.Columns.Contains(nameInSource) ? CurrentRow[nameInSource] : null;
			}
		}

		/// <summary>The parent row of the current row through the named relation, or null.</summary>
		public StiDataRow GetParentData(string relationName)
		{
			StiDataRelation relation = Report == null ? null : Report.FindRelation(relationName);
			if (relation == null || relation.ParentSource == null || CurrentRow == null)
				return null;
			foreach (DataRow parent in relation.ParentSource.Rows)
				if (relation.Matches(parent, CurrentRow))
					return new StiDataRow(parent);
			return null;
		}
	}

	public class StiDataTableSource : StiDataSource
	{
		public StiDataTableSource(string nameInSource, string name, string alias, string key)
			: base(nameInSource, name, alias, key)
		{
		}
	}

	public static class StiFunctionsProgrammingShortcut
	{
		/// <summary>Condition/value pairs: the value of the first true condition, or "" when none is true.</summary>
		public static object Switch(params object[] args)
		{
			for (int i = 0; i + 1 < args.Length; i += 2)
				if (args[i] is bool && (bool)args[i])
					return args[i + 1];
			return "";
		}
	}

	public static class StiFunctionsStrings
	{
		public static string ToUpperCase(string value)
		{
			return value == null ? "" : value.ToUpper();
		}
	}
}
