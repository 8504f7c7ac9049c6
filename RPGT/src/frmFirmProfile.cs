/*
 * Loads the firm record into the editors and writes edits back through FirmInfo.Update. OnLoad
 * fills the tax type and state drop-downs first, then copies the firm's fields in only when
 * exactly one firm row exists, showing null fields as empty text. Save trims most fields, turns
 * the chosen tax type name back into its id, and closes with OK only when Update returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RPGT.BusinessFacade;
using RPGT.Common;

namespace RPGT
{
	/// <summary>
	/// Shows and edits the tax agent firm printed on every form. The firm name is not edited here:
	/// FirmInfo.Update leaves it as it is.
	/// </summary>
	public partial class frmFirmProfile : XtraForm
	{
		private FirmInfo	fInfo = new FirmInfo();
		private MasterInfo	mInfo = new MasterInfo();
		private TaxTypeInfo	ttInfo = new TaxTypeInfo();

		public frmFirmProfile()
		{
			InitializeComponent();
		}

		private void LoadTaxTypeFirm()
		{
			DsTaxType dsTaxType = ttInfo.Get_TaxTypeFirm_All();
			foreach(DsTaxType.TaxTypeRow rowTaxType in dsTaxType.TaxType)
			{
				// A null name is added as an empty item, so the list keeps one entry per row.
				cbTaxType.Properties.Items.Add((rowTaxType.IsTaxTypeNameNull()?"":rowTaxType.TaxTypeName));
			}
		}

		private void LoadState()
		{
			DsDefault ds = mInfo.Get_State();
			foreach(DsDefault.StateRow row in ds.State.Rows)
			{
				cbState.Properties.Items.Add(row.StateName);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			LoadTaxTypeFirm();
			LoadState();

			DsFirm ds = fInfo.Get_Firm();
			// With no firm row, or with several, every editor stays empty.
			if (ds.Firm.Count == 1)
			{
				DsFirm.FirmRow row = ds.Firm[0];
				txtFirmName.Text	= (row.IsFirmNameNull()?"":row.FirmName);
				txtAddress.Text		= (row.IsAddressNull()?"":row.Address);
				txtPostCode.Text	= (row.IsPostCodeNull()?"":row.PostCode);
				txtTown.Text		= (row.IsTownNull()?"":row.Town);
				cbState.Text		= (row.IsStateNull()?"":row.State);
				txtEmail.Text		= (row.IsEmailNull()?"":row.Email);
				txtTaxRefNo.Text	= (row.IsTaxRefNoNull()?"":row.TaxRefNo);
				// The firm stores the tax type as an id, and ttInfo turns it into the name shown
				// in the list.
				cbTaxType.Text		= ttInfo.Get_TaxTypeFirm_TaxTypeName(row.TaxType);
				txtTelNo0.Text		= (row.IsTelNo0Null()?"":row.TelNo0);
				txtTelNo1.Text		= (row.IsTelNo1Null()?"":row.TelNo1);
			}
			base.OnLoad(e);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The state text is passed untrimmed, unlike the other text fields.
			if (fInfo.Update(txtAddress.Text.Trim(), txtPostCode.Text.Trim(), txtTown.Text.Trim(), cbState.Text,
				txtEmail.Text.Trim(), txtTaxRefNo.Text.Trim(), ttInfo.Get_TaxTypeFirm_TaxTypeId(cbTaxType.Text),
				txtTelNo0.Text.Trim(), txtTelNo1.Text.Trim()))
			{
				// When Update returns false the dialog stays open with the entered values.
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
