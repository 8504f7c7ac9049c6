/*
 * Loads compiled report assemblies from the test output folder and feeds them hand-built DataSets
 * named DsAgreement. The tables and columns of each DataSet are the ones its template reads. Each
 * report renders without a preview, and the text of its rendered pages is checked line by line.
 * ComputationRows supplies one seller row plus other-item rows, some of which the template must
 * leave out. The GainLoss test sets the three total line numbers as report variables before
 * registering data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Stimulsoft.Report;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// The completed report templates (004 CKHT 1B, 008 Computation, 002 GainLoss3 with its
	/// cross-tab filters) rendered through the report engine's stand-in from rows made here.
	/// </summary>
	public class CompletedTemplateTests
	{
		/// <summary>
		/// Opens the named DLL in the test's base directory and builds the report from it. The
		/// stream is closed when Load returns.
		/// </summary>
		private static StiReport Load(string dllName)
		{
			using (Stream dll = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllName)))
				return StiReport.GetReportFromAssembly(dll);
		}

		/// <summary>
		/// StringSplitOptions.None keeps empty lines, which the CKHT1B page 4 check relies on: its
		/// third line is empty.
		/// </summary>
		private static string[] Lines(string page)
		{
			return page.Split(new[] { "\r\n" }, StringSplitOptions.None);
		}

		/// <summary>
		/// Rows.Add fills columns by position. The eight int columns take 1, 2, 3, 3, 2, 1, 0, 2,
		/// so AYear 3, AMonth 2 and ADay 1 produce the printed holding period. Next come the
		/// thirteen decimals, from D2 = 500000 to SPortionOfDisposal = 33.3333, then SName and the
		/// two dates.
		/// </summary>
		private static DataSet ComputationRows()
		{
			DataSet ds = new DataSet("DsAgreement");
			DataTable t = ds.Tables.Add("CKHT1A");
			foreach (string c in new[] { "AgreeId", "PropertyId", "SPersonId", "AYear", "AMonth", "ADay", "SPDisposalType", "SPortionOfDisposalTDecimal" })
				t.Columns.Add(c, typeof(int));
			foreach (string c in new[] { "D2", "D3a", "D7", "D8a", "L2", "L3", "L5", "L7", "L8UsePercentB", "PercentB", "RPGTRate", "NetTaxPayable", "SPortionOfDisposal" })
				t.Columns.Add(c, typeof(decimal));
			t.Columns.Add("SName", typeof(string));
			t.Columns.Add("PDisposalDate", typeof(DateTime));
			t.Columns.Add("FromDate", typeof(DateTime));
			t.Rows.Add(1, 2, 3, 3, 2, 1, 0, 2, 500000m, 10000m, 300000m, 20000m, 17000m, 153000m, 153000m, 153000m, 30600m, 20m, 20m, 30600m, 33.3333m,
				"Ahmad bin Ali", new DateTime(2012, 5, 1), new DateTime(2009, 3, 1));
			DataTable d = ds.Tables.Add("DisposalOtherItem");
			foreach (string c in new[] { "AgreeId", "PropertyId", "SPersonId", "DisposalId" })
				d.Columns.Add(c, typeof(int));
			d.Columns.Add("DisposalDesc", typeof(string));
			d.Columns.Add("TotalAmt", typeof(decimal));
			// Seller 3 has one positive item and one zero item, and the third row belongs to
			// seller 4. The row above has SPersonId 3, so only "Valuation fee" should print.
			d.Rows.Add(1, 2, 3, 8, "Valuation fee", 1500m);
			d.Rows.Add(1, 2, 3, 9, "Zero item", 0m);
			d.Rows.Add(1, 2, 4, 9, "Other seller's item", 700m);
			DataTable a = ds.Tables.Add("AcquisetionOtherItem");
			foreach (string c in new[] { "AgreeId", "PropertyId", "SPersonId", "AcquisetionId" })
				a.Columns.Add(c, typeof(int));
			a.Columns.Add("AcquisetionDesc", typeof(string));
			a.Columns.Add("TotalAmt", typeof(decimal));
			a.Rows.Add(1, 2, 3, 8, "Survey fee", 2500m);
			return ds;
		}

		[Fact]
		public void ComputationPrintsTheSumsItsOwnCodeMakes()
		{
			StiReport report = Load("Reports.Computation.dll");
			report.RegData(ComputationRows());
			report.Render(false);

			Assert.Equal("Reports.Computation", report.GetType().FullName);
			Assert.Single(report.RenderedPages);
			string[] lines = Lines(report.RenderedPages[0]);
			Assert.Contains("AHMAD BIN ALI", lines);
			Assert.Contains("REAL PROPERTY GAINS TAX COMPUTATION", lines);
			Assert.Contains("Page 1 of 1", lines);
			// SellerPortionofDisposal: 33.3333 with two decimal places from SPortionOfDisposalTDecimal.
			Assert.Contains("Portion: 33.33%", lines);
			// PDisposalDate 1 May 2012 prints as 01-May-2012.
			Assert.Contains("Consideration received  (01-May-2012)", lines);
			// D3a prints in brackets as a deduction. Then 500,000 − 10,000 = 490,000, 300,000 +
			// 20,000 = 320,000, and 490,000 − 320,000 = 170,000 gain.
			Assert.Contains("(10,000)", lines);
			Assert.Contains("490,000", lines);   // D2MinusD3all
			Assert.Contains("320,000", lines);   // D7AddD8All
			Assert.Contains("170,000", lines);   // gain
			Assert.Contains(" - 3 year(s) 2 month(s) 1 day(s)", lines);
			// The taxed amount of 153,000 and the 20 % rate both come from the row.
			Assert.Contains("Tax payable (153,000 x 20 %)", lines);
			Assert.DoesNotContain("Retaining Cost", lines);   // Child3 hidden, D3b is 0
		}

		[Fact]
		public void ComputationListsTheSellersOwnPositiveOtherItems()
		{
			StiReport report = Load("Reports.Computation.dll");
			report.RegData(ComputationRows());
			report.Render(false);

			string[] lines = Lines(report.RenderedPages[0]);
			// The seller's own positive items print, a disposal item in brackets as (1,500). The
			// zero item and seller 4's item are absent.
			Assert.Contains("Valuation fee", lines);
			Assert.Contains("(1,500)", lines);
			Assert.Contains("Survey fee", lines);
			Assert.DoesNotContain("Zero item", lines);
			Assert.DoesNotContain("Other seller's item", lines);
		}

		[Fact]
		public void Ckht1bPrintsTheBuyerAndSharePagesFromTheRow()
		{
			DataSet ds = new DataSet("DsAgreement");
			DataTable t = ds.Tables.Add("CKHT1A");
			t.Columns.Add("SName", typeof(string));
			t.Columns.Add("BName", typeof(string));
			t.Columns.Add("BCardNo", typeof(string));
			t.Columns.Add("BNomineeName", typeof(string));
			t.Columns.Add("PDisposalDate", typeof(DateTime));
			t.Columns.Add("BUseCardId", typeof(int));
			t.Columns.Add("BNorUseCardId", typeof(int));
			t.Columns.Add("BHaveNominee", typeof(bool));
			t.Columns.Add("BRelationshipId", typeof(int));
			t.Columns.Add("BRelationshipDesc", typeof(string));
			t.Columns.Add("PRealPropertyCompName", typeof(string));
			t.Columns.Add("D7", typeof(decimal));
			t.Columns.Add("D8a", typeof(decimal));
			t.Columns.Add("D10", typeof(decimal));
			t.Columns.Add("D15", typeof(decimal));
			// Buyer card id 4, nominee card id 2, relationship 7 and its description feed page 3.
			t.Rows.Add("Ahmad bin Ali", "Syarikat Beli", "700101015555", "Nominee Sdn", new DateTime(2017, 6, 30), 4, 2, true, 7, "Sepupu",
				"Hartanah Bhd", 300000m, 20000m, 5000m, 180000m);
			DataTable s = ds.Tables.Add("CKHT1ADetailSeller");
			s.Columns.Add("Name1", typeof(string));
			s.Columns.Add("CardNo1", typeof(string));
			s.Rows.Add("Co Seller", "650505105050");
			// The buyer detail table is registered with no columns or rows.
			ds.Tables.Add("CKHT1ADetailBuyer");

			StiReport report = Load("Reports.CKHT1B.dll");
			report.RegData(ds);
			// IsPreSign and IncludeTaxAgent are report variables that must be set before Render.
			report["IsPreSign"] = false;
			report["IncludeTaxAgent"] = true;
			report.Render(false);

			Assert.Equal("Reports.Blank_CKHT_1B", report.GetType().FullName);
			// Pages 1 to 5, the seller page 6 (no buyer rows hide page 7) and page 8 for 2017.
			Assert.Equal(7, report.RenderedPages.Length);
			Assert.Contains("AHMAD BIN ALI", Lines(report.RenderedPages[0]));
			string[] page3 = Lines(report.RenderedPages[2]);
			Assert.Contains("700101015555", page3);
			Assert.Contains("NOMINEE SDN", page3);
			Assert.Contains("HARTANAH BHD", page3);
			Assert.Contains("7", page3);
			Assert.Contains("Sepupu", page3);
			// Buyer card id 4 and nominee card id 2 lose their strike marks.
			Assert.DoesNotContain("______", page3);
			Assert.Equal(3, page3.Count(line => line == "_________"));
			// Page 4 prints D7 + D8a = 300000 + 20000 = 320000 and 320000 − D10 5000 = 315000,
			// without separators, followed by an empty line.
			Assert.Equal(new[] { "320000", "315000", "" }, Lines(report.RenderedPages[3]));
			Assert.Contains("CO SELLER", Lines(report.RenderedPages[5]));
			Assert.Contains("650505105050", Lines(report.RenderedPages[5]));
			// D15, 180000, heads the last page.
			Assert.Equal("180000", Lines(report.RenderedPages[6])[0]);
		}

		[Fact]
		public void GainLossSplitsTheLinesAtTheTotalLineNumbers()
		{
			DataSet ds = new DataSet("DsAgreement");
			DataTable p = ds.Tables.Add("Property2");
			p.Columns.Add("PropertyId", typeof(int));
			p.Columns.Add("PPropertyDescName", typeof(string));
			DataTable g = ds.Tables.Add("GainLossRpt");
			foreach (string c in new[] { "AgreeId", "PropertyId", "DescId", "PersonId" })
				g.Columns.Add(c, typeof(int));
			g.Columns.Add("Description", typeof(string));
			g.Columns.Add("PersonName", typeof(string));
			g.Columns.Add("Amt", typeof(decimal));
			g.Rows.Add(1, 7, 1, 101, "Disposal price", "Ali", 500000m);
			g.Rows.Add(1, 7, 1, 102, "Disposal price", "Siti", 300000m);
			g.Rows.Add(1, 7, 2, 101, "Legal fee", "Ali", -5000m);
			g.Rows.Add(1, 7, 3, 101, "Net disposal price", "Ali", 495000m);
			g.Rows.Add(1, 7, 3, 102, "Net disposal price", "Siti", 300000m);
			g.Rows.Add(1, 7, 4, 101, "Acquisition price", "Ali", 200000m);
			g.Rows.Add(1, 7, 5, 101, "Gain", "Ali", 295000m);
			g.Rows.Add(1, 7, 6, 101, "Tax", "Ali", 29500m);
			p.Rows.Add(7, "Lot 12, Ipoh");

			StiReport report = Load("Reports.GainLoss3.dll");
			report["Total1LineNo"] = 3;
			report["Total2LineNo"] = 5;
			report["Total3LineNo"] = 6;
			report.RegData(ds);
			report.Render(false);

			// Siti's missing legal fee leaves an empty cell. Negative amounts print in brackets
			// with thousands separators.
			Assert.Equal("=== 1/1 ===\r\n"
				+ "Computation of Gain/(Loss) on Disposal of Property/Share\r\n"
				+ "Lot 12, Ipoh\r\n"
				+ "Description | Ali | Siti\r\nDisposal price | 500,000 | 300,000\r\nLegal fee | (5,000) | \r\n"
				+ " | Ali | Siti\r\nNet disposal price | 495,000 | 300,000\r\n"
				+ "Description | Ali\r\nAcquisition price | 200,000\r\n"
				+ "Description | Ali\r\nGain | 295,000\r\n"
				+ "Description | Ali\r\nTax | 29,500\r\n"
				+ "Page 1 of 1\r\n", report.RenderedText);
		}
	}
}
