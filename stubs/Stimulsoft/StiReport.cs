// Stands in for the Stimulsoft report engine: the report itself. It loads a compiled report
// from an assembly, registers data, renders the component tree the template builds into text
// (page by page, raising the events the generated code hooks) and "prints" by writing that
// text to a file in RPGT_PRINT_DIR (default: the temp folder). Nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.CrossTab.Core;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report.Engine
{
	public enum StiEngineVersion { EngineV1, EngineV2 }
}

namespace Stimulsoft.Report.Print
{
	public class StiPrinterSettings
	{
		public string PrinterName { get; set; }
		public bool Collate { get; set; }
		public int Copies { get; set; } = 1;
	}
}

namespace Stimulsoft.Report
{
	public enum StiReportUnitType { Centimeters, Inches }

	public enum StiReportLanguageType { CSharp }

	public enum StiReportResourceType { Image }

	public class StiReportResource
	{
		public string Name { get; set; }

		public StiReportResource(string name, string alias, string category, StiReportResourceType type)
		{
			Name = name;
		}
	}

	public class StiPagesCollection : CollectionBase
	{
		public StiPage this[int index] { get { return (StiPage)List[index]; } }

		public void Add(StiPage page)
		{
			List.Add(page);
		}

		public void AddRange(StiPage[] pages)
		{
			foreach (StiPage page in pages)
				List.Add(page);
		}
	}

	public class StiDataSourcesCollection : List<StiDataSource>
	{
	}

	public class StiResourcesCollection : List<StiReportResource>
	{
	}

	public static class StiOptions
	{
		public static class Viewer
		{
			public static class Windows
			{
				public static bool ShowPageDesignButton { get; set; }
				public static bool ShowPageNewButton { get; set; }
				public static bool ShowPageDeleteButton { get; set; }
				public static bool ShowPageSizeButton { get; set; }
				public static bool ShowBookmarksPanel { get; set; }
				public static bool ShowThumbsButton { get; set; }
				public static bool ShowCloseButton { get; set; }
			}
		}
	}

	public class StiReport
	{
		/// <summary>One text as it was printed: which component, on which page (1-based).</summary>
		private class PrintedText
		{
			public StiComponent Component;
			public string Text;
			public int PageNumber;
		}

		private readonly StiDictionary dictionary = new StiDictionary();
		private readonly StiDataSourcesCollection dataSources = new StiDataSourcesCollection();
		private readonly StiPagesCollection pages = new StiPagesCollection();
		private readonly StiResourcesCollection reportResources = new StiResourcesCollection();
		private readonly List<DataSet> dataStore = new List<DataSet>();
		private List<List<PrintedText>> renderedPages = new List<List<PrintedText>>();
		private List<PrintedText> storedTexts = new List<PrintedText>();
		private StiPage pageTemplate;
		private double pageY, pageUsable;
		private bool pageBreakPending;
		private int pageNumber, totalPageCount;

		#region Settings the templates make
		public StiDictionary Dictionary { get { return dictionary; } }
		public StiDataSourcesCollection DataSources { get { return dataSources; } }
		public StiPagesCollection Pages { get { return pages; } }
		public StiResourcesCollection ReportResources { get { return reportResources; } }
		public StiPrinterSettings PrinterSettings { get; set; } = new StiPrinterSettings();
		public StiEngineVersion EngineVersion { get; set; }
		public StiReportLanguageType ScriptLanguage { get; set; }
		public StiReportUnitType ReportUnit { get; set; }
		public DateTime ReportChanged { get; set; }
		public DateTime ReportCreated { get; set; }
		public Image ReportImage { get; set; }
		public bool NeedsCompiling { get; set; }
		public string ReportAlias { get; set; }
		public string ReportFile { get; set; }
		public string ReportGuid { get; set; }
		public string ReportName { get; set; }
		public string ReportVersion { get; set; }
		public string[] ReferencedAssemblies { get; set; }
		#endregion

