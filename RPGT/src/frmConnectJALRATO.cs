using System;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Asks for the TaxComp server name (on this machine, the path of the TaxComp database file),
	/// saves it with the link set and tests the connection; OK only when the connection works,
	/// otherwise it says so and stays open.
	/// </summary>
	public partial class frmConnectJALRATO : DevExpress.XtraEditors.XtraForm
	{
		private JALRATOServerNameInfo jalratoServerInfo = new JALRATOServerNameInfo();
		private SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();

		public frmConnectJALRATO()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			this.txtServerName.Text = this.jalratoServerInfo.Get_ServerName();
			base.OnLoad(e);
		}

		private void btnConnect_Click(object sender, EventArgs e)
		{
			string serverName = this.txtServerName.Text.Trim();
			bool connected;
			using (new WaitCursor(this))
			{
				this.jalratoServerInfo.Update_ServerName(serverName, true);
				connected = this.jalratoInfo.Test_Connection();
			}
			if (connected)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, "Cannot connect to the TaxComp server \"" + serverName + "\".",
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
