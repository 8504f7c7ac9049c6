/*
 * Search loads matching agreements into dsSearch and binds them to the grid. A currency manager
 * taken from the form's BindingContext then tracks the current row. OK copies that row's AgreeId
 * into the public agreeId and closes with DialogResult.OK, so the caller reads agreeId after
 * ShowDialog. Double-click goes through OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Searches agreements by a seller's or buyer's name, reference no and card no; OK (or a
	/// double-click) returns the agreeId of the chosen person's agreement.
	/// </summary>
	public partial class frmSchAG_Personal : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// This stays 0 unless OK succeeds.
		/// </summary>
		public int agreeId = 0;
		private AgreementInfo aInfo = new AgreementInfo();
		private DsAgreement dsSearch = new DsAgreement();
		private CurrencyManager cm;

		public frmSchAG_Personal()
		{
			InitializeComponent();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			using (new WaitCursor(this))
			{
				this.dsSearch = this.aInfo.Search_Agreement_By_Personal(this.txtName.Text.Trim(), this.txtReferenceNo.Text.Trim(), this.txtCardNo.Text.Trim());
				this.gridControl1.DataSource = this.dsSearch;
				this.gridControl1.DataMember = "Agreement";
				// This uses the same source and member as the grid binding.
				this.cm = (CurrencyManager)this.BindingContext[this.dsSearch, "Agreement"];
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Before any search, cm is null. After a search with no results, Position is -1. In
			// either case OK does nothing and the dialog stays open.
			if (this.cm == null || this.cm.Position == -1)
				return;
			this.agreeId = Convert.ToInt32(((DataRowView)this.cm.Current)["AgreeId"]);
			this.DialogResult = DialogResult.OK;
		}

		private void gridControl1_DoubleClick(object sender, EventArgs e)
		{
			this.btnOK.PerformClick();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