		/// <summary>Raised once all pages are rendered.</summary>
		public event EventHandler EndRender;

		/// <summary>The DataSets given to RegData.</summary>
		public List<DataSet> DataStore { get { return dataStore; } }

		public bool IsRendered { get; private set; }

		/// <summary>"Page N of M" for the page being printed.</summary>
		public string PageNofM
		{
			get { return string.Format("Page {0} of {1}", pageNumber, totalPageCount); }
		}

		/// <summary>Sets the report's public field of that name and/or its dictionary variable; an unknown name becomes a new variable.</summary>
		public object this[string name]
		{
			get
			{
				FieldInfo field = GetType().GetField(name);
				if (field != null)
					return field.GetValue(this);
				StiVariable variable = Dictionary.Variables.Find(v => v.Name == name);
				return variable == null ? null : variable.Value;
			}
			set
			{
				FieldInfo field = GetType().GetField(name);
				if (field != null)
					field.SetValue(this, value);
				StiVariable variable = Dictionary.Variables.Find(v => v.Name == name);
				if (variable != null)
					variable.Value = value;
				else if (field == null)
					Dictionary.Variables.Add(new StiVariable(name, value));
			}
		}

		/// <summary>Loads the compiled report assembly from the stream and creates its report class.</summary>
		public static StiReport GetReportFromAssembly(Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException("stream", "The report assembly was not found (no resource stream).");
			MemoryStream bytes = new MemoryStream();
			stream.CopyTo(bytes);
			Assembly assembly = Assembly.Load(bytes.ToArray());
			foreach (Type type in assembly.GetTypes())
				if (type.IsSubclassOf(typeof(StiReport)) && !type.IsAbstract)
					return (StiReport)Activator.CreateInstance(type);
			throw new ArgumentException("The assembly " + assembly.FullName + " holds no report class.", "stream");
		}

		/// <summary>null/DBNull become the type's default ("" for string) when convertNulls is set.</summary>
		public static object ChangeType(object value, Type conversionType, bool convertNulls)
		{
			if (value == null || value is DBNull)
			{
				if (!convertNulls)
					return null;
				if (conversionType == typeof(string))
					return "";
				return conversionType.IsValueType ? Activator.CreateInstance(conversionType) : null;
			}
			if (conversionType.IsInstanceOfType(value))
				return value;
			return Convert.ChangeType(value, conversionType);
		}

		public object CheckExcelValue(object sender, object value)
		{
			return value;
		}

		public object IIF(bool condition, object trueValue, object falseValue)
		{
			return condition ? trueValue : falseValue;
		}

		public string ToString(object sender, object value, bool allowExcelCheck)
		{
			return value == null ? "" : value.ToString();
		}

		public void RegData(DataSet dataSet)
		{
			dataStore.Add(dataSet);
		}

		#region Render
		public void Render()
		{
			Render(true);
		}

		/// <summary>
		/// Binds every data source to its registered table, walks the pages and prints each
		/// component (data bands once per row), raises EndRender and then evaluates the stored
		/// texts again with the final page count.
		/// </summary>
		public void Render(bool showProgress)
		{
			// showProgress is ignored, so no progress window opens; Stimulsoft shows one when it
			// is true.
			foreach (StiDataSource source in dataSources)
				if (source != null)
					Bind(source);
			renderedPages = new List<List<PrintedText>>();
			storedTexts = new List<PrintedText>();
			foreach (StiPage page in pages)
			{
				if (!Shows(page))
					continue;
				NewPage(page);
				RenderComponents(page.Components);
			}
			totalPageCount = renderedPages.Count;
			if (EndRender != null)
				EndRender(this, EventArgs.Empty);
			foreach (PrintedText printed in storedTexts)
			{
				StiGetValue getValue = ((StiSimpleText)printed.Component).EndGetValue;
				if (getValue == null)
					continue;
				pageNumber = printed.PageNumber;
				printed.Text = getValue(printed.Component);
			}
			IsRendered = true;
		}

