// Stands in for the Stimulsoft report engine: the cross-tab. Its rows are grouped by the row
// and column cross values and the summary values summed per cell (see StiReport.Render).
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab.Core;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.CrossTab.Core
{
	public enum StiSortType { ByValue, None }
}

namespace Stimulsoft.Report.CrossTab
{
	public class StiGetCrossValueEventArgs : EventArgs
	{
		public object Value { get; set; }
	}

	public delegate void StiGetCrossValueEventHandler(object sender, StiGetCrossValueEventArgs e);

	public class StiCrossTab : StiContainer
	{
		public bool PrintIfEmpty { get; set; }
		public string DataRelationName { get; set; }
		public string DataSourceName { get; set; }
		public string EmptyValue { get; set; }
		public string[] Sort { get; set; }

		/// <summary>Raised per data row; e.Value = false leaves the row out of the cross-tab.</summary>
		public event StiFilterEventHandler GetFilter;

		internal bool InvokeGetFilter()
		{
			StiFilterEventArgs e = new StiFilterEventArgs();
			if (GetFilter != null)
				GetFilter(this, e);
			return e.Value;
		}
	}

	public class StiCrossField : StiText
	{
		public SizeD MaxSize { get; set; }
		public SizeD MinSize { get; set; }
		public string Alias { get; set; }
		public string TypeOfComponent { get; set; }

		public event StiGetCrossValueEventHandler GetCrossValue;
		public event StiGetCrossValueEventHandler GetDisplayCrossValue;

		internal object InvokeGetCrossValue()
		{
			StiGetCrossValueEventArgs e = new StiGetCrossValueEventArgs();
			if (GetCrossValue != null)
				GetCrossValue(this, e);
			return e.Value;
		}

		internal object InvokeGetDisplayCrossValue(object value)
		{
			StiGetCrossValueEventArgs e = new StiGetCrossValueEventArgs();
			e.Value = value;
			if (GetDisplayCrossValue != null)
				GetDisplayCrossValue(this, e);
			return e.Value;
		}
	}

	public class StiCrossHeader : StiCrossField
	{
		public StiSortType SortType { get; set; }
		public bool ShowTotal { get; set; } = true;
		public string TotalGuid { get; set; }
	}

	public class StiCrossRow : StiCrossHeader
	{
	}

	public class StiCrossColumn : StiCrossHeader
	{
	}

	public class StiCrossTotal : StiCrossField
	{
	}

	public class StiCrossRowTotal : StiCrossTotal
	{
	}

	public class StiCrossColumnTotal : StiCrossTotal
	{
	}

	public class StiCrossTitle : StiCrossField
	{
	}

	public class StiCrossCell : StiCrossField
	{
	}

	public class StiCrossSummary : StiCrossCell
	{
	}
}
