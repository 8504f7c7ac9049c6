/*
 * Builds a one-page report whose only content is a growing text filled in at render time. The
 * constructor lays out Page1 and Text1 and hooks Text1__GetValue. That handler walks every DataSet
 * in DataStore and writes each non-empty table's name, followed by one indented "Column=value"
 * line per row. It then appends one "Name = Value" line per dictionary variable.
 */
using System;
using System.Data;
using System.Text;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// The plainest working form of the report templates that have no source: one page with one
    /// text that lists, for each table registered with RegData that has rows, every row's column
    /// values, and then the variables the program set through report["X"] = value.
    /// </summary>
    public class PlainReport : Stimulsoft.Report.StiReport
    {
        public StiPage Page1;
        public StiText Text1;

        public PlainReport()
        {
            this.InitializeComponent();
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            StringBuilder text = new StringBuilder();
            foreach (DataSet dataSet in this.DataStore)
                foreach (DataTable table in dataSet.Tables)
                {
                    // Tables with no rows are skipped whole, so not even their name appears.
                    if (table.Rows.Count == 0)
                        continue;
                    text.Append(table.TableName).Append("\r\n");
                    foreach (DataRow row in table.Rows)
                    {
                        string[] values = new string[table.Columns.Count];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = table.Columns[i].ColumnName + "=" + row[i];
                        text.Append("  ").Append(string.Join(", ", values)).Append("\r\n");
                    }
                }
            foreach (StiVariable variable in this.Dictionary.Variables)
                text.Append(variable.Name).Append(" = ").Append(variable.Value).Append("\r\n");
            // TrimEnd drops the last line break. With no rows and no variables the value is an
            // empty string.
            e.Value = text.ToString().TrimEnd();
        }

        private void InitializeComponent()
        {
            this.ReportName = "Plain";
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 11.69D;
            this.Page1.PageWidth = 8.27D;
            this.Text1 = new StiText();
            this.Text1.Name = "Text1";
            this.Text1.CanGrow = true;
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.Page1;
            this.Page1.Report = this;
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new StiComponent[] {
                this.Text1});
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] {
                this.Page1});
        }
    }
}