		/// <summary>The text of each rendered page, one printed component a line.</summary>
		public string[] RenderedPages
		{
			get
			{
				string[] texts = new string[renderedPages.Count];
				for (int i = 0; i < texts.Length; i++)
				{
					StringBuilder text = new StringBuilder();
					foreach (PrintedText printed in renderedPages[i])
						if (printed.Text.Length > 0)
							text.Append(printed.Text).Append("\r\n");
					texts[i] = text.ToString();
				}
				return texts;
			}
		}

		/// <summary>All rendered pages, each headed by "=== n/m ===".</summary>
		public string RenderedText
		{
			get
			{
				string[] texts = RenderedPages;
				StringBuilder text = new StringBuilder();
				for (int i = 0; i < texts.Length; i++)
					text.Append("=== ").Append(i + 1).Append('/').Append(texts.Length).Append(" ===\r\n").Append(texts[i]);
				return text.ToString();
			}
		}

		internal StiDataRelation FindRelation(string name)
		{
			return dictionary.Relations.Find(r => r != null && (r.Name == name || r.NameInSource == name));
		}

		private StiDataSource FindDataSource(string name)
		{
			return dataSources.Find(s => s != null && s.Name == name);
		}

		/// <summary>NameInSource "DataSetName.TableName" names the registered table; the first row is current.</summary>
		private void Bind(StiDataSource source)
		{
			source.Report = this;
			source.Rows = new List<DataRow>();
			int dot = source.NameInSource.IndexOf('.');
			string dataSetName = source.NameInSource.Substring(0, Math.Max(dot, 0));
			string tableName = source.NameInSource.Substring(dot + 1);
			foreach (DataSet dataSet in dataStore)
				if (dataSet.DataSetName == dataSetName && dataSet.Tables.Contains(tableName))
				{
					foreach (DataRow row in dataSet.Tables[tableName].Rows)
						if (row.RowState != DataRowState.Deleted)
							source.Rows.Add(row);
					break;
				}
			source.CurrentRow = source.Rows.Count > 0 ? source.Rows[0] : null;
		}

		/// <summary>The source's rows, or through the relation only the children of the parent's current row.</summary>
		private List<DataRow> RowsOf(StiDataSource source, string relationName)
		{
			StiDataRelation relation = string.IsNullOrEmpty(relationName) ? null : FindRelation(relationName);
			if (relation == null || relation.ParentSource == null)
				return new List<DataRow>(source.Rows);
			List<DataRow> rows = new List<DataRow>();
			DataRow parent = relation.ParentSource.CurrentRow;
			if (parent != null)
				foreach (DataRow row in source.Rows)
					if (relation.Matches(parent, row))
						rows.Add(row);
			return rows;
		}

		/// <summary>Raises BeforePrint; a component disabled by it (or before) is not printed this time.</summary>
		private static bool Shows(StiComponent component)
		{
			if (!component.Enabled)
				return false;
			component.InvokeBeforePrint();
			bool shows = component.Enabled;
			component.Enabled = true;
			return shows;
		}

		private void NewPage(StiPage template)
		{
			renderedPages.Add(new List<PrintedText>());
			pageNumber = renderedPages.Count;
			totalPageCount = pageNumber;
			pageTemplate = template;
			pageY = 0;
			pageBreakPending = false;
			pageUsable = template.PageHeight - (template.Margins == null ? 0 : template.Margins.Top + template.Margins.Bottom);
			if (pageUsable <= 0)
				pageUsable = double.MaxValue;
		}

		private void Print(StiComponent component, string text, bool storeToPrinted)
		{
			PrintedText printed = new PrintedText { Component = component, Text = text ?? "", PageNumber = pageNumber };
			renderedPages[renderedPages.Count - 1].Add(printed);
			if (storeToPrinted)
				storedTexts.Add(printed);
		}

