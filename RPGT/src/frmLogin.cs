using System;
using System.Windows.Forms;

namespace RPGT
{
	/// <summary>
	/// The gate between the splash and the main window. There are no user accounts: Log in returns
	/// OK, which opens the main window; Exit or closing the window ends the program. It reads no
	/// database, because on a first start the database is copied out only when the main window
	/// loads.
	/// </summary>
	public partial class frmLogin : DevExpress.XtraEditors.XtraForm
	{
		public frmLogin()
		{
			InitializeComponent();
		}

		private void btnLogin_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
