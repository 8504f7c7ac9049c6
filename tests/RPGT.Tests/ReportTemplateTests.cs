/*
 * Each test builds the data a report reads, loads a compiled report from a DLL file or from the
 * program's resources, registers the data and renders it. Then it checks the text the report
 * produced, line by line or whole.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using RPGT.Common;
using Stimulsoft.Report;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// Report templates rendered through the report engine's stand-in: what the templates' own
	/// GetValue code makes of the rows the program registers.
	/// </summary>
	public class ReportTemplateTests
	{
		[Fact]
		public void Ckht501PrintsTheSellerRowAsTheTemplateFormatsIt()
		{
			// The DataSet and table are named the way the program registers them for this report.
			DataSet ds = new DataSet("DsAgreement");
			DataTable table = ds.Tables.Add("CKHT501");
			table.Columns.Add("SName", typeof(string));
			table.Columns.Add("STaxType", typeof(int));
			table.Columns.Add("STaxRefNo", typeof(string));
			table.Columns.Add("SCardNo", typeof(string));
			table.Columns.Add("STelNo0", typeof(string));
			table.Columns.Add("STelNo1", typeof(string));
			table.Columns.Add("SCorAddress", typeof(string));
			table.Columns.Add("SCorPostCode", typeof(string));
			table.Columns.Add("SCorTown", typeof(string));
			table.Columns.Add("SCorState", typeof(string));
			table.Columns.Add("PaymentAmt", typeof(decimal));
			table.Columns.Add("PrintDate", typeof(DateTime));
			table.Columns.Add("PDisposalDate", typeof(DateTime));
			// The values are chosen to show the template's formatting. For example, 1234567.5
			// prints as "1,234,567.50", 5 Mar 2021 as "05-03-2021", the two phone parts join with
			// a hyphen, and the address and town print in upper case.
			table.Rows.Add("Ahmad bin Ali", 1, "SG 1234567", "800101-01-5555", "03", "2345678", "12 Jalan Satu", "30000", "Ipoh", "Perak",
				1234567.5m, new DateTime(2021, 3, 5), new DateTime(2020, 6, 30));

			StiReport report;
			using (Stream dll = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports.CKHT501.dll")))
				report = StiReport.GetReportFromAssembly(dll);
			report.RegData(ds);
			report.Render(false);

			// The class loaded from the file is Reports.Blank_CKHT_1A, not a name taken from the
			// file's name.
			Assert.Equal("Reports.Blank_CKHT_1A", report.GetType().FullName);
			Assert.Single(report.RenderedPages);
			// Splitting on CRLF lets each Contains check match a whole printed line exactly.
			string[] lines = report.RenderedPages[0].Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Contains("SG", lines);
			Assert.Contains("2020", lines);
			Assert.Contains("1,234,567.50", lines);
			Assert.Contains("05-03-2021", lines);
			Assert.Contains("03-2345678", lines);
			Assert.Contains("30000,  IPOH", lines);
			Assert.Contains("12 JALAN SATU", lines);
		}

		[Fact]
		public void PlainReportListsTheRegisteredRowAndVariables()
		{
			DataSet ds = new DataSet("DsAgreement");
			DataTable table = ds.Tables.Add("BlankRpt");
			table.Columns.Add("Id", typeof(int));
			table.Columns.Add("Title", typeof(string));
			table.Rows.Add(1, "Blank form");
			ds.Tables.Add("CKHT1A");

			StiReport report;
			using (Stream dll = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports.Plain.dll")))
				report = StiReport.GetReportFromAssembly(dll);
			report.RegData(ds);
			// A variable set after RegData and before Render appears in the rendered text.
			report["IsPreSign"] = true;
			report.Render(true);

			Assert.Equal("=== 1/1 ===\r\nBlankRpt\r\n  Id=1, Title=Blank form\r\nIsPreSign = True\r\n", report.RenderedText);
		}

		[Fact]
		public void EveryReportResourceOfTheProgramLoadsAndRenders()
		{
			System.Reflection.Assembly program = typeof(frmMain).Assembly;
			string[] names = program.GetManifestResourceNames().Where(n => n.StartsWith("RPGT.StimulReport.")).ToArray();
			// The count is exact, so adding or removing a report resource changes this number.
			Assert.Equal(43, names.Length);
			foreach (string name in names)
			{
				// What the blank forms register: one BlankRpt row.
				DsAgreement ds = new DsAgreement();
				// One row with id 1 is all the blank forms register.
				ds.BlankRpt.AddBlankRptRow(1);
				StiReport report = StiReport.GetReportFromAssembly(program.GetManifestResourceStream(name));
				report.RegData(ds);
				report.Render(false);
				// The resource name is the failure message, so a failing report is identified by
				// name.
				Assert.True(report.IsRendered, name);
			}
		}
	}
}