		/// <summary>Group headers from index i on, followed by a data band and its child bands.</summary>
		private static bool FindDataBand(StiComponentsCollection components, int i, out int band, out int last)
		{
			band = i;
			while (band < components.Count && components[band] is StiGroupHeaderBand)
				band++;
			last = band;
			if (band == components.Count || !(components[band] is StiDataBand))
				return false;
			while (last + 1 < components.Count && components[last + 1] is StiChildBand)
				last++;
			return true;
		}

		private void RenderComponents(StiComponentsCollection components)
		{
			for (int i = 0; i < components.Count; i++)
			{
				int band, last;
				if (FindDataBand(components, i, out band, out last))
				{
					// A detail band prints with its master; one nested away from it (in a panel) prints
					// where it stands, for the master's current row.
					StiComponent master = ((StiDataBand)components[band]).MasterComponent;
					if (master == null || !((System.Collections.IList)components).Contains(master))
						RenderDataBand(components, i, band, last);
					i = last;
				}
				else
					RenderComponent(components[i]);
			}
		}

		/// <summary>
		/// Per row of the band's data source (filtered by GetFilter): the group headers whose value
		/// changed, the band, its child bands and the detail bands whose master it is. A band
		/// without a data source prints once.
		/// </summary>
		private void RenderDataBand(StiComponentsCollection components, int firstGroup, int bandIndex, int lastChild)
		{
			StiDataBand band = (StiDataBand)components[bandIndex];
			StiDataSource source = FindDataSource(band.DataSourceName);
			List<DataRow> rows = source == null ? new List<DataRow>() : RowsOf(source, band.DataRelationName);
			if (source == null && string.IsNullOrEmpty(band.DataSourceName))
				rows.Add(null);
			object[] groupValues = new object[bandIndex - firstGroup];
			bool firstRow = true;
			foreach (DataRow row in rows)
			{
				if (source != null)
				{
					source.CurrentRow = row;
					if (!band.InvokeGetFilter())
						continue;
				}
				bool changed = firstRow;
				for (int g = firstGroup; g < bandIndex; g++)
				{
					object value = ((StiGroupHeaderBand)components[g]).InvokeGetValue();
					if (changed || !object.Equals(value, groupValues[g - firstGroup]))
					{
						changed = true;
						groupValues[g - firstGroup] = value;
						RenderBand((StiBand)components[g]);
					}
				}
				firstRow = false;
				for (int c = bandIndex; c <= lastChild; c++)
					RenderBand((StiBand)components[c]);
				for (int d = 0; d < components.Count; d++)
				{
					int detail, detailLast;
					if (FindDataBand(components, d, out detail, out detailLast))
					{
						if (((StiDataBand)components[detail]).MasterComponent == band)
							RenderDataBand(components, d, detail, detailLast);
						d = detailLast;
					}
				}
			}
			if (source != null)
				source.CurrentRow = source.Rows.Count > 0 ? source.Rows[0] : null;
		}

		private void RenderBand(StiBand band)
		{
			if (!Shows(band))
				return;
			double height = band.ClientRectangle.Height;
			// A break here only starts a new empty page, and no page header or footer band is
			// printed again, whereas Stimulsoft repeats them on each page.
			if (pageY > 0 && (pageBreakPending || pageY + height > pageUsable))
				NewPage(pageTemplate);
			RenderComponents(band.Components);
			pageY += height;
			StiChildBand child = band as StiChildBand;
			if (child != null && child.NewPageAfter)
				pageBreakPending = true;
		}

		private void RenderComponent(StiComponent component)
		{
			if (component is StiBand)
				RenderBand((StiBand)component);
			else if (component is StiCrossTab)
				RenderCrossTab((StiCrossTab)component);
			else if (!Shows(component))
				return;
			else if (component is StiContainer)
				RenderComponents(((StiContainer)component).Components);
			else if (component is StiSimpleText)
			{
				StiGetValueEventArgs e = ((StiSimpleText)component).InvokeGetValue();
				Print(component, e.Value == null ? "" : e.Value.ToString(), e.StoreToPrinted);
			}
		}

