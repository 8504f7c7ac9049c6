/*
 * Drives the Setting and Help forms without showing them. Reflection reads their private fields
 * (controls, dataset, currency manager) and invokes their non-public handlers, as if a user had
 * typed and clicked. Each test first calls TestDatabase.Create so that it starts from a new
 * database. Saved values are read back through a second form or a business facade class. The
 * Collection attribute keeps these tests from running in parallel with other classes that share
 * the database.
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
	/// Setting and Help: the firm profile, the state list, the About box and the yearly licence
	/// renewal, through their forms and handlers, on a new database.
	/// </summary>
	[Collection("Database")]
	public class SettingTests
	{
		/// <summary>
		/// Covers public and non-public instance members, so designer fields and the protected
		/// OnLoad are found; static members are not.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// GetField returns null for an unknown name, so a renamed control fails here with a
		/// NullReferenceException rather than an assertion.
		/// </summary>
		private static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, Any).GetValue(o);
		}

		private static void Call(object o, string method, params object[] args)
		{
			// Reflection wraps any exception the handler throws in a TargetInvocationException.
			o.GetType().GetMethod(method, Any).Invoke(o, args);
		}

		private static void Load(Form f)
		{
			// OnLoad raises the Load event, so the form's load handlers fill it without the form
			// being shown.
			Call(f, "OnLoad", EventArgs.Empty);
		}

		[Fact]
		public void FirmProfileIsSavedAndShownAgain()
		{
			TestDatabase.Create();
			using (frmFirmProfile frm = new frmFirmProfile())
			{
				Load(frm);
				Get<Control>(frm, "txtAddress").Text = "12 Jalan Ampang";
				Get<Control>(frm, "txtPostCode").Text = "50450";
				Get<Control>(frm, "txtTown").Text = "Kuala Lumpur";
				Get<Control>(frm, "cbState").Text = "Melaka";
				Get<Control>(frm, "txtEmail").Text = "firm@example.com";
				Get<Control>(frm, "txtTaxRefNo").Text = "1234567-08";
				Get<Control>(frm, "cbTaxType").Text = "SG";
				Get<Control>(frm, "txtTelNo0").Text = "03";
				Get<Control>(frm, "txtTelNo1").Text = "21612345";
				// Passes the form as sender, the way a click would.
				Call(frm, "btnSave_Click", frm, EventArgs.Empty);
				Assert.Equal(DialogResult.OK, frm.DialogResult);
			}

			// The tax type is stored as its TaxTypeFirm id.
			Assert.Equal(1, new FirmInfo().Get_Firm().Firm[0].TaxType);

			// A second form reads from the database, so the check cannot pass on values left in
			// the first form's controls.
			using (frmFirmProfile frm = new frmFirmProfile())
			{
				Load(frm);
				// The two arrays pair up by position: each expected text belongs to the control
				// named at the same index.
				Assert.Equal(new[] { "12 Jalan Ampang", "50450", "Kuala Lumpur", "Melaka", "firm@example.com", "1234567-08", "SG", "03", "21612345" },
					new[] { "txtAddress", "txtPostCode", "txtTown", "cbState", "txtEmail", "txtTaxRefNo", "cbTaxType", "txtTelNo0", "txtTelNo1" }.Select(n => Get<Control>(frm, n).Text).ToArray());
			}
		}

		[Fact]
		public void StateListDeletesAddsChangesCaseAndRefusesADuplicate()
		{
			TestDatabase.Create();
			using (frmStateSetting frm = new frmStateSetting())
			{
				Load(frm);
				DsDefault ds = Get<DsDefault>(frm, "dsState");
				CurrencyManager cm = Get<CurrencyManager>(frm, "cm");

				// Delete on the focused row removes it.
				cm.Position = 1;
				// Confirms that the row at position 1 is Kedah before deleting it.
				Assert.Equal("Kedah", ((DataRowView)cm.Current)["StateName"]);
				Call(frm, "gridView1_KeyDown", frm, new KeyEventArgs(Keys.Delete));

				// AddNew, setting the cell and EndCurrentEdit commit a new row to the table.
				cm.AddNew();
				((DataRowView)cm.Current)["StateName"] = "labuan baru";
				cm.EndCurrentEdit();

				// A name already in the list: the grid's commit error goes to the form, which
				// shows "State Name is Duplicate" and keeps the row for correcting.
				cm.AddNew();
				((DataRowView)cm.Current)["StateName"] = "Johor";
				// The table rejects a second Johor when the edit is committed, and the test keeps
				// the exception to hand to the form.
				ConstraintException duplicate = Assert.Throws<ConstraintException>(() => cm.EndCurrentEdit());
				// The event arguments are built from that exception through a non-public
				// constructor, as the grid would build them.
				var args = (DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs)Activator.CreateInstance(
					typeof(DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs), Any, null, new object[] { duplicate }, null);
				// The handler's message box is modal; the timer inside MessageBoxAnswer closes it
				// with OK and counts one answer.
				using (MessageBoxAnswer answer = new MessageBoxAnswer(DialogResult.OK))
				{
					Call(frm, "gridView1_InvalidRowException", frm, args);
					Assert.Equal(1, answer.Answered);
				}
				// NoAction means the form handled the error itself, so the grid adds no dialog of
				// its own.
				Assert.Equal(DevExpress.XtraEditors.Controls.ExceptionMode.NoAction, args.ExceptionMode);
				// Drops the rejected row so that Save does not try to commit it again.
				cm.CancelCurrentEdit();

				Call(frm, "btnSetAllToUpperCase_Click", frm, EventArgs.Empty);
				Assert.Contains("NEGERI SEMBILAN", ds.State.Where(r => r.RowState != DataRowState.Deleted).Select(r => r.StateName));
				// Proper case also turns the added "labuan baru" into "Labuan Baru".
				Call(frm, "btnSetAllToProperCase_Click", frm, EventArgs.Empty);
				Call(frm, "btnSave_Click", frm, EventArgs.Empty);
			}

			string[] saved = new MasterInfo().Get_State().State.Select(r => r.StateName).ToArray();
			// Of 16 seeded names, one is deleted, one is added and the duplicate is cancelled, so
			// the count stays at 16.
			Assert.Equal(16, saved.Length);
			Assert.DoesNotContain("Kedah", saved);
			Assert.Contains("Labuan Baru", saved);
			Assert.Contains("Wilayah Persekutuan Kuala Lumpur", saved);
		}

		[Fact]
		public void AboutShowsTheDatabaseVersion()
		{
			TestDatabase.Create();
			using (frmAbout frm = new frmAbout())
			{
				Load(frm);
				Assert.Equal("Database version 2024.0.0.1", Get<Control>(frm, "lblDatabaseVersion").Text);
			}
		}

		[Fact]
		public void RenewalCodeIsStoredAndTheLicenceYearStaysAtTheFallback()
		{
			using (FreshInstall install = new FreshInstall())
			{
				// A first start puts the database in place before the renewal writes to it.
				install.Program.Start();
				Assert.Equal(DialogResult.OK, install.Program.Renew("7A3F19C2D4"));

				// The next start reads the stored code; no code decrypts with the keys in the code.
				StartState next = install.Program.Start();
				Assert.Equal("7A3F19C2D4", next.StoredRenewalCode);
				Assert.Equal(new DateTime(2012, 12, 31), next.LicenseExpiredDate);
			}
		}
	}
}
