/*
 * These tests drive the main window's property buttons through the handlers they call, on a new
 * agreement in a fresh database. Run hands JobForms.Dialogs a list of steps before the click. Each
 * step is built by JobForms.On for one form type, and the steps fill in or answer the modal forms
 * that the handler opens, in the order they appear. After each job the tests read the property
 * rows back from the database, and also from the main window's dsProperty where it matters. They
 * also check the static frmMain.gTrackId against the agreement's stored TrackId, and rely on
 * frmMain.gLicenseExpiredDate, which Main sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RPGT.BusinessFacade;
using RPGT.Common;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// The property and share jobs on a loaded agreement: the main window's Add / Edit / Delete
	/// with frmOption2, frmProperty and frmShare, the licence check, the TrackId check and the
	/// share's RPC date rule, on a new database.
	/// </summary>
	[Collection("Database")]
	public class PropertyJobTests
	{
		/// <summary>
		/// Falls inside the 2012 licence year that Main sets. New properties and shares take it as
		/// their disposal date.
		/// </summary>
		private static readonly DateTime AgreeDate = new DateTime(2012, 4, 20);

		/// <summary>An agreement made from the tool bar, under the licence year the program has here.</summary>
		private static frmMain Main(string agreementNo)
		{
			// frmMain.OnLoad computes it; with no key it is always this fallback date.
			frmMain.gLicenseExpiredDate = Convert.ToDateTime("31 Dec 2012");
			// Its private agreeId field is what Rows and the tests read to find the agreement.
			return JobForms.MainWithNewAgreement(agreementNo, AgreeDate);
		}

		/// <summary>frmOption2's choice: option 1 is a real property, option 2 shares.</summary>
		private static Func<Form, bool> Choose(bool property)
		{
			// Index 0 of the radio group picks a real property and index 1 picks shares. OK then
			// closes frmOption2.
			return JobForms.On<frmOption2>(o =>
			{
				// Setting SelectedIndex changes the choice the same way clicking a radio button
				// would.
				JobForms.Get<RadioGroup>(o, "rGrpPropertyOrShare").SelectedIndex = property ? 0 : 1;
				JobForms.Click(o, "btnOK_Click");
			});
		}

		/// <summary>
		/// Any extra setup in more runs before Save, so the values it sets are included in the
		/// saved row.
		/// </summary>
		private static Func<Form, bool> Property(string title, string lotNo, Action<frmProperty> more = null)
		{
			return JobForms.On<frmProperty>(f =>
			{
				JobForms.Text(f, "txtTitle", title);
				JobForms.Text(f, "txtLotNo", lotNo);
				if (more != null) more(f);
				JobForms.Click(f, "btnSave_Click");
			});
		}

		/// <summary>
		/// Fills the company name first, runs the optional extra setup, then saves the same way as
		/// Property.
		/// </summary>
		private static Func<Form, bool> Share(string name, Action<frmShare> more = null)
		{
			return JobForms.On<frmShare>(f =>
			{
				JobForms.Text(f, "txtRealPropertyCompName", name);
				if (more != null) more(f);
				JobForms.Click(f, "btnSave_Click");
			});
		}

		/// <summary>
		/// The steps are registered before the click because the handler opens modal forms
		/// synchronously and doesn't return until they close. An empty Unanswered list means every
		/// step was used.
		/// </summary>
		private static void Run(frmMain main, string handler, params Func<Form, bool>[] steps)
		{
			using (JobForms.Dialogs d = new JobForms.Dialogs(steps))
			{
				JobForms.Click(main, handler);
				Assert.Empty(d.Unanswered);
			}
		}

		/// <summary>
		/// Reads the saved rows from the database, not from the form, ordered so that index 0 is
		/// PropertyId 1.
		/// </summary>
		private static DsAgreement.PropertyRow[] Rows(AgreementInfo aInfo, frmMain main)
		{
			return aInfo.GetRecord_Property(JobForms.Get<int>(main, "agreeId")).Property.OrderBy(p => p.PropertyId).ToArray();
		}

		[Fact]
		public void OnlyTheFirstAddAsksPropertyOrShareThenEachOpensFrmProperty()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/P/1");
			string oldTrackId = frmMain.gTrackId;

			// On the first add, frmOption2 asks whether to add a property or shares, then
			// frmProperty opens.
			Run(main, "btnAddProperty_Click", Choose(true), Property("HSD 5678", "PT 1234", f =>
			{
				JobForms.Text(f, "txtLotArea", "150");
				JobForms.Get<CalcEdit>(f, "txtMarketValue").Value = 300000m;
			}));
			// This second add gets no Choose step, so a second frmOption2 would be left
			// unanswered.
			Run(main, "btnAddProperty_Click", Property("GRN 42", "PT 999"));

			DsAgreement.PropertyRow[] rows = Rows(aInfo, main);
			Assert.Equal(new[] { "HSD 5678", "GRN 42" }, rows.Select(p => p.Title).ToArray());
			Assert.Equal(new[] { 1, 2 }, rows.Select(p => p.PropertyId).ToArray());
			Assert.False(rows[0].IsShare);
			Assert.Equal(150m, rows[0].LotArea);
			Assert.Equal(300000m, rows[0].MarketValue);
			// A new property's disposal date starts at the agreement date.
			Assert.Equal(AgreeDate, rows[1].DisposalDate);
			// The main window's grid data is refreshed with both rows.
			Assert.Equal(2, JobForms.Get<DsAgreement>(main, "dsProperty").Property.Count);
			// Each save stores a new TrackId on the agreement and makes gTrackId match it, so
			// later saves from this window still pass the check.
			Assert.NotEqual(oldTrackId, frmMain.gTrackId);
			Assert.Equal(aInfo.GetAgreement_TrackId(rows[0].AgreeId), frmMain.gTrackId);
		}

		[Fact]
		public void ChoosingSharesSavesAShareRowFromFrmShare()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/S/1");

			// Choosing shares opens frmShare, where these values are typed in.
			Run(main, "btnAddProperty_Click", Choose(false), Share("Bina Hartanah Sdn Bhd", f =>
			{
				JobForms.Get<CalcEdit>(f, "txtIssuedShare").Value = 100000m;
				JobForms.Get<DateEdit>(f, "dtRPCDate").DateTime = new DateTime(2010, 1, 1);
				JobForms.Get<CalcEdit>(f, "txtValueOfPropertyShare").Value = 250000m;
				JobForms.Get<CalcEdit>(f, "txtTangibleAsset").Value = 800000m;
				JobForms.Get<CalcEdit>(f, "txtMarketValue").Value = 1000000m;
			}));

			DsAgreement.PropertyRow row = Rows(aInfo, main).Single();
			Assert.True(row.IsShare);
			Assert.Equal("Bina Hartanah Sdn Bhd", row.RealPropertyCompName);
			Assert.Equal(new[] { 100000m, 250000m, 800000m, 1000000m }, new[] { row.IssuedShare, row.ValueOfPropertyShare, row.TangibleAsset, row.MarketValue });
			Assert.Equal(new DateTime(2010, 1, 1), row.RPCDate);
			Assert.Equal(AgreeDate, row.DisposalDate);
			Assert.Equal(frmMain.gTrackId, aInfo.GetAgreement_TrackId(row.AgreeId));
		}

		[Fact]
		public void EditingAPropertySavesItAndMovesEveryDisposalDate()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/P/2");
			Run(main, "btnAddProperty_Click", Choose(true), Property("HSD 5678", "PT 1234"));
			Run(main, "btnAddProperty_Click", Property("GRN 42", "PT 999"));

			// Selects the second property (GRN 42), so the edit form opens on that row.
			JobForms.Get<CurrencyManager>(main, "cmProperty").Position = 1;
			string loaded = null;
			// The captured title shows the form loaded the selected row before it was changed.
			Run(main, "btnEditProperty_Click", JobForms.On<frmProperty>(f =>
			{
				loaded = JobForms.Get<Control>(f, "txtTitle").Text;
				JobForms.Text(f, "txtTitle", "GRN 42A");
				JobForms.Get<DateEdit>(f, "dtDisposalDate").DateTime = new DateTime(2012, 6, 30);
				JobForms.Click(f, "btnSave_Click");
			}));

			Assert.Equal("GRN 42", loaded);
			DsAgreement.PropertyRow[] rows = Rows(aInfo, main);
			Assert.Equal(new[] { "HSD 5678", "GRN 42A" }, rows.Select(p => p.Title).ToArray());
			// A disposal date set on one property is written to every property of the agreement.
			Assert.True(rows.All(p => p.DisposalDate == new DateTime(2012, 6, 30)));
			Assert.Equal("GRN 42A", JobForms.Get<DsAgreement>(main, "dsProperty").Property.FindByAgreeIdPropertyId(rows[1].AgreeId, 2).Title);
			Assert.Equal(frmMain.gTrackId, aInfo.GetAgreement_TrackId(rows[0].AgreeId));
		}

		[Fact]
		public void EditingAShareSavesItIntoTheGridRow()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/S/2");
			Run(main, "btnAddProperty_Click", Choose(false), Share("Bina Hartanah Sdn Bhd"));

			// With only one row in the grid, the edit opens on it without setting a position.
			Run(main, "btnEditProperty_Click", JobForms.On<frmShare>(f =>
			{
				JobForms.Text(f, "txtRealPropertyCompName", "Bina Hartanah Berhad");
				JobForms.Get<CalcEdit>(f, "txtIssuedShare").Value = 120000m;
				JobForms.Get<DateEdit>(f, "dtDisposalDate").DateTime = new DateTime(2012, 12, 31);
				JobForms.Click(f, "btnSave_Click");
			}));

			DsAgreement.PropertyRow row = Rows(aInfo, main).Single();
			Assert.Equal("Bina Hartanah Berhad", row.RealPropertyCompName);
			Assert.Equal(120000m, row.IssuedShare);
			Assert.Equal(new DateTime(2012, 12, 31), row.DisposalDate);
			// The grid's copy is updated as well as the database.
			DsAgreement.PropertyRow shown = JobForms.Get<DsAgreement>(main, "dsProperty").Property.Single();
			Assert.Equal("Bina Hartanah Berhad", shown.RealPropertyCompName);
			Assert.Equal(new DateTime(2012, 12, 31), shown.DisposalDate);
		}

		[Fact]
		public void DeleteAsksAndRemovesOnlyAfterYes()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/P/3");
			Run(main, "btnAddProperty_Click", Choose(true), Property("HSD 5678", "PT 1234"));
			Run(main, "btnAddProperty_Click", Property("GRN 42", "PT 999"));
			CurrencyManager cm = JobForms.Get<CurrencyManager>(main, "cmProperty");

			// The message box answers record every prompt's text here, in order.
			List<string> said = new List<string>();
			cm.Position = 1;
			// Answering No leaves both rows in place.
			Run(main, "btnDeleteProperty_Click", JobForms.Answer(DialogResult.No, said));
			Assert.Equal(2, Rows(aInfo, main).Length);
			// The position is set again so the second delete targets the same row.
			cm.Position = 1;
			Run(main, "btnDeleteProperty_Click", JobForms.Answer(DialogResult.Yes, said));

			// The prompt quotes the selected row's title each time.
			Assert.Equal(new[] { "Delete this Property [GRN 42]?", "Delete this Property [GRN 42]?" }, said);
			Assert.Equal(new[] { "HSD 5678" }, Rows(aInfo, main).Select(p => p.Title).ToArray());
			Assert.Equal(1, JobForms.Get<DsAgreement>(main, "dsProperty").Property.Count);
			// A delete also moves the TrackId forward.
			Assert.Equal(frmMain.gTrackId, aInfo.GetAgreement_TrackId(JobForms.Get<int>(main, "agreeId")));
		}

		[Fact]
		public void ADisposalDateAfterTheLicenceYearIsRefusedWithItsMessage()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/L/1");

			List<string> said = new List<string>();
			string error = null;
			// Reads the error set on the date field, then closes the still-open form with Cancel
			// so nothing is saved.
			Func<Form, bool> cancel = JobForms.On<Form>(f =>
			{
				error = JobForms.Error(f, "dtDisposalDate");
				f.DialogResult = DialogResult.Cancel;
			});
			// 15 Jan 2013 is after the 31 Dec 2012 licence end, so the save shows the message box
			// and leaves the form open.
			Run(main, "btnAddProperty_Click", Choose(true),
				Property("HSD 5678", "PT 1234", f => JobForms.Get<DateEdit>(f, "dtDisposalDate").DateTime = new DateTime(2013, 1, 15)),
				JobForms.Answer(DialogResult.OK, said), cancel);
			Assert.Equal("Current Tax year not subscribe. Pls contact us for renewal the license.", error);

			error = null;
			// 1 Jan 2013 is the first day past the licence year, which is enough to refuse the
			// share too.
			Run(main, "btnAddProperty_Click", Choose(false),
				Share("Bina Hartanah Sdn Bhd", f => JobForms.Get<DateEdit>(f, "dtDisposalDate").DateTime = new DateTime(2013, 1, 1)),
				JobForms.Answer(DialogResult.OK, said), cancel);
			Assert.Equal("Current Tax year not subscribe. Pls contact us for renewal the license.", error);

			Assert.Equal(Enumerable.Repeat("Current Tax year not subscribe. Pls contact us for renewal the license.", 2), said);
			// Neither refused add wrote a row.
			Assert.Empty(Rows(aInfo, main));
		}

		[Fact]
		public void ASaveIsRefusedWhenAnotherHasChangedTheAgreementSinceItWasLoaded()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/T/1");
			int agreeId = JobForms.Get<int>(main, "agreeId");
			// The stored TrackId no longer matches gTrackId, as if another user had saved the
			// agreement.
			Assert.True(aInfo.Update_Agreement_TrackId(agreeId, "changed-elsewhere"));

			string propertyError = null, shareError = null, agreementError = null;
			// After the refused save the property form stays open, so a second frmProperty step
			// reads the error on the save button and cancels.
			Run(main, "btnAddProperty_Click", Choose(true), Property("HSD 5678", "PT 1234"), JobForms.On<frmProperty>(f =>
			{
				propertyError = JobForms.Error(f, "btnSave");
				f.DialogResult = DialogResult.Cancel;
			}));
			Run(main, "btnAddProperty_Click", Choose(false), Share("Bina Hartanah Sdn Bhd"), JobForms.On<frmShare>(f =>
			{
				shareError = JobForms.Error(f, "btnSave");
				f.DialogResult = DialogResult.Cancel;
			}));
			// Changing the agreement itself goes through a bar item's ItemClick handler and
			// frmAgreement, and the same check refuses it.
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.On<frmAgreement>(f =>
			{
				JobForms.Text(f, "txtAgreementNo", "SPA/T/2");
				JobForms.Click(f, "btnSave_Click");
				agreementError = JobForms.Error(f, "btnSave");
				f.DialogResult = DialogResult.Cancel;
			})))
			{
				JobForms.ClickItem(main, "barBtnChangeAgreement_ItemClick");
				Assert.Empty(d.Unanswered);
			}

			const string modified = "Error updating the record since the underlying data has been modified by others since the last time you retrieve it";
			Assert.Equal(new[] { modified, modified, modified }, new[] { propertyError, shareError, agreementError });
			// None of the three refused saves wrote anything: no property row was added and the
			// agreement number is unchanged.
			Assert.Empty(Rows(aInfo, main));
			Assert.Equal("SPA/T/1", aInfo.GetRecord_Agreement(agreeId).Agreement[0].AgreementNo);
		}

		[Fact]
		public void AShareWhoseRpcDateIsAfterItsDisposalDateIsRefused()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = Main("SPA/R/1");

			string error = null;
			// The RPC date is one day after the disposal date, which starts at AgreeDate.
			Run(main, "btnAddProperty_Click", Choose(false),
				Share("Bina Hartanah Sdn Bhd", f => JobForms.Get<DateEdit>(f, "dtRPCDate").DateTime = AgreeDate.AddDays(1)),
				JobForms.On<frmShare>(f =>
				{
					error = JobForms.Error(f, "dtRPCDate");
					// The same day is allowed.
					JobForms.Get<DateEdit>(f, "dtRPCDate").DateTime = AgreeDate;
					JobForms.Click(f, "btnSave_Click");
				}));

			Assert.Equal("RPC Date is later than Disposal Date", error);
			// Only the second save, with RPCDate equal to the disposal date, was stored.
			Assert.Equal(AgreeDate, Rows(aInfo, main).Single().RPCDate);
		}
	}
}
