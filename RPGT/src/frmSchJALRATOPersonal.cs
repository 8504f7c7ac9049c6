using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Searches the individuals (or, with isPartnership, the partnerships) on the TaxComp server by
	/// name, IC no, old IC no, tax reference no and file no; OK (or a double-click) returns the
	/// chosen one's name and the TaxId of its latest tax year, which the caller passes to
	/// GetPersonal.
	/// </summary>
	public partial class frmSchJALRATOPersonal : DevExpress.XtraEditors.XtraForm
	{
		public bool isPartnership = false;
		public int taxId;
		public string name = string.Empty;
		private SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();
		private DataSet dsSearch = new DataSet();
		private CurrencyManager cm;

		public frmSchJALRATOPersonal()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			this.Text = this.isPartnership ? "Search TaxComp Partnership" : "Search TaxComp Individual";
			base.OnLoad(e);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			using (new WaitCursor(this))
			{
				this.dsSearch = new DataSet();
				using (SqlDataReader dr = this.jalratoInfo.GetPersonalsDistinctDR(this.txtName.Text.Trim(),
					this.txtICNo0.Text.Trim(), this.txtICNo1.Text.Trim(), this.txtICNo2.Text.Trim(), this.txtOldICNo.Text.Trim(),
					this.txtTaxRefNo0.Text.Trim(), this.txtTaxRefNo1.Text.Trim(), this.txtTaxRefNo2.Text.Trim(),
					this.txtFileNo.Text.Trim(), this.isPartnership))
				{
					this.dsSearch.Load(dr, LoadOption.OverwriteChanges, "Personal");
				}
				// The IC no and tax reference no are shown joined, as the seller and buyer forms
				// join them.
				this.dsSearch.Tables["Personal"].Columns.Add("ICNo", typeof(string), "ICNo0 + ICNo1 + ICNo2");
				this.dsSearch.Tables["Personal"].Columns.Add("TaxRefNo", typeof(string), "TaxRefNo0 + TaxRefNo1 + TaxRefNo2");
				this.gridControl1.DataSource = this.dsSearch;
				this.gridControl1.DataMember = "Personal";
				this.cm = (CurrencyManager)this.BindingContext[this.dsSearch, "Personal"];
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.cm == null || this.cm.Position == -1)
				return;
			DataRowView row = (DataRowView)this.cm.Current;
			this.name = row["Name"].ToString();
			this.taxId = this.jalratoInfo.GetTaxId(Convert.ToInt32(row["PersonId"]), Convert.ToInt32(row["TaxYear"]));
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
