using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Searches the companies on the TaxComp server by name, tax reference no and file no; OK (or
	/// a double-click) returns the chosen company's name and the TaxId of its latest tax year, which
	/// the caller passes to GetCompany.
	/// </summary>
	public partial class frmSchJALRATOCompany : DevExpress.XtraEditors.XtraForm
	{
		public int taxId;
		public string name = string.Empty;
		private SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();
		private DataSet dsSearch = new DataSet();
		private CurrencyManager cm;

		public frmSchJALRATOCompany()
		{
			InitializeComponent();
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			using (new WaitCursor(this))
			{
				this.dsSearch = new DataSet();
				using (SqlDataReader dr = this.jalratoInfo.GetCompaniesDistrictDR(this.txtName.Text.Trim(),
					this.txtTaxRefNo0.Text.Trim(), this.txtTaxRefNo1.Text.Trim(), this.txtTaxRefNo2.Text.Trim(),
					this.txtFileNo.Text.Trim()))
				{
					this.dsSearch.Load(dr, LoadOption.OverwriteChanges, "Company");
				}
				this.dsSearch.Tables["Company"].Columns.Add("TaxRefNo", typeof(string), "TaxRefNo0 + TaxRefNo1 + TaxRefNo2");
				this.gridControl1.DataSource = this.dsSearch;
				this.gridControl1.DataMember = "Company";
				this.cm = (CurrencyManager)this.BindingContext[this.dsSearch, "Company"];
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.cm == null || this.cm.Position == -1)
				return;
			DataRowView row = (DataRowView)this.cm.Current;
			this.name = row["Name"].ToString();
			this.taxId = Convert.ToInt32(row["TaxId"]);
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
