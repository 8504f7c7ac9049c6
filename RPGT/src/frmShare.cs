/*
 * Creates or edits a share row of an agreement's property table, in the mode set through Package
 * before the dialog is shown. For Create the caller sets agreeId; for Edit it calls
 * Binding_Property so LoadItemToField can read the current bound row. OnLoad fills the controls,
 * and ValidEntry checks them and copies their values into the private fields that btnSave_Click
 * passes to AgreementInfo. A save counts as done only once the agreement gets a new track id,
 * which is then mirrored in frmMain.gTrackId before the dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// The share twin of frmProperty: creates or edits a property row with IsShare true (shares in
	/// a real property company). The land fields of such a row stay empty.
	/// </summary>
	public partial class frmShare : DevExpress.XtraEditors.XtraForm
	{
		public enum Selection
		{
			Create,
			Edit
		}

		/// <summary>
		/// When true, Edit mode opens read-only with Save disabled; the agreement's own completed
		/// flag has the same effect.
		/// </summary>
		public bool isCompleted = false;
		Selection dSelected;
		public Selection Package
		{
			set { this.dSelected = value; }
			get { return this.dSelected; }
		}
		/// <summary>
		/// In Edit mode this is replaced by the bound row's AgreeId in LoadItemToField.
		/// </summary>
		public int agreeId;
		public DsAgreement dsProperty;
		DsAgreement dsAgreement = new DsAgreement();
		AgreementInfo aInfo = new AgreementInfo();
		/// <summary>
		/// Create takes the agreement's highest property id plus one, so a maximum of 3 gives 4;
		/// Edit takes the bound row's id.
		/// </summary>
		int propertyId;
		string realPropertyCompName;
		decimal issuedShare;
		DateTime rpcDate;
		decimal valueOfPropertyShare;
		decimal tangibleAsset;
		decimal marketValue;
		DateTime disposalDate;
		CurrencyManager cmProperty;
		DsAgreement.PropertyRow rowProperty;

		// A share has no land status; the first status (a new property's default) keeps the
		// StatusId column valid.
		const int shareStatusId = 1;

		public frmShare()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			switch (this.dSelected)
			{
				case Selection.Create:
					this.Text = "Create New Share";
					// The disposal date is prefilled from the agreement date only when exactly one
					// agreement row comes back.
					this.dsAgreement = aInfo.GetRecord_Agreement(this.agreeId);
					if (this.dsAgreement.Agreement.Count == 1)
					{
						if (this.dsAgreement.Agreement[0].IsAgreeDateNull())
							this.dtDisposalDate.Text = string.Empty;
						else
							this.dtDisposalDate.DateTime = this.dsAgreement.Agreement[0].AgreeDate.Date;
					}
					ActiveControl = this.txtRealPropertyCompName;
					break;
				case Selection.Edit:
					this.Text = "Edit Share";
					if (this.isCompleted == true || this.aInfo.Get_Agreement_IsCompleted(this.agreeId) == true)
					{
						this.btnSave.Enabled = false;
						ActiveControl = this.btnCancel;
					}
					else
						ActiveControl = this.btnSave;
					LoadItemToField();
					break;
			}
			base.OnLoad(e);
		}

		/// <summary>
		/// Call this before showing the form in Edit mode; without it LoadItemToField finds no
		/// currency manager and the fields stay blank.
		/// </summary>
		public void Binding_Property(DsAgreement dsPro, CurrencyManager cm)
		{
			this.cmProperty = cm;
			this.dsProperty = dsPro;
		}

		private void LoadItemToField()
		{
			// Position -1 means the bound list has no current row.
			if (this.cmProperty != null && this.cmProperty.Position != -1)
			{
				this.rowProperty = (DsAgreement.PropertyRow)((DataRowView)this.cmProperty.Current).Row;
				if (this.rowProperty != null)
				{
					this.agreeId = this.rowProperty.AgreeId;
					this.propertyId = this.rowProperty.PropertyId;
					this.txtRealPropertyCompName.Text = this.rowProperty.RealPropertyCompName;
					this.txtIssuedShare.Value = this.rowProperty.IssuedShare;
					if (this.rowProperty.IsRPCDateNull())
						this.dtRPCDate.Text = string.Empty;
					else
						this.dtRPCDate.DateTime = this.rowProperty.RPCDate.Date;
					this.txtValueOfPropertyShare.Value = this.rowProperty.ValueOfPropertyShare;
					this.txtTangibleAsset.Value = this.rowProperty.TangibleAsset;
					// A null market value is shown as 0.
					this.txtMarketValue.Value = (this.rowProperty.IsMarketValueNull() == true) ? 0 : this.rowProperty.MarketValue;
					if (this.rowProperty.IsDisposalDateNull())
						this.dtDisposalDate.Text = string.Empty;
					else
						this.dtDisposalDate.DateTime = this.rowProperty.DisposalDate.Date;
				}
			}
		}

		/// <summary>
		/// Clears old errors, then checks in a fixed order and stops at the first failure, which
		/// sets its error and focus and returns false. The field values are captured only after the
		/// name check passes.
		/// </summary>
		private bool ValidEntry()
		{
			errorProvider1.SetError(this.txtRealPropertyCompName, string.Empty);
			errorProvider1.SetError(this.dtRPCDate, string.Empty);
			errorProvider1.SetError(this.dtDisposalDate, string.Empty);
			errorProvider1.SetError(this.btnSave, string.Empty);

			if (this.txtRealPropertyCompName.Text.Trim().Length == 0)
			{
				errorProvider1.SetError(this.txtRealPropertyCompName, "Company Name is blank");
				this.txtRealPropertyCompName.Focus();
				return false;
			}
			realPropertyCompName = this.txtRealPropertyCompName.Text.Trim();
			issuedShare = this.txtIssuedShare.Value;
			rpcDate = this.dtRPCDate.DateTime.Date;
			valueOfPropertyShare = this.txtValueOfPropertyShare.Value;
			tangibleAsset = this.txtTangibleAsset.Value;
			marketValue = this.txtMarketValue.Value;
			disposalDate = this.dtDisposalDate.DateTime.Date;

			// The reports refuse a share whose RPC date is after its disposal date.
			if (this.rpcDate.Date != Convert.ToDateTime("1 Jan 0001")
					&& this.disposalDate.Date != Convert.ToDateTime("1 Jan 0001")
					&& DateTime.Compare(this.rpcDate.Date, this.disposalDate.Date) > 0)
			{
				errorProvider1.SetError(this.dtRPCDate, "RPC Date is later than Disposal Date");
				this.dtRPCDate.Focus();
				return false;
			}
			// A disposal date past the license expiry blocks the save. An empty disposal date (1
			// Jan 0001) always passes.
			if (DateTime.Compare(this.disposalDate.Date, frmMain.gLicenseExpiredDate.Date) > 0)
			{
				errorProvider1.SetError(this.dtDisposalDate, "Current Tax year not subscribe. Pls contact us for renewal the license.");
				MessageBox.Show("Current Tax year not subscribe. Pls contact us for renewal the license.",
										 "RPGT",
										 MessageBoxButtons.OK,
										 MessageBoxIcon.Asterisk);
				return false;
			}
			// The agreement's stored track id must equal the one the main window holds. Every
			// successful save here writes a new one, so a mismatch means the agreement changed
			// since it was loaded.
			if (this.aInfo.GetAgreement_TrackId(this.agreeId) != frmMain.gTrackId)
			{
				errorProvider1.SetError(this.btnSave, "Error updating the record since the underlying data has been modified by others since the last time you retrieve it");
				this.btnCancel.Focus();
				return false;
			}
			return true;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Made before validation but written only after the property insert or update
			// succeeds.
			Guid newTrackId = Guid.NewGuid();

			if (this.ValidEntry() == false)
				return;
			switch (this.dSelected)
			{
				case Selection.Create:
					this.propertyId = this.aInfo.Get_PropertyMaxId(this.agreeId) + 1;

					// Only the company name, share values and dates come from the form. The other
					// arguments are empty strings, zeros, false flags or the no-date value.
					if (this.aInfo.AddNew_Property(this.agreeId, this.propertyId, this.realPropertyCompName,
														"", true, "", false, 0.0M, "", 0, "", "", "", "", shareStatusId, "",
														"", "", "", "", Convert.ToDateTime("1 Jan 0001"), "", this.issuedShare,
														this.marketValue, this.rpcDate, this.valueOfPropertyShare, this.tangibleAsset,
														this.disposalDate, false, true, false, false) == true)
					{
						// If this update fails the property is already stored, but the dialog
						// stays open without OK and gTrackId is unchanged.
						if (this.aInfo.Update_Agreement_TrackId(this.agreeId, newTrackId.ToString()) == true)
						{
							frmMain.gTrackId = newTrackId.ToString();
							this.DialogResult = DialogResult.OK;
						}
					}
					break;
				case Selection.Edit:
					if (this.aInfo.Update_Property(this.agreeId, this.propertyId, this.realPropertyCompName,
														"", true, "", false, 0.0M, "", 0, "", "", "", "", shareStatusId, "",
														"", "", "", "", Convert.ToDateTime("1 Jan 0001"), "", this.issuedShare,
														this.marketValue, this.rpcDate, this.valueOfPropertyShare, this.tangibleAsset,
														this.disposalDate, false, true, false, false) == true)
					{
						// The main window's grid row is the bound row, so it is updated in place.
						this.rowProperty.RealPropertyCompName = this.realPropertyCompName;
						this.rowProperty.IssuedShare = this.issuedShare;
						// The no-date value is stored as DBNull in the bound row.
						if (this.rpcDate.Date == Convert.ToDateTime("1 Jan 0001"))
							this.rowProperty.SetRPCDateNull();
						else
							this.rowProperty.RPCDate = this.rpcDate.Date;
						this.rowProperty.ValueOfPropertyShare = this.valueOfPropertyShare;
						this.rowProperty.TangibleAsset = this.tangibleAsset;
						this.rowProperty.MarketValue = this.marketValue;

						// The disposal date is written for the whole agreement before being copied
						// into each loaded row.
						if (this.aInfo.Update_Property(this.agreeId, this.disposalDate) == true)              // All property share the same disposal date
						{
							foreach (DsAgreement.PropertyRow row in this.dsProperty.Property)
							{
								if (row.RowState != DataRowState.Deleted)
								{
									if (this.disposalDate.Date == Convert.ToDateTime("1 Jan 0001"))
										row.SetDisposalDateNull();
									else
										row.DisposalDate = this.disposalDate.Date;

									// AcceptChanges marks the row Unchanged, so the in-place copy
									// does not show up as a pending edit in the dataset.
									row.AcceptChanges();
								}
							}
							if (this.aInfo.Update_Agreement_TrackId(this.agreeId, newTrackId.ToString()) == true)
							{
								frmMain.gTrackId = newTrackId.ToString();
								this.DialogResult = DialogResult.OK;
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// Cancels negative input and any value Convert.ToDecimal rejects. For example, -5 is
		/// refused because it is below zero, and text such as abc throws in the conversion and is
		/// also refused.
		/// </summary>
		private void txtMarketValue_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			try
			{
				if (Convert.ToDecimal(e.NewValue) < 0)
					e.Cancel = true;
			}
			catch
			{
				e.Cancel = true;
			}
		}
	}
}