		/// <summary>
		/// Groups the cross-tab's rows (those GetFilter keeps) by the row and column cross values,
		/// sums the summary cross value per cell and prints the grid as lines of cells
		/// separated by " | " (headers shown through GetDisplayCrossValue).
		/// </summary>
		private void RenderCrossTab(StiCrossTab crossTab)
		{
			if (!Shows(crossTab))
				return;
			StiCrossRow rowHeader = null;
			StiCrossColumn columnHeader = null;
			StiCrossSummary summary = null;
			StiCrossRowTotal rowTotal = null;
			StiCrossColumnTotal columnTotal = null;
			List<StiCrossTitle> titles = new List<StiCrossTitle>();
			foreach (StiComponent cell in crossTab.Components)
			{
				if (cell is StiCrossRow) rowHeader = (StiCrossRow)cell;
				else if (cell is StiCrossColumn) columnHeader = (StiCrossColumn)cell;
				else if (cell is StiCrossSummary) summary = (StiCrossSummary)cell;
				else if (cell is StiCrossRowTotal) rowTotal = (StiCrossRowTotal)cell;
				else if (cell is StiCrossColumnTotal) columnTotal = (StiCrossColumnTotal)cell;
				else if (cell is StiCrossTitle) titles.Add((StiCrossTitle)cell);
			}

			List<object> rowKeys = new List<object>(), columnKeys = new List<object>();
			Dictionary<object, string> rowNames = new Dictionary<object, string>(), columnNames = new Dictionary<object, string>();
			Dictionary<Tuple<object, object>, decimal> sums = new Dictionary<Tuple<object, object>, decimal>();
			StiDataSource source = FindDataSource(crossTab.DataSourceName);
			if (source != null)
			{
				DataRow current = source.CurrentRow;
				foreach (DataRow row in RowsOf(source, crossTab.DataRelationName))
				{
					source.CurrentRow = row;
					if (!crossTab.InvokeGetFilter())
						continue;
					object rowKey = CrossKey(rowHeader, rowKeys, rowNames);
					object columnKey = CrossKey(columnHeader, columnKeys, columnNames);
					Tuple<object, object> cellKey = Tuple.Create(rowKey, columnKey);
					decimal sum;
					sums.TryGetValue(cellKey, out sum);
					object value = summary == null ? null : summary.InvokeGetCrossValue();
					// Every cell sums its values here; Stimulsoft's summary cell can instead
					// count, average or take the minimum or maximum, as its summary setting says.
					sums[cellKey] = sum + (value == null || value is DBNull ? 0 : Convert.ToDecimal(value));
				}
				source.CurrentRow = current;
			}
			if (rowKeys.Count == 0 && !crossTab.PrintIfEmpty)
				return;
			if (rowHeader != null && rowHeader.SortType != StiSortType.None)
				rowKeys.Sort(Comparer.Default.Compare);
			if (columnHeader != null && columnHeader.SortType != StiSortType.None)
				columnKeys.Sort(Comparer.Default.Compare);
			bool showRowTotal = rowHeader != null && rowHeader.ShowTotal && rowTotal != null && rowTotal.Enabled;
			bool showColumnTotal = columnHeader != null && columnHeader.ShowTotal && columnTotal != null && columnTotal.Enabled;

			List<string> lines = new List<string>();
			List<string> cells = new List<string>();
			StiCrossTitle rowTitle = null;
			foreach (StiCrossTitle title in titles)
				if (title.TypeOfComponent != null && title.TypeOfComponent.StartsWith("Row:"))
					rowTitle = title;
				else if (title.Enabled)
					cells.Add(CellText(title));
			if (cells.Count > 0)
				lines.Add(string.Join(" | ", cells));
			cells = new List<string> { rowTitle != null && rowTitle.Enabled ? CellText(rowTitle) : "" };
			foreach (object columnKey in columnKeys)
				cells.Add(columnNames[columnKey ?? DBNull.Value]);
			if (showColumnTotal)
				cells.Add(CellText(columnTotal));
			lines.Add(string.Join(" | ", cells));
			foreach (object rowKey in rowKeys)
			{
				cells = new List<string> { rowNames[rowKey ?? DBNull.Value] };
				decimal total = 0;
				foreach (object columnKey in columnKeys)
				{
					decimal sum;
					bool has = sums.TryGetValue(Tuple.Create(rowKey, columnKey), out sum);
					total += sum;
					cells.Add(has ? SumText(summary, sum) : crossTab.EmptyValue ?? "");
				}
				if (showColumnTotal)
					cells.Add(SumText(summary, total));
				lines.Add(string.Join(" | ", cells));
			}
			if (showRowTotal)
			{
				cells = new List<string> { CellText(rowTotal) };
				decimal grand = 0;
				foreach (object columnKey in columnKeys)
				{
					decimal total = 0;
					foreach (KeyValuePair<Tuple<object, object>, decimal> sum in sums)
						if (object.Equals(sum.Key.Item2, columnKey))
							total += sum.Value;
					grand += total;
					cells.Add(SumText(summary, total));
				}
				if (showColumnTotal)
					cells.Add(SumText(summary, grand));
				lines.Add(string.Join(" | ", cells));
			}
			// The whole grid goes out as one multi-line text, where Stimulsoft lays out and draws
			// each cell.
			Print(crossTab, string.Join("\r\n", lines), false);
		}

