/*
 * Exercises the main window's seller and buyer handlers for add, edit, delete and move, as well as
 * the seller and buyer forms' own validation. Every test starts from a newly created database. The
 * helpers return Func<Form, bool> handlers built with On<T>, each filling in and closing one kind
 * of modal form. They are passed to Dialogs in the order the handlers open the forms: the
 * person/company choice comes before the seller or buyer form. An empty Unanswered list shows that
 * every handler was used. Results are read back through AgreementInfo, so the tests check what was
 * stored, not only what the grids show.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RPGT.BusinessFacade;
using RPGT.Common;
using Xunit;
using static RPGT.Tests.JobForms;

namespace RPGT.Tests
{
	/// <summary>
	/// The seller and buyer jobs through the main window's handlers and frmSeller / frmBuyer /
	/// frmOption2 / frmSchPersonal, on a new database. The modal dialogs a handler opens are
	/// answered by a timer that ticks inside their message loops.
	/// </summary>
	[Collection("Database")]
	public class SellerBuyerTests
	{
		/// <summary>frmOption2's choice: option 1 is a person, option 2 a company.</summary>
		private static Func<Form, bool> Choose(bool person)
		{
			return On<frmOption2>(o =>
			{
				Get<DevExpress.XtraEditors.RadioGroup>(o, "rGrpPersonalOrCompany").SelectedIndex = person ? 0 : 1;
				Click(o, "btnOK_Click");
			});
		}

		/// <summary>frmSchPersonal: search by name and take the first row found.</summary>
		private static Func<Form, bool> Pick(string name)
		{
			return On<frmSchPersonal>(s =>
			{
				Get<DevExpress.XtraEditors.TextEdit>(s, "txtName").Text = name;
				// The search has to run before OK so that there is a found row to take.
				Click(s, "btnSearch_Click");
				Click(s, "btnOK_Click");
			});
		}

		/// <summary>The main window after Create Agreement on the tool bar, and the new agreement's id.</summary>
		private static frmMain Main(string agreementNo, out int agreeId)
		{
			frmMain main = MainWithNewAgreement(agreementNo, new DateTime(2012, 6, 15));
			// The main window keeps the new agreement's id in a private field, which is read back
			// here.
			agreeId = Get<int>(main, "agreeId");
			return main;
		}

		private static Func<Form, bool> SellerSaved(string name, string cardNo, Action<frmSeller> more = null)
		{
			return On<frmSeller>(s =>
			{
				// The extra action runs first, so it cannot override the name, card number,
				// address or acquired date set after it. It is meant for other fields.
				if (more != null) more(s);
				Text(s, "txtName", name);
				Text(s, "txtCardNo", cardNo);
				Text(s, "txtCorAddress", "1 Jalan Satu");
				// Save refuses a blank acquired date, so every seller saved here gets one.
				Get<DevExpress.XtraEditors.DateEdit>(s, "dtAcquiredDate").DateTime = new DateTime(2005, 3, 1);
				Click(s, "btnSave_Click");
			});
		}

		private static Func<Form, bool> BuyerSaved(string name, string cardNo, Action<frmBuyer> more = null)
		{
			return On<frmBuyer>(b =>
			{
				if (more != null) more(b);
				Text(b, "txtName", name);
				Text(b, "txtCardNo", cardNo);
				Click(b, "btnSave_Click");
			});
		}

		private static string[] Sellers(AgreementInfo aInfo, int agreeId)
		{
			// Ordering by OrderId gives the stored order, which is what the move tests change.
			return aInfo.GetRecord_Seller(agreeId).Seller.OrderBy(s => s.OrderId).Select(s => s.Name).ToArray();
		}

		private static string[] Buyers(AgreementInfo aInfo, int agreeId)
		{
			return aInfo.GetRecord_Buyer(agreeId).Buyer.OrderBy(b => b.OrderId).Select(b => b.Name).ToArray();
		}

		private static frmMain MainWithTwoSellers(AgreementInfo aInfo, out int agreeId)
		{
			frmMain main = Main("SPA/S/1", out agreeId);
			// One choice/form pair for each click, in click order: a person first, then a company.
			using (Dialogs d = new Dialogs(Choose(true), SellerSaved("Ahmad bin Ali", "600101145555"),
				Choose(false), SellerSaved("Syarikat D'Maju Sdn Bhd", "123456-X")))
			{
				Click(main, "btnAddSeller_Click");
				Click(main, "btnAddSeller_Click");
				Assert.Empty(d.Unanswered);
			}
			return main;
		}

		[Fact]
		public void AddingAPersonAndACompanyAsSellersNumbersThemAndRenewsTheTrackId()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoSellers(aInfo, out agreeId);

			DsAgreement ds = aInfo.GetRecord_Seller(agreeId);
			DsAgreement.SellerRow person = ds.Seller.Single(s => s.Name == "Ahmad bin Ali");
			DsAgreement.SellerRow company = ds.Seller.Single(s => s.Name == "Syarikat D'Maju Sdn Bhd");
			// The person id and order id follow the order of adding: 1 and 1 for the first seller,
			// and 2 and 2 for the second.
			Assert.Equal(new[] { 1, 1, 1 }, new[] { person.PersonId, person.OrderId, person.UseCardId });
			Assert.True(person.IsPerson);
			// A company seller's only card kind is the business register number.
			Assert.Equal(new[] { 2, 2, 5 }, new[] { company.PersonId, company.OrderId, company.UseCardId });
			Assert.False(company.IsPerson);
			Assert.Equal(new DateTime(2005, 3, 1), person.AcquiredDate);
			// No portion is typed in SellerSaved, so this is the value the form saves by default.
			Assert.Equal(1m, person.PortionOfDisposal);
			// Each save stores a new track id, and gTrackId follows it, so the two still agree
			// afterwards.
			Assert.Equal(frmMain.gTrackId, aInfo.GetAgreement_TrackId(agreeId));
			Assert.Equal(2, Get<DsAgreement>(main, "dsSeller").Seller.Count);
		}

		[Fact]
		public void EditingASellerFromTheGridSavesTheChangedFields()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoSellers(aInfo, out agreeId);

			// The edit handler opens the form on the current row, and position 0 is the person
			// seller.
			Get<CurrencyManager>(main, "cmSeller").Position = 0;
			string loaded = null;
			using (Dialogs d = new Dialogs(On<frmSeller>(s =>
			{
				loaded = Get<Control>(s, "txtName").Text;
				Text(s, "txtName", "Ahmad bin Abu");
				Text(s, "txtTaxRelief", "500");
				Get<DevExpress.XtraEditors.CheckEdit>(s, "chkIsTaxExemption").Checked = true;
				Get<DevExpress.XtraEditors.RadioGroup>(s, "rBtnTaxExemptionId").SelectedIndex = 2;
				Text(s, "txtTaxExemptionWord", "P.U.(A) 1/2012");
				Click(s, "btnSave_Click");
			})))
			{
				Click(main, "btnEditSeller_Click");
				Assert.Empty(d.Unanswered);
			}
			// The form opened already holding the stored name before it was changed.
			Assert.Equal("Ahmad bin Ali", loaded);

			// Finds the row by agreement, person id and the seller flag.
			DsAgreement.SellerRow row = aInfo.GetRecord_Seller(agreeId).Seller.FindByAgreeIdPersonIdIsSeller(agreeId, 1, true);
			Assert.Equal("Ahmad bin Abu", row.Name);
			Assert.Equal(500m, row.TaxRelief);
			// The third exemption choice, an exemption order, is stored as id 5 with its words.
			Assert.True(row.IsTaxExemption);
			Assert.Equal(5, row.TaxExemptionId);
			Assert.Equal("P.U.(A) 1/2012", row.TaxExemptionWord);
			Assert.Equal(frmMain.gTrackId, aInfo.GetAgreement_TrackId(agreeId));
		}

		[Fact]
		public void DeletingASellerAfterYesLeavesTheOther()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoSellers(aInfo, out agreeId);

			// Position 1 is the company seller; the Yes answer confirms the deletion.
			Get<CurrencyManager>(main, "cmSeller").Position = 1;
			using (Dialogs d = new Dialogs(Answer(DialogResult.Yes)))
			{
				Click(main, "btnDeleteSeller_Click");
				Assert.Empty(d.Unanswered);
			}

			Assert.Equal(new[] { "Ahmad bin Ali" }, Sellers(aInfo, agreeId));
			Assert.Equal(1, Get<DsAgreement>(main, "dsSeller").Seller.Count);
		}

		[Fact]
		public void MovingSellersSwapsTheirOrderOnlyWhereANeighbourExists()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoSellers(aInfo, out agreeId);
			CurrencyManager cm = Get<CurrencyManager>(main, "cmSeller");

			// The first seller has no one above it and the last no one below it.
			cm.Position = 0;
			Click(main, "btnSellerUp_Click");
			cm.Position = 1;
			Click(main, "btnSellerDown_Click");
			// Both clicks were at an end of the list, so the order is unchanged.
			Assert.Equal(new[] { "Ahmad bin Ali", "Syarikat D'Maju Sdn Bhd" }, Sellers(aInfo, agreeId));

			cm.Position = 1;
			Click(main, "btnSellerUp_Click");
			Assert.Equal(new[] { "Syarikat D'Maju Sdn Bhd", "Ahmad bin Ali" }, Sellers(aInfo, agreeId));
			// The moved seller stays the current one, so the next click moves it again.
			Assert.Equal(2, ((DsAgreement.SellerRow)((System.Data.DataRowView)cm.Current).Row).PersonId);
			Click(main, "btnSellerDown_Click");
			Assert.Equal(new[] { "Ahmad bin Ali", "Syarikat D'Maju Sdn Bhd" }, Sellers(aInfo, agreeId));
			// After swapping twice, each person is back at the order id equal to its person id.
			Assert.Equal(new[] { 1, 2 }, Get<DsAgreement>(main, "dsSeller").Seller.OrderBy(r => r.PersonId).Select(r => r.OrderId).ToArray());
		}

		private static frmMain MainWithTwoBuyers(AgreementInfo aInfo, out int agreeId)
		{
			frmMain main = Main("SPA/B/1", out agreeId);
			using (Dialogs d = new Dialogs(Choose(true), BuyerSaved("Lim Ah Kow", "700202105555"),
				Choose(false), BuyerSaved("Syarikat D'Beli Bhd", "654321-K")))
			{
				Click(main, "btnAddBuyer_Click");
				Click(main, "btnAddBuyer_Click");
				Assert.Empty(d.Unanswered);
			}
			return main;
		}

		[Fact]
		public void AddingAPersonAndACompanyAsBuyersNumbersThem()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoBuyers(aInfo, out agreeId);

			DsAgreement ds = aInfo.GetRecord_Buyer(agreeId);
			Assert.Equal(new[] { "Lim Ah Kow", "Syarikat D'Beli Bhd" }, Buyers(aInfo, agreeId));
			Assert.Equal(new[] { true, false }, ds.Buyer.OrderBy(b => b.OrderId).Select(b => b.IsPerson).ToArray());
			// A company buyer gets the same card kind as a company seller.
			Assert.Equal(5, ds.Buyer.Single(b => !b.IsPerson).UseCardId);
			Assert.Equal(frmMain.gTrackId, aInfo.GetAgreement_TrackId(agreeId));
			Assert.Equal(2, Get<DsAgreement>(main, "dsBuyer").Buyer.Count);
		}

		[Fact]
		public void EditingABuyerSavesTheNewPortion()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoBuyers(aInfo, out agreeId);

			Get<CurrencyManager>(main, "cmBuyer").Position = 0;
			using (Dialogs d = new Dialogs(On<frmBuyer>(b =>
			{
				Text(b, "txtName", "Lim Ah Kow Jr");
				// "0.5" is stored as the decimal 0.5, so the portion is not limited to whole
				// numbers.
				Text(b, "txtPortionOfOwnership", "0.5");
				Click(b, "btnSave_Click");
			})))
			{
				Click(main, "btnEditBuyer_Click");
				Assert.Empty(d.Unanswered);
			}

			DsAgreement.BuyerRow row = aInfo.GetRecord_Buyer(agreeId).Buyer.Single(b => b.PersonId == 1);
			Assert.Equal("Lim Ah Kow Jr", row.Name);
			Assert.Equal(0.5m, row.PortionOfOwnership);
		}

		[Fact]
		public void DeletingABuyerAfterYesLeavesTheOther()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoBuyers(aInfo, out agreeId);

			// Position 0 is the person buyer, so only the company buyer should remain.
			Get<CurrencyManager>(main, "cmBuyer").Position = 0;
			using (Dialogs d = new Dialogs(Answer(DialogResult.Yes)))
			{
				Click(main, "btnDeleteBuyer_Click");
				Assert.Empty(d.Unanswered);
			}

			Assert.Equal(new[] { "Syarikat D'Beli Bhd" }, Buyers(aInfo, agreeId));
		}

		[Fact]
		public void MovingABuyerUpAndDownSwapsItWithItsNeighbour()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			frmMain main = MainWithTwoBuyers(aInfo, out agreeId);
			CurrencyManager cm = Get<CurrencyManager>(main, "cmBuyer");

			cm.Position = 1;
			// Up from position 1 swaps the two buyers. The moved buyer stays current, so the next
			// Down moves that same row back.
			Click(main, "btnBuyerUp_Click");
			Assert.Equal(new[] { "Syarikat D'Beli Bhd", "Lim Ah Kow" }, Buyers(aInfo, agreeId));
			Click(main, "btnBuyerDown_Click");
			Assert.Equal(new[] { "Lim Ah Kow", "Syarikat D'Beli Bhd" }, Buyers(aInfo, agreeId));
			Assert.Equal("Syarikat D'Beli Bhd", ((DsAgreement.BuyerRow)((System.Data.DataRowView)cm.Current).Row).Name);
		}

		[Fact]
		public void APersonAndANomineeAreCopiedFromAnEarlierAgreement()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int earlier;
			// The earlier agreement supplies the people to copy from: two sellers from
			// MainWithTwoSellers, plus the one added just below.
			frmMain first = MainWithTwoSellers(aInfo, out earlier);
			// A seller with her own e-mail and both ticks; her nominee fields stay blank and unticked.
			using (Dialogs d = new Dialogs(Choose(true), SellerSaved("Wong Mei Ling", "650303105555", s =>
			{
				// The e-mail address and both ticks are set so the nominee copy can be checked
				// field by field later.
				Text(s, "txtEmail", "wong@example.com");
				Get<DevExpress.XtraEditors.CheckEdit>(s, "chkIsMalaysiaCitizen").Checked = true;
				Get<DevExpress.XtraEditors.CheckEdit>(s, "chkIsPermanentResident").Checked = true;
			})))
			{
				Click(first, "btnAddSeller_Click");
				Assert.Empty(d.Unanswered);
			}
			int agreeId;
			frmMain main = Main("SPA/COPY/2", out agreeId);

			string copied = null;
			using (Dialogs d = new Dialogs(Choose(true), On<frmSeller>(s =>
			{
				// The copy button opens the search form while the seller form's own dialog is
				// open, so a nested Dialogs answers it.
				using (new Dialogs(Pick("Ahmad")))
					Click(s, "pBtnCopyPersonal_Click");
				copied = Get<Control>(s, "txtName").Text + "/" + Get<Control>(s, "txtCardNo").Text + "/" + Get<Control>(s, "txtCorAddress").Text;
				Get<DevExpress.XtraEditors.CheckEdit>(s, "chkHaveNominee").Checked = true;
				// The nominee copy asks for person or company before the search, so the choice
				// comes first.
				using (new Dialogs(Choose(true), Pick("Wong")))
					Click(s, "pBtnCopyNominee_Click");
				// Set before Save because a blank acquired date is refused.
				Get<DevExpress.XtraEditors.DateEdit>(s, "dtAcquiredDate").DateTime = new DateTime(2008, 1, 1);
				Click(s, "btnSave_Click");
			})))
			{
				Click(main, "btnAddSeller_Click");
				Assert.Empty(d.Unanswered);
			}
			using (Dialogs d = new Dialogs(Choose(true), BuyerSaved("Lim Ah Kow", "700202105555", b =>
			{
				Get<DevExpress.XtraEditors.CheckEdit>(b, "chkHaveNominee").Checked = true;
				using (new Dialogs(Choose(true), Pick("Wong")))
					Click(b, "pBtnCopyNominee_Click");
			})))
			{
				Click(main, "btnAddBuyer_Click");
				Assert.Empty(d.Unanswered);
			}

			// Nothing is saved until Save; then the copied fields are the new seller's.
			Assert.Equal("Ahmad bin Ali/600101145555/1 Jalan Satu", copied);
			DsAgreement.SellerRow row = aInfo.GetRecord_Seller(agreeId).Seller.Single();
			Assert.Equal("Ahmad bin Ali", row.Name);
			Assert.Equal("600101145555", row.CardNo);
			Assert.True(row.HaveNominee);
			// The nominee is the chosen person, with her own e-mail and ticks, on both forms.
			DsAgreement.BuyerRow buyer = aInfo.GetRecord_Buyer(agreeId).Buyer.Single();
			// The DataRow indexer lets one loop check the columns that share a name in both the
			// seller and buyer tables.
			foreach (System.Data.DataRow nominee in new System.Data.DataRow[] { row, buyer })
			{
				Assert.Equal("Wong Mei Ling", nominee["NomineeName"]);
				Assert.Equal("650303105555", nominee["NorCardNo"]);
				Assert.Equal("wong@example.com", nominee["NorEmail"]);
				// The indexer returns a boxed bool, which Assert.Equal compares by value.
				Assert.Equal(true, nominee["NorIsMalaysiaCitizen"]);
				Assert.Equal(true, nominee["NorIsPermanentResident"]);
			}
		}

		private static frmSeller NewSellerForm(int agreeId)
		{
			// Built directly rather than through the main window, with the Create package, a
			// person, and an empty property dataset. It is shown so that its controls are live.
			frmSeller s = new frmSeller();
			s.Package = frmSeller.Selection.Create;
			s.agreeId = agreeId;
			s.isPerson = true;
			s.dsProperty = new DsAgreement();
			s.Show();
			Text(s, "txtName", "Ahmad bin Ali");
			Get<DevExpress.XtraEditors.DateEdit>(s, "dtAcquiredDate").DateTime = new DateTime(2005, 3, 1);
			return s;
		}

		/// <summary>Save on a seller form: the error its validation shows, or "" when it saved.</summary>
		private static string SaveError(Form f, string control)
		{
			Click(f, "btnSave_Click");
			return Error(f, control);
		}

		[Fact]
		public void TheSellerFormRefusesEachMistakeWithItsOwnMessage()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			Main("SPA/V/1", out agreeId);

			using (frmSeller s = NewSellerForm(agreeId))
			{
				// A name made only of spaces counts as blank.
				Text(s, "txtName", "  ");
				Assert.Equal("Name is blank", SaveError(s, "txtName"));
				Text(s, "txtName", "Ahmad bin Ali");
				// Each step puts the previous field right before making the next mistake, so every
				// save fails at exactly one check, in the order the form checks them.
				Get<DevExpress.XtraEditors.DateEdit>(s, "dtAcquiredDate").Text = "";
				Assert.Equal("Acquired Date is blank", SaveError(s, "dtAcquiredDate"));
				Get<DevExpress.XtraEditors.DateEdit>(s, "dtAcquiredDate").DateTime = new DateTime(2005, 3, 1);
				Text(s, "txtPortionOfOwnership", "");
				// Empty text is not a number. Zero and negative portions are refused, while losses
				// and relief accept 0 and refuse only negative values.
				Assert.Equal("Portion of Ownership is not a valid number.", SaveError(s, "txtPortionOfOwnership"));
				Text(s, "txtPortionOfOwnership", "0");
				Assert.Equal("Portion of Ownership can not be negetive or zero.", SaveError(s, "txtPortionOfOwnership"));
				Text(s, "txtPortionOfOwnership", "1");
				Text(s, "txtPortionOfDisposal", "-1");
				Assert.Equal("Portion of Disposal can not be negetive or zero.", SaveError(s, "txtPortionOfDisposal"));
				Text(s, "txtPortionOfDisposal", "1");
				Text(s, "txtUnabsorbLosses", "-5");
				Assert.Equal("Unabsorb Losses can not be negetive.", SaveError(s, "txtUnabsorbLosses"));
				Text(s, "txtUnabsorbLosses", "0");
				Text(s, "txtTaxRelief", "-5");
				Assert.Equal("Tax Relief can not be negetive.", SaveError(s, "txtTaxRelief"));
				Text(s, "txtTaxRelief", "0");

				// A ticked nominee needs a name, and is shown on the nominee tab.
				Get<DevExpress.XtraEditors.CheckEdit>(s, "chkHaveNominee").Checked = true;
				Assert.Equal("Nominee Name is blank", SaveError(s, "txtNomineeName"));
				// Tab index 1 is the nominee tab, which the form switches to so the error is
				// visible.
				Assert.Equal(1, Get<DevExpress.XtraTab.XtraTabControl>(s, "xtraTabControl1").SelectedTabPageIndex);
				Get<DevExpress.XtraEditors.CheckEdit>(s, "chkHaveNominee").Checked = false;

				// Someone else saved the agreement since it was loaded.
				string mine = frmMain.gTrackId;
				// The stored track id no longer matches gTrackId, so the save is refused and
				// nothing is written.
				Assert.True(aInfo.Update_Agreement_TrackId(agreeId, "track-2"));
				Assert.StartsWith("Error updating the record", SaveError(s, "btnSave"));
				Assert.Empty(aInfo.GetRecord_Seller(agreeId).Seller);

				// Restoring the stored id to match gTrackId lets the same form save.
				Assert.True(aInfo.Update_Agreement_TrackId(agreeId, mine));
				Assert.Equal("", SaveError(s, "btnSave"));
				Assert.Equal(DialogResult.OK, s.DialogResult);
				Assert.Equal(new[] { "Ahmad bin Ali" }, Sellers(aInfo, agreeId));
			}
		}

		[Fact]
		public void OnlyAnExemptionOrderAsksForTheOrdersWords()
		{
			TestDatabase.Create();
			int agreeId;
			Main("SPA/V/2", out agreeId);

			using (frmSeller s = NewSellerForm(agreeId))
			{
				Get<DevExpress.XtraEditors.CheckEdit>(s, "chkIsTaxExemption").Checked = true;
				DevExpress.XtraEditors.RadioGroup choice = Get<DevExpress.XtraEditors.RadioGroup>(s, "rBtnTaxExemptionId");
				Control words = Get<Control>(s, "txtTaxExemptionWord");
				Assert.True(Get<Control>(s, "gbTaxExemptionInfo").Visible);
				// Choice index 2, the exemption order, shows the words box; index 3 hides it
				// again.
				choice.SelectedIndex = 2;
				Assert.True(words.Visible);
				choice.SelectedIndex = 3;
				Assert.False(words.Visible);
			}
		}

		[Fact]
		public void TheBuyerFormRefusesABlankNameAndASecondBuyerWithTheSameNameAndCard()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId;
			MainWithTwoBuyers(aInfo, out agreeId);

			using (frmBuyer b = new frmBuyer())
			{
				b.Package = frmBuyer.Selection.Create;
				b.agreeId = agreeId;
				b.isPerson = true;
				b.Show();
				Assert.Equal("Name is blank", SaveError(b, "txtName"));
				Text(b, "txtName", "Lim Ah Kow");
				Text(b, "txtCardNo", "700202105555");
				// A buyer with the same name and card number as an existing buyer is a duplicate.
				// Changing only the card number passes this check, and the portion checks are
				// reached.
				Assert.Equal("Duplicate Buyer. Create not allow", SaveError(b, "txtName"));
				Text(b, "txtCardNo", "700202109999");
				Text(b, "txtPortionOfOwnership", "");
				Assert.Equal("Portion of Ownership is not a valid number.", SaveError(b, "txtPortionOfOwnership"));
				Text(b, "txtPortionOfOwnership", "0");
				Assert.Equal("Portion of Ownership can not be negetive or zero.", SaveError(b, "txtPortionOfOwnership"));
			}
			// None of the refused saves wrote a row, so only the two original buyers remain.
			Assert.Equal(2, aInfo.GetRecord_Buyer(agreeId).Buyer.Count);
		}
	}
}
