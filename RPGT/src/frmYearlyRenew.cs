using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Stores the yearly renewal code the firm is given, as it is. frmMain reads it at the next
	/// start, when it works out the licence date; nothing here checks or decodes the code.
	/// </summary>
	public partial class frmYearlyRenew : XtraForm
	{
		private PCFirmInfo pcFInfo = new PCFirmInfo();

		public frmYearlyRenew()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			lblExpiredDate.Text = string.Format("Licence valid until {0:dd MMM yyyy}", frmMain.gLicenseExpiredDate);
			base.OnLoad(e);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (txtRenewCode.Text.Trim() == string.Empty)
			{
				errorProvider1.SetError(txtRenewCode, "Renewal code is required.");
				return;
			}
			errorProvider1.SetError(txtRenewCode, string.Empty);

			// The same database file frmMain.GetLicenseExpiredDate reads the code from.
			string mdbPath = Path.Combine(Path.GetDirectoryName(typeof(frmLogin).Assembly.Location), @"Database\RPGT.mdb");
			if (pcFInfo.Update_ExpiredOn(mdbPath, txtRenewCode.Text.Trim()))
			{
				MessageBox.Show(this, "The renewal code is saved. It takes effect the next time RPGT starts.", this.Text);
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
