using System;
using System.Windows.Forms;

using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Shows and edits the TaxComp server name (on this machine, the path of the TaxComp database
	/// file) and whether there is a link to it; Save stores both through JALRATOServerNameInfo and
	/// returns OK with the saved name in serverName.
	/// </summary>
	public partial class frmTaxCompServerName : DevExpress.XtraEditors.XtraForm
	{
		public string serverName;
		private JALRATOServerNameInfo jalratoServerInfo = new JALRATOServerNameInfo();

		public frmTaxCompServerName()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			this.txtServerName.Text = this.serverName;
			this.chkHaveLink.Checked = this.jalratoServerInfo.Get_HaveLink();
			base.OnLoad(e);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.serverName = this.txtServerName.Text.Trim();
			this.jalratoServerInfo.Update_ServerName(this.serverName, this.chkHaveLink.Checked);
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
