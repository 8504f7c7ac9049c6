/*
 * Each test builds one agreement on a fresh database with NewAgreement, opens a price form or
 * frmProgressBar on it, changes data the way the form's user would, and then reads the saved rows
 * back through AgreementInfo. The tests reach the forms' private fields and their private
 * SaveRecord method through reflection, so they save without clicking buttons. NewAgreement sets
 * the static frmMain.gTrackId and TestDatabase resets the connection string, so the tests depend
 * on the "Database" collection to keep them from running side by side. In every split, amounts are
 * rounded per person and whatever is left over goes to the first person.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RPGT.BusinessFacade;
using RPGT.Common;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// Acquisition and disposal prices split over the sellers and buyers (frmAcquisetionPrice,
	/// frmDisposalPrice, frmProgressBar and GlobalFunction's recalculations), on a new database with one
	/// property disposed of in 2012. Sellers have PersonId 1, 2, ..., buyers 11, 12, ...
	/// </summary>
	[Collection("Database")]
	public class PriceTests
	{
		/// <summary>
		/// Binding flags for the forms' non-public instance members: their fields and SaveRecord.
		/// </summary>
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		/// <summary>
		/// The same value as DateTime.MinValue, passed wherever a date is left unfilled.
		/// </summary>
		private static readonly DateTime NoDate = Convert.ToDateTime("1 Jan 0001");

		/// <summary>
		/// Creates a new database on every call, so each agreement is the only one there. It adds
		/// property 1, sellers with PersonId 1..n and buyers with PersonId 11..(10+n), and returns
		/// the agreement's id, looked up by its number.
		/// </summary>
		private static int NewAgreement(AgreementInfo aInfo, decimal[] sellerPortions, decimal[] buyerPortions)
		{
			TestDatabase.Create();
			Assert.True(aInfo.AddNew_Agreement("SPA/2012/8", new DateTime(2012, 3, 4), "track-1"));
			// Set to the TrackId just stored, so the forms' check against it finds the agreement
			// unchanged by others.
			frmMain.gTrackId = "track-1";
			int agreeId = aInfo.GetAgreeId("SPA/2012/8");
			Assert.True(aInfo.AddNew_Property(agreeId, 1, "", "Lot 1", false, "GRN 1", true, 120m, "sq m", 1, "Town (Bandar)", "Mukim", "Petaling",
				"Selangor", 5, "", "1 Jalan Satu", "40000", "Shah Alam", "Selangor", NoDate, "Terrace", 0m, 350000m, NoDate, 0m, 0m, new DateTime(2012, 6, 1),
				true, true, false, false));
			// The loop counts from 1 so each seller's PersonId matches its position in the
			// portions array.
			for (int i = 1; i <= sellerPortions.Length; i++)
				AddSeller(aInfo, agreeId, i, sellerPortions[i - 1]);
			// Buyers take PersonId 10 + i, so two buyers are 11 and 12.
			for (int i = 1; i <= buyerPortions.Length; i++)
				Assert.True(aInfo.AddNew_Buyer(agreeId, 10 + i, false, i, true, "Buyer " + i, "B" + i, 1, "SG 1", 1, "800101-01-000" + i, "", "", NoDate,
					"03", "1234567", true, false, "1 Jalan Dua", "50000", "Kuala Lumpur", "Wilayah Persekutuan Kuala Lumpur", false, "", 0, "", 1, "", "", false, false, "",
					NoDate, "", "", "", "", "", "", 0, "", new DateTime(2012, 3, 4), buyerPortions[i - 1], 0, "", 0m, 0, "", "Cash", false));
			return agreeId;
		}

		/// <summary>
		/// Also used after setup, to add a seller to an existing agreement. The portion is passed
		/// twice.
		/// </summary>
		private static void AddSeller(AgreementInfo aInfo, int agreeId, int personId, decimal portion)
		{
			Assert.True(aInfo.AddNew_Seller(agreeId, personId, true, personId, true, "Seller " + personId, "S" + personId, 1, "SG 2", 1, "700101-01-000" + personId, "", "",
				new DateTime(1970, 1, 1), "", "", true, false, "3 Jalan Tiga", "40000", "Shah Alam", "Selangor", false, "", 0, "", 1, "", "", false, false, "", NoDate,
				"", "", "", "", "", "", 0, "", new DateTime(2005, 6, 7), portion, 0, "", portion, 0, "", false, 0, "", 0m, 0m, false, ""));
		}

		/// <summary>
		/// A field name the form doesn't have makes GetField return null, and the test then fails
		/// with a NullReferenceException.
		/// </summary>
		private static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, Private).GetValue(form);
		}

		/// <summary>
		/// Invokes the form's private SaveRecord with false, skipping the button handler that would
		/// normally call it.
		/// </summary>
		private static void Save(Form form)
		{
			form.GetType().GetMethod("SaveRecord", Private).Invoke(form, new object[] { false });
		}

		private static decimal DisposalAmt(AgreementInfo aInfo, int agreeId, int personId)
		{
			return aInfo.GetRecord_DisposalPerson(agreeId, 1).DisposalPerson.Single(r => r.DisposalId == 1 && Convert.ToInt32(r["PersonId"]) == personId).Amt;
		}

		[Fact]
		public void DisposalPriceIsSplitOverTheBuyersByPortion()
		{
			AgreementInfo aInfo = new AgreementInfo();
			// Two sellers and two buyers, each at 50.
			int agreeId = NewAgreement(aInfo, new[] { 50m, 50m }, new[] { 50m, 50m });
			// With auto apportion on, the save splits the disposal total over the buyers by their
			// portions.
			Assert.True(aInfo.Update_Property_IsAutoAportionDisposal(agreeId, 1, true));

			using (frmDisposalPrice f = new frmDisposalPrice())
			{
				f.agreeId = agreeId;
				// Show runs the form's load code, which is what creates the disposal lines.
				f.Show();
				// The seven fixed lines the reports read are made on first opening.
				Assert.Equal(new[] { "Disposal Price", "Renovation Cost", "Retaining Cost", "Legal Fee", "Sales Commission", "Administration Fee", "Stamp Duty" },
					aInfo.GetRecord_Disposal(agreeId, 1).Disposal.Select(d => d.DisposalDesc).ToArray());

				// 1001 / 2 = 500.5 rounds to 500 for both buyers; the unit left over goes to the first buyer.
				Field<DataSet>(f, "dsDisposalvirInfo").Tables["DisposalInfo"].Rows[0]["TotalAmt"] = 1001m;
				Save(f);
				// The form's table has one column per buyer, named by that buyer's PersonId, so
				// "11" is the first buyer's share.
				Assert.Equal(501m, Field<DataSet>(f, "dsDisposalvirInfo").Tables["DisposalInfo"].Rows[0]["11"]);
				f.Close();
			}
			// Checked after Close, so these are the rows SaveRecord wrote, not the form's copy.
			Assert.Equal(501m, DisposalAmt(aInfo, agreeId, 11));
			Assert.Equal(500m, DisposalAmt(aInfo, agreeId, 12));
			Assert.Equal(1001m, aInfo.Get_DisposalPrice(agreeId, 1));
		}

		[Fact]
		public void ManualAcquisitionAmountsAreTypedPerSellerAndTotalled()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo, new[] { 50m, 50m }, new[] { 100m });

			using (frmAcquisetionPrice f = new frmAcquisetionPrice())
			{
				f.agreeId = agreeId;
				f.Show();
				// Manual is the default: each seller's amount is typed and the line total follows.
				DataGridView grid = Field<DataGridView>(f, "gridControl1");
				foreach (string[] entry in new[] { new[] { "1", "120000" }, new[] { "2", "80000" } })
				{
					// Picks the first line's cell in the column bound to the seller's PersonId.
					grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == entry[0]).Index];
					// BeginEdit, setting the editor's text and EndEdit commit the value the way
					// typing would, so the form's own cell handlers run.
					grid.BeginEdit(true);
					grid.EditingControl.Text = entry[1];
					grid.EndEdit();
				}
				Save(f);
				f.Close();
			}
			DsAgreement ds = aInfo.GetRecord_AcquisetionPerson(agreeId, 1);
			Assert.Equal(120000m, ds.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, 1, 1, 1).Amt);
			Assert.Equal(80000m, ds.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, 2, 1, 1).Amt);
			// The line total is the sum 120000 + 80000.
			Assert.Equal(200000m, aInfo.GetRecord_Acquisetion(agreeId, 1).Acquisetion[0].TotalAmt);
			// The save also leaves seven acquisition lines and two DisposalReceived rows for the
			// property.
			Assert.Equal(new[] { 7, 2 }, new[] { aInfo.GetRecord_Acquisetion(agreeId, 1).Acquisetion.Count, aInfo.GetRecord_DisposalReceived(agreeId, 1).DisposalReceived.Count });
		}

		[Fact]
		public void AcquisitionIsReprocessedAfterASellerJoins()
		{
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo, new[] { 50m, 50m }, new[] { 100m });
			Assert.True(aInfo.Update_Property_IsAutoAportionAcquisetion(agreeId, 1, true));
			// An old 50/50 split of 100000 between sellers 1 and 2, which the reprocessing has to
			// replace.
			Assert.True(aInfo.AddNew_Acquisetion(agreeId, 1, 1, "Acquisition Price", 100000m, null));
			Assert.True(aInfo.AddNew_AcquisetionPerson(agreeId, 1, 1, 1, 50000m, null));
			Assert.True(aInfo.AddNew_AcquisetionPerson(agreeId, 1, 1, 2, 50000m, null));

			// A third seller, as frmSeller adds one, marks the agreement's sellers edited.
			AddSeller(aInfo, agreeId, 3, 50m);
			// This flag is what marks the sellers as changed since the last split.
			Assert.True(aInfo.Update_Agreement_IsEditedSeller(agreeId, true));
			using (frmProgressBar f = new frmProgressBar())
			{
				f.agreeId = agreeId;
				// needReProcessAcquisition together with For_AcquisitionPrice makes the dialog
				// rerun the acquisition split before it returns OK.
				f.needReProcessAcquisition = true;
				f.Package = frmProgressBar.Selection.For_AcquisitionPrice;
				Assert.Equal(DialogResult.OK, f.ShowDialog());
			}

			// 100000 / 3 rounds to 33333 each; the first seller takes the unit left over.
			DsAgreement ds = aInfo.GetRecord_AcquisetionPerson(agreeId, 1);
			// Ordered by PersonId, so the first amount belongs to seller 1.
			Assert.Equal(new[] { 33334m, 33333m, 33333m }, ds.AcquisetionPerson.OrderBy(r => r.PersonId).Select(r => r.Amt).ToArray());
			// A finished reprocess clears the edited flag.
			Assert.False(aInfo.GetAgreement_IsEditedSeller(agreeId));
		}

		[Fact]
		public void Section21BIsSplitOverEverySellerAndBuyerPair()
		{
			AgreementInfo aInfo = new AgreementInfo();
			// Portions 1 and 2 on each side, so the shares are 1/3 and 2/3.
			int agreeId = NewAgreement(aInfo, new[] { 1m, 2m }, new[] { 1m, 2m });
			Assert.True(aInfo.Update_Property_IsAutoSection21B(agreeId, 1, true));
			// The form writes the Section 21B amount and flag into this dataset's property row,
			// which is checked after the form closes.
			DsAgreement dsMain = aInfo.GetRecord_Property(agreeId);

			using (frmDisposalPrice f = new frmDisposalPrice())
			{
				f.agreeId = agreeId;
				f.dsProperty_FromMain = dsMain;
				f.Show();
				// The auto split: 1000.00 * 1/3 * 1/3 = 111.11, 222.22, 222.22, 444.44 make 999.99; the
				// first seller and buyer's pair takes the cent left over.
				((Control)f.GetType().GetField("txtSection21BAmt", Private).GetValue(f)).Text = "1000";
				Save(f);
				f.Close();
			}
			DsAgreement ds = aInfo.GetRecord_Section21B(agreeId, 1);
			// Ordering by SPersonId, then BPersonId, gives the pairs (1,11), (1,12), (2,11),
			// (2,12).
			Assert.Equal(new[] { 111.12m, 222.22m, 222.22m, 444.44m }, ds.Section21B.OrderBy(r => r.SPersonId).ThenBy(r => r.BPersonId).Select(r => r.Amt).ToArray());
			Assert.Equal(1000m, dsMain.Property[0].Section21BAmt);
			Assert.True(dsMain.Property[0].IsAutoSection21B);
		}
	}
}
