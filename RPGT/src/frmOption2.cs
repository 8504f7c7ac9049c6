using System;
using System.Windows.Forms;

namespace RPGT
{
	/// <summary>
	/// Two-choice dialog. PersonalOrCompany: option 1 is an individual, option 2 a company.
	/// PropertyOrShare: option 1 is a single real property, option 2 shares in a real property
	/// company. isOption1 is read after OK.
	/// </summary>
	public partial class frmOption2 : DevExpress.XtraEditors.XtraForm
	{
		public enum Selection
		{
			PersonalOrCompany,
			PropertyOrShare
		}

		public bool isOption1 = true;
		private Selection dSelected;
		public Selection Package
		{
			set { this.dSelected = value; }
			get { return this.dSelected; }
		}

		public frmOption2()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			switch (this.dSelected)
			{
				case Selection.PersonalOrCompany:
					this.Text = "Individual or Company";
					this.rGrpPersonalOrCompany.Visible = true;
					this.rGrpPropertyOrShare.Visible = false;
					this.rGrpPersonalOrCompany.SelectedIndex = 0;
					break;
				case Selection.PropertyOrShare:
					this.Text = "Real Property or Shares";
					this.rGrpPersonalOrCompany.Visible = false;
					this.rGrpPropertyOrShare.Visible = true;
					this.rGrpPropertyOrShare.SelectedIndex = 0;
					break;
			}
			ActiveControl = this.btnOK;
			base.OnLoad(e);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.dSelected == Selection.PersonalOrCompany)
				this.isOption1 = (this.rGrpPersonalOrCompany.SelectedIndex == 0);
			else
				this.isOption1 = (this.rGrpPropertyOrShare.SelectedIndex == 0);
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
