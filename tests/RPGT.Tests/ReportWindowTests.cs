/*
 * Drives the report window, and the main window's Reports button, over an agreement built in the
 * database by NewAgreement. Private handlers and fields are reached by name through JobForms and
 * the Set helper. Modal windows raised by a click are answered by a JobForms.Dialogs handler list,
 * and the tests assert that its Unanswered list is empty afterwards. The constructor points
 * RPGT_PRINT_DIR at a new folder, and Printed and PrintedText read the printed output back from
 * there. Tests check either the rows the window builds in its datasets, or the printed text, or
 * the database values written on the way.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using RPGT.BusinessFacade;
using RPGT.Common;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// The report window (frmReport) and the main window's Reports button, on the agreement a user
	/// makes in the main window: one property disposed of on 1 Jun 2012 for 300,000 (sales
	/// commission 6,000), sellers Ahmad (acquired 1 Mar 2009 for 100,000 + legal 2,000 + stamp 1,000)
	/// and Siti (1 Sep 2010, 120,000 + 2,400 + 1,200), 50 % each, buyers Lim and Tan, 50 % each, and
	/// Section 21B worked out by the program on a cash payment of 300,000. Prints go to a folder of
	/// the test's own through RPGT_PRINT_DIR.
	/// </summary>
	[Collection("Database")]
	public class ReportWindowTests
	{
		/// <summary>
		/// Smallest DateTime; the facade stores it as a null date.
		/// </summary>
		private static readonly DateTime NoDate = Convert.ToDateTime("1 Jan 0001");
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own empty print folder.
		/// </summary>
		private readonly string printDir;

		public ReportWindowTests()
		{
			printDir = Path.Combine(Path.GetTempPath(), "RPGT.Prints." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(printDir);
			// The variable is set for the whole process. The "Database" collection keeps these
			// tests from running at the same time, so the value set here is the one in force.
			Environment.SetEnvironmentVariable("RPGT_PRINT_DIR", printDir);
		}

		private static int NewAgreement(AgreementInfo aInfo)
		{
			TestDatabase.Create();
			Assert.True(aInfo.AddNew_Agreement("T10/2012/001", new DateTime(2012, 6, 1), "track-r"));
			// The static TrackId the main window uses is set equal to the row's TrackId.
			frmMain.gTrackId = "track-r";
			int agreeId = aInfo.GetAgreeId("T10/2012/001");
			// Property 1: market value 300000 and disposal date 1 Jun 2012, the date the period
			// and rate work from.
			Assert.True(aInfo.AddNew_Property(agreeId, 1, "", "1234", false, "GRN 5678", true, 500m, "", 1, "Seksyen 7", "", "Kuala Lumpur", "Kedah", 1, "",
				"12 Jalan Satu", "50000", "Kuala Lumpur", "Kedah", NoDate, "", 0m, 300000m, NoDate, 0m, 0m, new DateTime(2012, 6, 1), true, true, false, false));
			AddPerson(aInfo, agreeId, true, 1, "Ahmad bin Ali", "700101015555", new DateTime(2009, 3, 1));
			AddPerson(aInfo, agreeId, true, 2, "Siti binti Omar", "750202025566", new DateTime(2010, 9, 1));
			// Buyers get NoDate as their acquired date.
			AddPerson(aInfo, agreeId, false, 1, "Lim Ah Kow", "800303035577", NoDate);
			AddPerson(aInfo, agreeId, false, 2, "Tan Mei Ling", "820404045588", NoDate);

			// Parallel arrays: index i describes price line i + 1.
			string[] disposal = { "Disposal Price", "Renovation Cost", "Retaining Cost", "Legal Fee", "Sales Commission", "Administration Fee", "Stamp Duty" };
			decimal[] buyerShare = { 150000m, 0, 0, 0, 3000m, 0, 0 };
			string[] acquisition = { "Acquisition Price", "Legal Fee", "Stamp Duty", "Commission Fee", "Compensation Received", "Insurance Compensation", "Deposit Forfeited" };
			decimal[] ahmad = { 100000m, 2000m, 1000m, 0, 0, 0, 0 };
			decimal[] siti = { 120000m, 2400m, 1200m, 0, 0, 0, 0 };
			for (int i = 0; i < 7; i++)
			{
				// Each line's total is twice one buyer's share, since both buyers pay the same.
				// The price line is 2 x 150000 = 300000 and commission 2 x 3000 = 6000.
				Assert.True(aInfo.AddNew_Disposal(agreeId, 1, i + 1, disposal[i], buyerShare[i] * 2));
				Assert.True(aInfo.AddNew_DisposalPerson(agreeId, 1, i + 1, 1, buyerShare[i]));
				Assert.True(aInfo.AddNew_DisposalPerson(agreeId, 1, i + 1, 2, buyerShare[i]));
				Assert.True(aInfo.AddNew_Acquisetion(agreeId, 1, i + 1, acquisition[i], ahmad[i] + siti[i]));
				Assert.True(aInfo.AddNew_AcquisetionPerson(agreeId, 1, i + 1, 1, ahmad[i]));
				Assert.True(aInfo.AddNew_AcquisetionPerson(agreeId, 1, i + 1, 2, siti[i]));
			}
			// Four Section 21B rows, one per seller and buyer pair, each starting at 0 for the
			// recalculation to fill.
			for (int s = 1; s <= 2; s++)
				for (int b = 1; b <= 2; b++)
					Assert.True(aInfo.AddNew_Section21B(agreeId, 1, s, b, 0m, ""));
			// Writes to property 1 a 21B amount of 0, the date 15 Jun 2012 and the cash paid of
			// 300000, with the two trailing flags true; the recalculation works from these.
			Assert.True(aInfo.Update_Property_Section21BInfo(agreeId, 1, 0m, new DateTime(2012, 6, 15), 300000m, 0m, true, true));
			return agreeId;
		}

		private static void AddPerson(AgreementInfo aInfo, int agreeId, bool isSeller, int personId, string name, string cardNo, DateTime acquired)
		{
			// Both kinds of person get a portion of 50. A seller's portion fills two slots; a
			// buyer pays by "Cash".
			if (isSeller)
				Assert.True(aInfo.AddNew_Seller(agreeId, personId, true, personId, true, name, "", 1, "1234567" + personId, 1, cardNo, "", "", NoDate, "", "", true, true,
					"1 Jalan Dua", "50100", "Kuala Lumpur", "Kedah", false, "", 0, "", 1, "", "", false, false, "", NoDate, "", "", "", "", "", "", 0, "", acquired,
					50m, 0, "", 50m, 0, "", false, 0, "", 0m, 0m, false, ""));
			else
				Assert.True(aInfo.AddNew_Buyer(agreeId, personId, false, personId, true, name, "", 1, "7654321" + personId, 1, cardNo, "", "", NoDate, "", "", true, true,
					"3 Jalan Empat", "50300", "Kuala Lumpur", "Kedah", false, "", 0, "", 1, "", "", false, false, "", NoDate, "", "", "", "", "", "", 0, "", NoDate,
					50m, 0, "", 0m, 0, "", "Cash", false));
		}

		/// <summary>The main window with the agreement opened, as the search does it.</summary>
		private static frmMain OpenInMain(int agreeId)
		{
			frmMain main = new frmMain();
			// agreeId and agreementNo are fields of the window, so they are set by reflection
			// before the loads that read them.
			Set(main, "agreeId", agreeId);
			Set(main, "agreementNo", "T10/2012/001");
			JobForms.Call(main, "GetPeriodRate");
			JobForms.Call(main, "GetPropertyInfo");
			JobForms.Call(main, "GetBuyerInfo");
			JobForms.Call(main, "GetSellerInfo");
			return main;
		}

		/// <summary>frmReport as the Reports button opens it, with Section 21B worked out first.</summary>
		private static frmReport OpenReport(AgreementInfo aInfo, int agreeId)
		{
			// The main window is used only to run the 21B recalculation, and is disposed before
			// the report window opens. The amounts reach frmReport through the database reads in
			// BindData below.
			using (frmMain main = OpenInMain(agreeId))
				JobForms.Call(main, "Recalculate_21B_2or3Percent");
			frmReport f = new frmReport();
			f.agreeId = agreeId;
			f.agreementNo = "T10/2012/001";
			f.isShare = false;
			// Fresh datasets are read after the recalculation, so the 21B amounts bound here are
			// the recalculated ones.
			f.BindData(aInfo.GetRecord_Property(agreeId), aInfo.GetRecord_Buyer(agreeId), aInfo.GetRecord_Seller(agreeId), new RateInfo().Get_PeriodRate());
			// Shows the form, so the preview test can check that Close leaves it not visible.
			f.Show();
			return f;
		}

		private static void Set(object o, string field, object value)
		{
			// Looks up public and non-public instance fields alike. A wrong name makes GetField
			// return null, and the SetValue call then throws.
			o.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).SetValue(o, value);
		}

		/// <summary>Makes row <paramref name="position"/> of the seller (0) or buyer (1) tab the current one.</summary>
		private static void Pick(frmReport f, int tab, int position)
		{
			// The tab index picks the seller or buyer list, and the position is a zero-based row
			// of that list.
			JobForms.Get<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl1").SelectedTabPageIndex = tab;
			JobForms.Get<CurrencyManager>(f, tab == 0 ? "cmSellerRpt" : "cmBuyerRpt").Position = position;
		}

		private string[] Printed()
		{
			// Sorted by file name, so the order does not depend on the order in which the files
			// were written.
			return Directory.GetFiles(printDir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
		}

		private string PrintedText(string reportName)
		{
			// Each print file is named after the report, then a space, then more text. Single
			// fails if no file, or more than one, matches that name.
			return File.ReadAllText(Directory.GetFiles(printDir, reportName + " *").Single());
		}

		[Fact]
		public void ReportsButtonShowsTheGuidelineSplits21BAndListsTheFormsPerPerson()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			// Deleting the value makes the guideline warning appear, which frmWarning answers with
			// OK. Passing false keeps DeleteValue from throwing if the value is absent.
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Superior RPGT"))
				key.DeleteValue("Not Show IRB Print Form Guide Line 2010", false);

			string[] sellerRows = null, buyerRows = null;
			using (frmMain main = OpenInMain(agreeId))
			using (JobForms.Dialogs d = new JobForms.Dialogs(
				JobForms.On<frmWarning>(w => JobForms.Click(w, "btnOK_Click")),
				JobForms.On<frmReport>(r =>
				{
					// The report window lists each seller twice (forms 1A and 501) and each buyer
					// twice (2A and 502).
					sellerRows = JobForms.Get<DsAgreement>(r, "dsSellerRpt").SellerRpt.Select(x => x.Name + " " + x.ReportType).ToArray();
					buyerRows = JobForms.Get<DsAgreement>(r, "dsBuyerRpt").BuyerRpt.Select(x => x.Name + " " + x.ReportType).ToArray();
					JobForms.Click(r, "btnClose_Click");
				})))
			{
				JobForms.Click(main, "btnReport_Click");
				Assert.Empty(d.Unanswered);
			}

			Assert.Equal(new[] { "Ahmad bin Ali 1A", "Ahmad bin Ali 501", "Siti binti Omar 1A", "Siti binti Omar 501" }, sellerRows);
			Assert.Equal(new[] { "Lim Ah Kow 2A", "Lim Ah Kow 502", "Tan Mei Ling 2A", "Tan Mei Ling 502" }, buyerRows);
			// Before 2015: 2 % of 300,000 = 6,000 (under the cash paid), a quarter to each seller/buyer pair.
			Assert.Equal(6000m, aInfo.GetRecord_Property(agreeId).Property[0].Section21BAmt);
			// 6000 split over the four pairs is 1500 each.
			Assert.All(aInfo.GetRecord_Section21B(agreeId, 1).Section21B, r => Assert.Equal(1500m, r.Amt));
		}

		[Fact]
		public void ReportsButtonRefusesWhenBuyersHoldLessThanTheSellersDispose()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			// With Tan gone the buyers hold 50 against the sellers' 100, so the Reports button
			// refuses.
			Assert.True(aInfo.Delete_Buyer(agreeId, 2));

			List<string> said = new List<string>();
			using (frmMain main = OpenInMain(agreeId))
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.Answer(DialogResult.OK, said)))
			{
				JobForms.Click(main, "btnReport_Click");
				Assert.Empty(d.Unanswered);
			}
			Assert.Equal("[Buyer] : Total Portion of Acquired is not equal to [Seller] : Total Portion of Disposed. Generate Report not allow.", said.Single());
			// The refusal comes before any 21B amount is written, so all four rows keep 0.
			Assert.Equal(0m, aInfo.GetRecord_Section21B(agreeId, 1).Section21B.Sum(r => r.Amt));
		}

		[Fact]
		public void PrintDateIsStoredForTheChosenProperty()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				// The print date is set on the property chosen in the lookup, then the first
				// seller row (Ahmad's 1A) is printed.
				JobForms.Get<LookUpEdit>(f, "cbPropertyId").EditValue = 1;
				JobForms.Get<DateEdit>(f, "dtPrintDate").DateTime = new DateTime(2012, 6, 20);
				Pick(f, 0, 0);
				JobForms.Click(f, "btnPrint_Click");
			}
			Assert.Equal(new DateTime(2012, 6, 20), aInfo.GetRecord_Property_for_Pricing(agreeId, false).Property2[0].PrintDate);
			// The printed 1A carries the date as 06/20/2012.
			Assert.Contains("PrintDate=06/20/2012", PrintedText("CKHT 1A"));
		}

		[Fact]
		public void PreviewOfASellersFormOpensTheViewerWithThatSeller()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				// Seller rows run Ahmad 1A, Ahmad 501, Siti 1A, Siti 501, so position 2 is Siti's
				// 1A and position 1 below is Ahmad's 501.
				Pick(f, 0, 2);
				JobForms.Click(f, "gcSeller_DoubleClick");
				frmStimulReport viewer = JobForms.Get<frmStimulReport>(f, "stiRptForm");
				Assert.True(viewer.Visible);
				Assert.Equal("CKHT 1A", viewer.Text);
				Assert.Contains("SName=Siti binti Omar", viewer.Report.RenderedText);
				Assert.Contains("IncludeTaxAgent = True", viewer.Report.RenderedText);

				Pick(f, 0, 1);
				JobForms.Click(f, "btnPreview_Click");
				viewer = JobForms.Get<frmStimulReport>(f, "stiRptForm");
				Assert.Equal("CKHT 501", viewer.Text);
				Assert.Contains("PaymentAmt=", viewer.Report.RenderedText);
				JobForms.Click(f, "btnClose_Click");
				Assert.False(f.Visible);
			}
			// Previews only show the viewer, so no print file is written.
			Assert.Empty(Directory.GetFiles(printDir));
		}

		[Fact]
		public void PrintOfASellersFormsWritesOneFileEach()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				// Positions 0 and 1 are Ahmad's 1A and 501, so two files are written.
				Pick(f, 0, 0);
				JobForms.Click(f, "btnPrint_Click");
				Pick(f, 0, 1);
				JobForms.Click(f, "btnPrint_Click");
			}
			Assert.Equal(2, Printed().Length);
			Assert.Contains("SName=Ahmad bin Ali", PrintedText("CKHT 1A"));
			// Ahmad's 501 pays the net tax of his 1A.
			Assert.Contains("SName=Ahmad bin Ali", PrintedText("CKHT 501"));
		}

		[Fact]
		public void BuyerFormsPrintForTheChosenBuyer()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				// Buyer rows run Lim 2A, Lim 502, Tan 2A, Tan 502, so positions 2 and 3 are Tan's
				// forms.
				Pick(f, 1, 2);
				JobForms.Click(f, "btnPrint_Click");
				Pick(f, 1, 3);
				JobForms.Click(f, "btnPrint_Click");
				// Tan's total deduction is the 21B amount she withholds for both sellers.
				Assert.Equal(3000m, Convert.ToDecimal(JobForms.Get<DsAgreement>(f, "dsCKHT").CKHT2A.Single().TotalSection21BAmt));
			}
			Assert.Contains("BName=Tan Mei Ling", PrintedText("CKHT 2A"));
			string slip = PrintedText("CKHT 502");
			Assert.Contains("BName=Tan Mei Ling", slip);
			// Tan withholds 1,500 for each of the two sellers.
			Assert.Contains("S1Name=Ahmad bin Ali", slip);
			Assert.Contains("S1Amt=1500", slip);
		}

		[Fact]
		public void PrintAllModeSendsEveryFormToTheChosenPrinterWithoutAsking()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				// What Print All does once SelectPrinter has copied the dialog's choice.
				Set(f, "isPrintAll", true);
				// Two copies are set on the printer settings the window prints with.
				JobForms.Get<PrinterSettings>(f, "printerSettings").Copies = 2;
				DsAgreement dsSeller = JobForms.Get<DsAgreement>(f, "dsSeller");
				DsAgreement dsBuyer = JobForms.Get<DsAgreement>(f, "dsBuyer");
				foreach (DsAgreement.SellerRow s in dsSeller.Seller)
				{
					JobForms.Call(f, "GenerateCKHT1A", s);
					// false sends the form straight to print instead of the viewer.
					JobForms.Call(f, "ShowCKHT1A", false);
				}
				foreach (DsAgreement.BuyerRow b in dsBuyer.Buyer)
				{
					JobForms.Call(f, "GenerateCKHT502", b);
					JobForms.Call(f, "ShowCKHT502", false);
				}
				// No viewer was ever created during these prints.
				Assert.Null(JobForms.Get<frmStimulReport>(f, "stiRptForm"));
			}
			string[] files = Directory.GetFiles(printDir);
			// One 1A for each of the two sellers and one 502 for each of the two buyers.
			Assert.Equal(4, files.Length);
			Assert.All(files, p => Assert.StartsWith("Printer: ", File.ReadAllText(p)));
			Assert.All(files, p => Assert.Contains("copies: 2", File.ReadLines(p).First()));
		}

		[Fact]
		public void CheckListPrintsTheTickedItems()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.On<frmCheckList>(c =>
			{
				// Position 0 of the buyer tab is Lim's 2A, so the check list opens for the 2A
				// package.
				Assert.Equal(frmCheckList.Selection.CKHT2A, c.Package);
				JobForms.Get<Control>(c, "panelControl1").Controls.OfType<CheckEdit>().Where(x => x.Name == "chkItem1" || x.Name == "chkItem3").ToList().ForEach(x => x.Checked = true);
				JobForms.Click(c, "btnPrint_Click");
			})))
			{
				// Items 1 and 3 are ticked and item 2 is left clear, so the print shows True,
				// False, True.
				Pick(f, 1, 0);
				JobForms.Click(f, "btnChkList_Click");
				Assert.Empty(d.Unanswered);
			}
			string text = PrintedText("Check List CKHT 2A");
			Assert.Contains("Check1=True", text);
			Assert.Contains("Check2=False", text);
			Assert.Contains("Check3=True", text);
		}

		[Fact]
		public void ComputationPrintsEachSellersTax()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			List<string> said = new List<string>();
			using (frmReport f = OpenReport(aInfo, agreeId))
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.Answer(DialogResult.No, said)))
			{
				// The No answer chooses Print over Preview.
				JobForms.Click(f, "btnComputation_Click");
				Assert.Empty(d.Unanswered);
			}
			Assert.Equal("Preview [Yes] or Print [No]", said.Single());
			string text = PrintedText("RPGT Computation");
			Assert.Contains("SITI BINTI OMAR", text);
			// 23,400 is Siti's gain and 1,340.00 her tax, worked out in the Ckht1a test's summary.
			Assert.Contains("23,400", text);
			Assert.Contains("1,340.00", text);
		}

		[Fact]
		public void SummaryListsEachPersonsPriceLines()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.Answer(DialogResult.No)))
			{
				JobForms.Click(f, "btnSummary_Click");
				Assert.Empty(d.Unanswered);
			}
			string text = PrintedText("Summary Report");
			Assert.Contains("Name=Tan Mei Ling", text);
			Assert.Contains("DisposalDesc=Sales Commission", text);
			Assert.Contains("AcquisetionDesc=Acquisition Price", text);
			// 120000 is Siti's acquisition price line.
			Assert.Contains("Amt=120000", text);
		}

		[Fact]
		public void GainLossComputationShowsEachSellerAndTheTotal()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.Answer(DialogResult.No)))
			{
				JobForms.Click(f, "btnCompDisposal_Click");
				Assert.Empty(d.Unanswered);
			}
			string text = PrintedText("Gain Loss Computation");
			Assert.Contains("Ahmad bin Ali", text);
			// Ahmad: 147,000 - (100,000 + 2,000 + 1,000) = 44,000; Siti: 23,400; and 44,000 +
			// 23,400 = 67,400.
			Assert.Contains("GAIN/(LOSS) | 44,000 | 67,400 | 23,400", text);
		}

		[Fact]
		public void PrintAllComputationsPrintsTheThreeReportsSilently()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				// btnPrintAllComputation_Click after SelectPrinter: no Preview/Print question.
				Set(f, "isPrintAll", true);
				// With isPrintAll set, each report prints with no Preview/Print question.
				JobForms.Call(f, "ShowComputation");
				JobForms.Call(f, "ShowSummary");
				JobForms.Call(f, "ShowGainLossComputation_Data");
			}
			// Each file name is cut at its last space, leaving the report names in sorted order.
			Assert.Equal(new[] { "Gain Loss Computation", "RPGT Computation", "Summary Report" }, Printed().Select(n => n.Substring(0, n.LastIndexOf(' '))).ToArray());
		}

		/// <summary>
		/// Siti held 1 year 9 months, so in 2012 her gain is taxed at 10 %. By hand: disposal price
		/// 150,000 less her half of the commission 3,000 = 147,000; acquisition 120,000 + 2,400 + 1,200
		/// = 123,600; gain 23,400; exemption the greater of 10,000 and 10 % (2,340) = 10,000;
		/// chargeable gain 13,400; tax 10 % = 1,340.00; less the 21B amount her buyers withheld
		/// (2 x 1,500) = -1,660.00 final. Ahmad, worked out after her, held over two years, a period
		/// no 2012 branch sets a rate for: he is taxed at the rate the main window handed in (5 % of
		/// his chargeable 34,000 = 1,700.00), not at the 10 % Siti's period set.
		/// </summary>
		[Fact]
		public void Ckht1aTaxesTheChargeableGainAtThePeriodRate()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				// The rate handed in, which applies only where the holding period sets no rate of
				// its own.
				f.rpgtRate = 5m;
				DsAgreement dsSeller = JobForms.Get<DsAgreement>(f, "dsSeller");
				// Each call rebuilds dsCKHT1A with a single row for the seller passed in; Single
				// checks that.
				JobForms.Call(f, "GenerateCKHT1A", dsSeller.Seller.Single(s => s.Name == "Siti binti Omar"));
				DsAgreement.CKHT1ARow row = JobForms.Get<DsAgreement>(f, "dsCKHT1A").CKHT1A.Single();
				// 1 Sep 2010 to 1 Jun 2012.
				Assert.Equal(new object[] { 1, 9 }, new object[] { row.AYear, row.AMonth });
				Assert.Equal(147000m, row.D5);
				Assert.Equal(123600m, row.D14);
				Assert.Equal(23400m, row.D15);
				Assert.Equal(10000m, row.L2);
				Assert.Equal(13400m, row.L5);
				Assert.Equal(10m, row.RPGTRate);
				Assert.Equal(1340.00m, row.L8);
				Assert.Equal(1340.00m, row.NetTaxPayable);
				Assert.Equal(3000m, row.F1Amt);
				Assert.Equal(-1660.00m, row.NetTaxPayableFinal);

				// Ahmad: 147,000 - 103,000 = 44,000; the exemption is the greater of 10,000 and
				// 4,400, leaving 34,000 chargeable.
				JobForms.Call(f, "GenerateCKHT1A", dsSeller.Seller.Single(s => s.Name == "Ahmad bin Ali"));
				row = JobForms.Get<DsAgreement>(f, "dsCKHT1A").CKHT1A.Single();
				Assert.Equal(34000m, row.L5);
				Assert.Equal(5m, row.RPGTRate);
				Assert.Equal(1700.00m, row.L8);
			}
		}

		/// <summary>
		/// CKHT 502 for Tan (50 of the sellers' 100) on the 300,000 price: from 2022, a citizen who
		/// is not a permanent resident withholds 5 % only within three years; Ahmad, held 3 years,
		/// 2 months and 0 days, leaves the 3 % (4,500). With no disposal date the slip takes 2 % (3,000).
		/// </summary>
		[Fact]
		public void Ckht502WithholdsByTheDisposalDateAndTheSellersHolding()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo);
			using (frmReport f = OpenReport(aInfo, agreeId))
			{
				DsAgreement dsSeller = JobForms.Get<DsAgreement>(f, "dsSeller");
				DsAgreement.SellerRow ahmad = dsSeller.Seller.Single(s => s.Name == "Ahmad bin Ali");
				// Changes the in-memory row only; the database keeps the seller's stored acquired
				// date.
				ahmad.AcquiredDate = new DateTime(2019, 4, 1);
				ahmad.IsMalaysiaCitizen = true;
				ahmad.IsPermanentResident = false;
				DsAgreement.BuyerRow tan = JobForms.Get<DsAgreement>(f, "dsBuyer").Buyer.Single(b => b.Name == "Tan Mei Ling");
				// Set to 0 before both generations below.
				Set(f, "pSystemPercent", 0m);

				Set(f, "pdisposalDate", new DateTime(2022, 5, 31));
				JobForms.Call(f, "GenerateCKHT502", tan);
				// 3 % of Tan's half of the price, 150,000, is 4,500.
				Assert.Equal(4500m, JobForms.Get<DsAgreement>(f, "dsCKHT502").CKHT502.Single().PSystem2Percent);

				Set(f, "pdisposalDate", NoDate);
				JobForms.Call(f, "GenerateCKHT502", tan);
				// 2 % of 150,000 is 3,000.
				Assert.Equal(3000m, JobForms.Get<DsAgreement>(f, "dsCKHT502").CKHT502.Single().PSystem2Percent);
			}
		}
	}
}
