using System;
using System.Data;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Searches persons (isPerson true) or companies entered on earlier agreements by name; OK (or
	/// a double-click) returns the chosen one's name, reference no and card no, which the caller
	/// passes to GetRecord_Personal.
	/// </summary>
	public partial class frmSchPersonal : DevExpress.XtraEditors.XtraForm
	{
		public bool isPerson = true;
		public string schName = string.Empty;
		public string schReferenceNo = string.Empty;
		public string schCardNo = string.Empty;
		private AgreementInfo aInfo = new AgreementInfo();
		private DsAgreement dsSearch = new DsAgreement();
		private CurrencyManager cm;

		public frmSchPersonal()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			this.Text = this.isPerson ? "Search Person" : "Search Company";
			base.OnLoad(e);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			using (new WaitCursor(this))
			{
				this.dsSearch = this.aInfo.Search_Person(this.txtName.Text.Trim(), this.isPerson);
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
			// A NULL column gives an empty string.
			this.schName = row["Name"].ToString();
			this.schReferenceNo = row["ReferenceNo"].ToString();
			this.schCardNo = row["CardNo"].ToString();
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