		/// <summary>The header's cross value for the current row; the first time a key appears its display text is kept.</summary>
		private static object CrossKey(StiCrossHeader header, List<object> keys, Dictionary<object, string> names)
		{
			object key = header == null ? null : header.InvokeGetCrossValue();
			if (!keys.Contains(key))
			{
				keys.Add(key);
				object display = header == null ? null : header.InvokeGetDisplayCrossValue(key);
				names[key ?? DBNull.Value] = display == null ? "" : display.ToString();
			}
			return key;
		}

		private static string CellText(StiSimpleText cell)
		{
			object value = cell.InvokeGetValue().Value;
			return value == null ? "" : value.ToString();
		}

		private static string SumText(StiCrossSummary summary, decimal value)
		{
			return summary != null && summary.TextFormat != null ? summary.TextFormat.Format(value) : value.ToString();
		}
		#endregion

		#region Print
		public void Print()
		{
			Print(true);
		}

		public void Print(bool showPrintDialog)
		{
			Print(showPrintDialog, null);
		}

		/// <summary>
		/// The printer's stand-in: writes the rendered text to a new file
		/// "&lt;ReportName&gt; &lt;yyyyMMdd-HHmmss&gt;-&lt;n&gt;.txt" in RPGT_PRINT_DIR (default: the temp folder).
		/// </summary>
		public void Print(bool showPrintDialog, PrinterSettings printerSettings)
		{
			// Neither the dialog flag nor the printer settings argument is used, and nothing
			// reaches a printer; Stimulsoft prints and shows its print dialog when showPrintDialog
			// is true.
			if (!IsRendered)
				Render(false);
			string folder = Environment.GetEnvironmentVariable("RPGT_PRINT_DIR");
			if (string.IsNullOrEmpty(folder))
				folder = Path.GetTempPath();
			Directory.CreateDirectory(folder);
			string name = ReportName ?? GetType().Name;
			foreach (char c in Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			string stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss");
			string path;
			int n = 1;
			do
				path = Path.Combine(folder, name + " " + stamp + "-" + n++ + ".txt");
			while (File.Exists(path));
			// Copies and collate are only written into the file's first line; the text is written
			// once, where Stimulsoft prints that many copies.
			File.WriteAllText(path, string.Format("Printer: {0}, copies: {1}, collate: {2}\r\n", PrinterSettings.PrinterName, PrinterSettings.Copies, PrinterSettings.Collate) + RenderedText);
		}
		#endregion
	}
}
