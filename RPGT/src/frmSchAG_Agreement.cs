/*
 * Searches agreements through AgreementInfo, binds the returned dataset's "Agreement" table to the
 * grid, and tracks the selected row with a CurrencyManager taken after each search. OK reads
 * AgreeId from that row, while Cancel closes without touching agreeId.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Searches agreements by agreement number and completion status; OK (or a double-click)
	/// returns the chosen row's agreeId.
	/// </summary>
	public partial class frmSchAG_Agreement : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Stays 0 unless OK succeeds, so callers should read it only after DialogResult.OK.
		/// </summary>
		public int agreeId = 0;
		private AgreementInfo aInfo = new AgreementInfo();
		private DsAgreement dsSearch = new DsAgreement();
		private CurrencyManager cm;

		public frmSchAG_Agreement()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			this.rGrpStatusId.SelectedIndex = 0;
			ActiveControl = this.txtAgreementNo;
			base.OnLoad(e);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			using (new WaitCursor(this))
			{
				// statusId: 0 all agreements, 1 not completed, 2 completed.
				this.dsSearch = this.aInfo.Search_AgreementNo(this.txtAgreementNo.Text.Trim(), this.rGrpStatusId.SelectedIndex);
				this.gridControl1.DataSource = this.dsSearch;
				this.gridControl1.DataMember = "Agreement";
				// Taken again after every search because each search binds a new dataset; it stays
				// null before the first search.
				this.cm = (CurrencyManager)this.BindingContext[this.dsSearch, "Agreement"];
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Position is -1 when the search returned no rows, so OK then does nothing.
			if (this.cm == null || this.cm.Position == -1)
				return;
			this.agreeId = Convert.ToInt32(((DataRowView)this.cm.Current)["AgreeId"]);
			this.DialogResult = DialogResult.OK;
		}

		private void gridControl1_DoubleClick(object sender, EventArgs e)
		{
			// Goes through OK so the same empty-result guard applies.
			this.btnOK.PerformClick();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
