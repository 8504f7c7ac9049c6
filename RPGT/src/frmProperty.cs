/*
 * Edits one property record of an agreement in a dialog that either creates a new row through
 * AgreementInfo or updates a row taken from a caller's CurrencyManager. OnLoad fills the lookup
 * lists from MasterInfo, then either seeds defaults for Create or copies the current bound row
 * into the controls for Edit. On Save, ValidEntry copies the controls into private fields, clears
 * the fields the chosen status does not use, and checks the licence date and the agreement's track
 * id. btnSave_Click then writes those fields to the database and, on success, stores a fresh track
 * id in frmMain.gTrackId and closes with DialogResult.OK. In Edit mode Binding_Property has to be
 * called before the form loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	public class frmProperty : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set through Package before the form is shown; OnLoad and btnSave_Click branch on it.
		/// </summary>
		public enum Selection
		{
			Create,
			Edit
		}

		/// <summary>
		/// Set by the caller to make Edit mode read-only; when false, OnLoad still asks the
		/// database whether the agreement is completed.
		/// </summary>
		public bool isCompleted = false;
		Selection dSelected;
		public Selection Package
		{
			set { this.dSelected = value; }
			get { return this.dSelected;  }
		}
		/// <summary>
		/// Agreement the property belongs to; in Edit mode LoadItemToField overwrites it from the
		/// bound row.
		/// </summary>
		public int agreeId;
		public DsAgreement dsProperty;
		DsAgreement dsAgreement = new DsAgreement();
		AgreementInfo aInfo = new AgreementInfo();
		MasterInfo mInfo = new MasterInfo();
		/// <summary>
		/// The fields from here on hold the values ValidEntry reads from the controls, and
		/// btnSave_Click passes them to the database, so ValidEntry must run first.
		/// </summary>
		int propertyId;
		string title;
		string lotNo;
		decimal lotArea;
		DateTime constructionDate;
		DateTime disposalDate;
		bool isLot;
		public bool isResidential;
		bool isOwnOccupied;
		bool isOwnOccupiedB4Disposal;
		bool isRentOut;
		string lotAreaDesc;
		int sectionId;
		decimal marketValue;
		string sectionDesc;
		string mukim;
		string district;
		string propertyState;
		string address;
		string postCode;
		string town;
		string state;
		string typeOfBuilding;
		/// <summary>
		/// Holds a zero-based combo index while the user edits, but ValidEntry replaces it with the
		/// database StatusId looked up by name before saving.
		/// </summary>
		int statusId;
		string otherStatus;
		/// <summary>
		/// Supplied by Binding_Property; its Current item is the row edited in Edit mode.
		/// </summary>
		CurrencyManager cmProperty;
		DsAgreement.PropertyRow rowProperty;

		private IContainer components;
		private SimpleButton btnSave;
		private TextEdit txtLotNo;
		private DateEdit dtConstructionDate;
		private LabelControl labelControl1;
		private RadioGroup rGrpIsLot;
		private SimpleButton btnCancel;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private TextEdit txtTitle;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private TextEdit txtOtherStatus;
		private ComboBoxEdit cbLotAreaDesc;
		private RadioGroup rGrpSectionId;
		private LabelControl labelControl6;
		private TextEdit txtSectionDesc;
		private TextEdit txtMukim;
		private TextEdit txtDistrict;
		private LabelControl labelControl7;
		private ComboBoxEdit cbPropertyState;
		private LookUpEdit cbStatusId;
		private LabelControl labelControl8;
		private LabelControl lblOtherStatus;
		private PanelControl panelStatus2;
		private LabelControl labelControl10;
		private ComboBoxEdit cbState;
		private TextEdit txtTown;
		private LabelControl labelControl11;
		private MemoEdit txtAddress;
		private LabelControl labelControl12;
		private TextEdit txtPostCode;
		private LabelControl labelControl13;
		private TextEdit txtTypeOfBuilding;
		private LabelControl labelControl14;
		private ErrorProvider errorProvider1;
		private LabelControl labelControl15;
		private CalcEdit txtLotArea;
		private LabelControl labelControl9;
		private DateEdit dtDisposalDate;
		private CheckEdit chkIsResidential;
		private RadioGroup rGrpIsOwnOccupied;
		private CalcEdit txtMarketValue;
		private LabelControl labelControl16;

		public frmProperty()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			LoadLotAreaDesc();                                              // load all lot area desc from database
			LoadPropertyState_n_State();									// load all property state desc from database
			LoadStatusId();
			// The lists are loaded first so that the ItemIndex and text assignments below find
			// their entries.
			switch (this.dSelected)
			{
				case Selection.Create:
					this.Text = "Create New Property";
					this.rGrpIsLot.SelectedIndex = 0;
					// Index 1 is the "Town (Bandar)" item of the section group, and index 0 of
					// rGrpIsLot is "Lot".
					this.rGrpSectionId.SelectedIndex = 1;
					this.cbStatusId.ItemIndex = 0;
					this.chkIsResidential.Checked = false;
					// A new property's disposal date defaults to the agreement date, or stays
					// blank if the agreement has none or the lookup does not return exactly one
					// row.
					this.dsAgreement = aInfo.GetRecord_Agreement(this.agreeId);
					if (this.dsAgreement.Agreement.Count == 1)
					{
						if (this.dsAgreement.Agreement[0].IsAgreeDateNull())
							this.dtDisposalDate.Text = string.Empty;
						else
							this.dtDisposalDate.DateTime = this.dsAgreement.Agreement[0].AgreeDate.Date;
					}
					// Hidden because the Residential box starts unchecked;
					// chkIsResidential_CheckedChanged shows it again.
					this.rGrpIsOwnOccupied.Visible = false;
					ActiveControl = this.txtLotNo;
					break;
				case Selection.Edit:
					this.Text = "Edit Property";
					// Save is disabled when either the caller's flag or the database marks the
					// agreement completed, which leaves Cancel as the only way out.
					if (this.isCompleted == true)
					{
						this.btnSave.Enabled = false;
						ActiveControl = this.btnCancel;
					}
					else
					{
						if (this.aInfo.Get_Agreement_IsCompleted(this.agreeId) == true)
						{
							this.btnSave.Enabled = false;
							ActiveControl = this.btnCancel;
						}
						else
							ActiveControl = this.btnSave;
					}
					LoadItemToField();
					break;
			}
			base.OnLoad(e);
		}

		/// <summary>
		/// Must be called before the form is shown in Edit mode; without it LoadItemToField loads
		/// nothing.
		/// </summary>
		public void Binding_Property(DsAgreement dsPro, CurrencyManager cm)
		{
			this.cmProperty = cm;
			this.dsProperty = dsPro;
		}

		private void LoadItemToField()
		{
			// Position -1 means the manager has no current item, so the controls keep their
			// defaults.
			if (this.cmProperty != null)
				if (this.cmProperty.Position != -1)	
				{
					this.rowProperty = (DsAgreement.PropertyRow)((DataRowView)this.cmProperty.Current).Row;
					if (this.rowProperty != null)
					{
						this.agreeId = this.rowProperty.AgreeId;
						this.propertyId = this.rowProperty.PropertyId;
						this.txtMarketValue.Value = (this.rowProperty.IsMarketValueNull() == true) ? 0 : this.rowProperty.MarketValue;
						this.txtTitle.Text = this.rowProperty.Title;
						this.txtLotNo.Text = this.rowProperty.LotNo;
						this.txtLotArea.Text = this.rowProperty.LotArea.ToString();
						this.rGrpIsLot.SelectedIndex = (this.rowProperty.IsLot == true) ? 0 : 1;
						this.cbLotAreaDesc.Text = this.rowProperty.LotAreaDesc;
						// The stored SectionId is used directly as the radio index, so it is
						// expected to be 0 to 2.
						this.rGrpSectionId.SelectedIndex = this.rowProperty.SectionId;
						this.txtSectionDesc.Text = this.rowProperty.SectionDesc;
						this.txtMukim.Text = this.rowProperty.Mukim;
						this.txtDistrict.Text = this.rowProperty.District;
						this.cbPropertyState.Text = this.rowProperty.PropertyState;
						// Example: a stored StatusId of 4 gives index 3, which
						// RestrictViewOn_StatusId treats as the free-text status.
						this.statusId = this.rowProperty.StatusId - 1;					// StatusId = 4 for other
						RestrictViewOn_StatusId();
						// Setting ItemIndex raises cbStatusId_EditValueChanged, which sets
						// statusId to the same index and applies the view again.
						this.cbStatusId.ItemIndex = this.statusId;
						this.txtOtherStatus.Text = this.rowProperty.OtherStatus;
						this.txtAddress.Text = this.rowProperty.Address;
						this.txtPostCode.Text = this.rowProperty.PostCode;
						this.txtTown.Text = this.rowProperty.Town;
						this.cbState.Text = this.rowProperty.State;
						this.chkIsResidential.Checked = this.rowProperty.IsResidential;
						// The occupancy radio is chosen by priority: own occupied, then rented
						// out, then own occupied before disposal, falling back to own occupied
						// when no flag is set.
						if (this.rowProperty.IsResidential == true)
						{
							this.rGrpIsOwnOccupied.Visible = true;
							if (this.rowProperty.IsOwnOccupied == true)
								this.rGrpIsOwnOccupied.SelectedIndex = 0;
							else
							{
								if (this.rowProperty.IsRentOut == true)
									this.rGrpIsOwnOccupied.SelectedIndex = 1;
								else
								{
									if (this.rowProperty.IsOwnOccupiedB4Disposal == true)
										this.rGrpIsOwnOccupied.SelectedIndex = 2;
									else
										this.rGrpIsOwnOccupied.SelectedIndex = 0;
									}
								}
						}
						else
						{
							this.rGrpIsOwnOccupied.Visible = false;
							this.rGrpIsOwnOccupied.SelectedIndex = 0;
						}

						if (this.rowProperty.IsConstructionDateNull())
							this.dtConstructionDate.Text = string.Empty;
						else
							this.dtConstructionDate.DateTime = this.rowProperty.ConstructionDate.Date;
						this.txtTypeOfBuilding.Text = this.rowProperty.TypeOfBuilding;

						if (this.rowProperty.IsDisposalDateNull())
							this.dtDisposalDate.Text = string.Empty;
						else
							this.dtDisposalDate.DateTime = this.rowProperty.DisposalDate.Date;
					}
				}
		}
		
		/// <summary>
		/// The lookup shows StatusName but holds StatusId as its value; LoadItemToField relies on
		/// row n holding StatusId n+1.
		/// </summary>
		private void LoadStatusId()
		{
			DsDefault dsDefault = new DsDefault();
			dsDefault = this.mInfo.Get_Status();
			this.cbStatusId.Properties.DataSource = dsDefault.Status;
			this.cbStatusId.Properties.DisplayMember = "StatusName";
			this.cbStatusId.Properties.ValueMember = "StatusId";
		}

		/// <summary>
		/// The property state combo and the address state combo both get the same list of state
		/// names.
		/// </summary>
		private void LoadPropertyState_n_State()
		{
			DsDefault dsDefault = new DsDefault();
			dsDefault = this.mInfo.Get_State();
			foreach (DsDefault.StateRow rowDefault in dsDefault.State)
			{
				this.cbPropertyState.Properties.Items.Add(rowDefault.StateName);
				this.cbState.Properties.Items.Add(rowDefault.StateName);
			}
		}

		private void LoadLotAreaDesc()
		{
			DsDefault dsDefault = new DsDefault();
			dsDefault = this.mInfo.Get_LotAreaDesc();
			foreach (DsDefault.LotAreaDescRow rowDefault in dsDefault.LotAreaDesc)
				this.cbLotAreaDesc.Properties.Items.Add(rowDefault.Desc);
		}

		/// <summary>
		/// Index 3 shows the free-text Other field and hides the address panel, the other listed
		/// indices do the reverse, and any unlisted index leaves visibility unchanged.
		/// </summary>
		private void RestrictViewOn_StatusId()
		{
			switch (this.statusId)
			{
				case 0:
				case 1:
				case 2:
				case 4:
					this.lblOtherStatus.Visible = false;
					this.txtOtherStatus.Visible = false;
					this.panelStatus2.Visible = true;
					break;
				case 3:
					this.lblOtherStatus.Visible = true;
					this.txtOtherStatus.Visible = true;
					this.panelStatus2.Visible = false;
					break;
			}
		}

		/// <summary>
		/// Returns false at the first failing check and marks the offending control with
		/// errorProvider1; errors left from an earlier attempt are cleared first.
		/// </summary>
		private bool ValidEntry()
		{
			errorProvider1.SetError(this.txtTitle, string.Empty);
			errorProvider1.SetError(this.txtLotNo, string.Empty);
			errorProvider1.SetError(this.btnSave, string.Empty);
			errorProvider1.SetError(this.dtDisposalDate, string.Empty);

			if (this.txtTitle.Text.Trim().Length == 0)
			{
				errorProvider1.SetError(this.txtTitle, "Title is blank");
				this.txtTitle.Focus();
				return false;
			}
			if (this.txtLotNo.Text.Trim().Length == 0)
			{
				errorProvider1.SetError(this.txtLotNo, "Lot No is blank");
				this.txtLotNo.Focus();
				return false;
			}
			title = this.txtTitle.Text.Trim();
			lotNo = this.txtLotNo.Text.Trim();
			// Text that does not convert, such as an empty box, is saved as a lot area of zero.
			try { lotArea = Convert.ToDecimal(this.txtLotArea.Text); }
			catch { lotArea = 0.0M; }
			marketValue = this.txtMarketValue.Value;
			constructionDate = this.dtConstructionDate.DateTime.Date;
			lotAreaDesc = this.cbLotAreaDesc.Text.Trim();
			sectionId = this.rGrpSectionId.SelectedIndex;
			sectionDesc = this.txtSectionDesc.Text.Trim();
			mukim = this.txtMukim.Text.Trim();
			district = this.txtDistrict.Text.Trim();
			propertyState = this.cbPropertyState.Text.Trim();
			// The displayed status name is turned back into its database StatusId here, replacing
			// the index stored by cbStatusId_EditValueChanged.
			statusId = this.mInfo.Get_Status_StatusId(this.cbStatusId.Text.Trim());
			if (this.rGrpIsLot.SelectedIndex == 0)
				isLot = true;
			else
				isLot = false;
			disposalDate = this.dtDisposalDate.DateTime.Date;
			// The switch uses the combo index, not statusId. Indices 0 and 2 keep no address or
			// building data, index 3 keeps only the Other text, and index 1 keeps the address
			// panel. DateTime.MinValue is the marker that the save code turns into a null
			// construction date.
			switch (this.cbStatusId.ItemIndex)
			{
				case 0:
				case 2:
					this.otherStatus = "";
					this.address = "";
					this.postCode = "";
					this.town = "";
					this.state = "";
					this.isResidential = false;
					this.isOwnOccupied = true;
					this.isRentOut = false;
					this.isOwnOccupiedB4Disposal = false;
					this.constructionDate = Convert.ToDateTime("1 Jan 0001");
					this.typeOfBuilding = "";
					break;
				case 1:
				case 4:
					this.otherStatus = "";
					this.address = this.txtAddress.Text.Trim();
					this.postCode = this.txtPostCode.Text.Trim();
					this.town = this.txtTown.Text.Trim();
					this.state = this.cbState.Text.Trim();
					this.isResidential = this.chkIsResidential.Checked;
					this.isOwnOccupiedB4Disposal = false;
					this.isRentOut = false;
					this.isOwnOccupied = false;
					// The occupancy flags are exclusive: exactly one of the three ends up true,
					// including after the adjustment below.
					if (isResidential == true)
					{
						if (this.rGrpIsOwnOccupied.SelectedIndex == 0)
							this.isOwnOccupied = true;
						else
						{
							if (this.rGrpIsOwnOccupied.SelectedIndex == 1)
								this.isRentOut = true;
							else
								this.isOwnOccupiedB4Disposal = true;
						}
					}
					else
						this.isOwnOccupied = true;                          // Default if IsResidential = false
					/* It is not possible that user would claim own occupied exemption BEFORE
                                     the year of assessment on the disposal SPI (date of disposal) */
					if (this.disposalDate.Date != Convert.ToDateTime("1 Jan 0001") 
							&& this.disposalDate.Year <= 2023
							&& this.isOwnOccupiedB4Disposal == true)
					{
						// Example: a disposal dated in or before the cutoff year in the condition,
						// with the third option chosen, is saved as plain own occupied.
						this.isOwnOccupiedB4Disposal = false;
						this.isOwnOccupied = true;
					}

					this.constructionDate = this.dtConstructionDate.DateTime.Date;
					this.typeOfBuilding = this.txtTypeOfBuilding.Text.Trim();
					break;
				case 3:
					this.otherStatus = this.txtOtherStatus.Text.Trim();
					this.address = "";
					this.postCode = "";
					this.town = "";
					this.state = "";
					this.isResidential = false;
					this.isOwnOccupied = true;
					this.isRentOut = false;
					this.isOwnOccupiedB4Disposal = false;
					this.constructionDate = Convert.ToDateTime("1 Jan 0001");
					this.typeOfBuilding = "";
					break;
			}
			// 20-12-2005: Added
			if (DateTime.Compare(this.disposalDate.Date, frmMain.gLicenseExpiredDate.Date) > 0)
			{
				// A disposal date later than frmMain.gLicenseExpiredDate is rejected before
				// anything is written.
				errorProvider1.SetError(this.dtDisposalDate, "Current Tax year not subscribe. Pls contact us for renewal the license.");
				MessageBox.Show("Current Tax year not subscribe. Pls contact us for renewal the license.",
										 "Superior RPGT",
										 MessageBoxButtons.OK,
										 MessageBoxIcon.Asterisk);
				return false;
			}
			// 07-09-2005: Added 
			if (this.aInfo.GetAgreement_TrackId(this.agreeId) != frmMain.gTrackId)
			{
				// The agreement's stored track id must still equal the one this session last read
				// or wrote in frmMain.gTrackId; a mismatch means another save changed the
				// agreement, so nothing is written.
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
			// The new track id is written to the agreement only after the property save succeeds.
			Guid newTrackId = Guid.NewGuid();

			if (this.ValidEntry() == false)
				return;
			switch (this.dSelected)
			{
				case Selection.Create:
					// Example: if the highest existing PropertyId for the agreement is 3, the new
					// property gets 4. Title and lot number have single quotes doubled before they
					// are passed on.
					this.propertyId = this.aInfo.Get_PropertyMaxId(this.agreeId) + 1;
					
					if (this.aInfo.AddNew_Property(this.agreeId, this.propertyId, "",
													      this.lotNo.Replace("'","''"), false, this.title.Replace("'","''"), this.isLot,
													      this.lotArea, this.lotAreaDesc, this.sectionId, this.sectionDesc, this.mukim,
													      this.district, this.propertyState, this.statusId, this.otherStatus, this.address,
													      this.postCode, this.town, this.state, this.constructionDate, this.typeOfBuilding, 0.0M,
														  this.marketValue, Convert.ToDateTime("1 Jan 0001"),
														  0.00M, 0.0M,
													      this.disposalDate, this.isResidential, this.isOwnOccupied, this.isRentOut
														  , this.isOwnOccupiedB4Disposal) == true)
					{
						// 07-09-2005: Added
						if (this.aInfo.Update_Agreement_TrackId(this.agreeId , newTrackId.ToString()) == true)
						{
							// 07-09-2005: Added
							frmMain.gTrackId = newTrackId.ToString();
							// DialogResult stays unset if either database call fails, so the
							// dialog remains open.
							this.DialogResult = DialogResult.OK;
						}
					}
					break;
				case Selection.Edit:
					// The bound row is updated in memory first so the caller's view reflects the
					// edit; MinValue dates become nulls below.
					this.rowProperty.MarketValue = this.marketValue;                       // 10-08-2018: new column
					this.rowProperty.Title = this.title;
					this.rowProperty.LotNo = this.lotNo;
					this.rowProperty.IsLot = this.isLot;
					this.rowProperty.LotArea = this.lotArea;
					this.rowProperty.LotAreaDesc = this.lotAreaDesc;
					this.rowProperty.SectionId = this.sectionId;
					this.rowProperty.SectionDesc = this.sectionDesc;
					this.rowProperty.Mukim = this.mukim;
					this.rowProperty.District = this.district;
					this.rowProperty.PropertyState = this.propertyState;
					this.rowProperty.StatusId = this.statusId;
					this.rowProperty.OtherStatus = this.otherStatus;
					this.rowProperty.Address = this.address;
					this.rowProperty.PostCode = this.postCode;
					this.rowProperty.Town = this.town;
					this.rowProperty.State = this.state;
					if (this.constructionDate.Date == Convert.ToDateTime("1 Jan 0001"))
						this.rowProperty.SetConstructionDateNull();
					else
						this.rowProperty.ConstructionDate = this.constructionDate.Date;			
					if (this.disposalDate.Date == Convert.ToDateTime("1 Jan 0001"))
						this.rowProperty.SetDisposalDateNull();
					else
						this.rowProperty.DisposalDate = this.disposalDate.Date;

					this.rowProperty.TypeOfBuilding = this.typeOfBuilding;
					this.rowProperty.IsResidential = this.isResidential;
					this.rowProperty.IsOwnOccupied = this.isOwnOccupied;
					this.rowProperty.IsRentOut = this.isRentOut;
					this.rowProperty.IsOwnOccupiedB4Disposal = this.isOwnOccupiedB4Disposal;

					if (this.aInfo.Update_Property(this.agreeId, this.propertyId, "",
									      				this.lotNo, false, this.title, this.isLot,
													    this.lotArea, this.lotAreaDesc, this.sectionId, this.sectionDesc, this.mukim,
													    this.district, this.propertyState, this.statusId, this.otherStatus, this.address,
													    this.postCode, this.town, this.state, this.constructionDate, this.typeOfBuilding, 0.0M,
														this.marketValue, Convert.ToDateTime("1 Jan 0001"), 0.00M, 0.0M,
													    this.disposalDate, this.isResidential, this.isOwnOccupied, this.isRentOut
														, this.isOwnOccupiedB4Disposal) == true)
					{
						if (this.aInfo.Update_Property(this.agreeId, this.disposalDate) == true)              // All property share the same disposal date
						{
							// The shared disposal date is copied onto every non-deleted row in the
							// caller's dataset, and AcceptChanges marks those rows unchanged so
							// the dataset does not treat them as pending edits.
							foreach (DsAgreement.PropertyRow rowProperty in this.dsProperty.Property)
							{
								if (rowProperty.RowState != DataRowState.Deleted)
								{
									if (this.disposalDate.Date == Convert.ToDateTime("1 Jan 0001"))       
										rowProperty.SetDisposalDateNull();
									else
										rowProperty.DisposalDate = this.disposalDate.Date;

									rowProperty.AcceptChanges();
								}
							}
							// 07-09-2005: Added
							if (this.aInfo.Update_Agreement_TrackId(this.agreeId , newTrackId.ToString()) == true)
							{
								// 07-09-2005: Added
								frmMain.gTrackId = newTrackId.ToString();
								this.DialogResult = DialogResult.OK;
							}
						}
					}
					break;
			}
		}

		private void frmProperty_Load(object sender, EventArgs e)
		{
		}

		private void cbStatusId_EditValueChanged(object sender, EventArgs e)
		{
			// Keeps statusId as the zero-based index while the user picks, so the status-dependent
			// controls follow the choice at once.
			this.statusId = this.cbStatusId.ItemIndex;
			RestrictViewOn_StatusId();
		}

		private void chkIsResidential_CheckedChanged(object sender, EventArgs e)
		{
			// Only visibility changes here; ValidEntry ignores the occupancy selection when
			// Residential is unchecked.
			if (this.chkIsResidential.Checked == true)
				this.rGrpIsOwnOccupied.Visible = true;
			else
				this.rGrpIsOwnOccupied.Visible = false;
		}

		private void txtMarketValue_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			try
			{
				// Negative amounts and values that do not convert to decimal are refused, which
				// leaves the previous value in place.
				if (Convert.ToDecimal(e.NewValue) < 0)
					e.Cancel = true;
			}
			catch
			{
				e.Cancel = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns a new Font on each call, so every control gets its own instance.
		/// </summary>
		private static Font TahomaFont()
		{
			return new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		}

		/// <summary>
		/// Builds the controls. The order of the radio items defines the indices the rest of the
		/// form relies on, and the postcode mask accepts up to five digits.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProperty));
			this.btnSave = new SimpleButton();
			this.txtLotNo = new TextEdit();
			this.dtConstructionDate = new DateEdit();
			this.labelControl1 = new LabelControl();
			this.rGrpIsLot = new RadioGroup();
			this.btnCancel = new SimpleButton();
			this.labelControl2 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.txtTitle = new TextEdit();
			this.labelControl4 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.txtOtherStatus = new TextEdit();
			this.cbLotAreaDesc = new ComboBoxEdit();
			this.rGrpSectionId = new RadioGroup();
			this.labelControl6 = new LabelControl();
			this.txtSectionDesc = new TextEdit();
			this.txtMukim = new TextEdit();
			this.txtDistrict = new TextEdit();
			this.labelControl7 = new LabelControl();
			this.cbPropertyState = new ComboBoxEdit();
			this.cbStatusId = new LookUpEdit();
			this.labelControl8 = new LabelControl();
			this.lblOtherStatus = new LabelControl();
			this.panelStatus2 = new PanelControl();
			this.rGrpIsOwnOccupied = new RadioGroup();
			this.chkIsResidential = new CheckEdit();
			this.txtTypeOfBuilding = new TextEdit();
			this.labelControl14 = new LabelControl();
			this.labelControl10 = new LabelControl();
			this.cbState = new ComboBoxEdit();
			this.txtTown = new TextEdit();
			this.labelControl11 = new LabelControl();
			this.txtAddress = new MemoEdit();
			this.labelControl12 = new LabelControl();
			this.txtPostCode = new TextEdit();
			this.labelControl13 = new LabelControl();
			this.errorProvider1 = new ErrorProvider(this.components);
			this.labelControl15 = new LabelControl();
			this.txtLotArea = new CalcEdit();
			this.labelControl9 = new LabelControl();
			this.dtDisposalDate = new DateEdit();
			this.txtMarketValue = new CalcEdit();
			this.labelControl16 = new LabelControl();
			((ISupportInitialize)(this.txtLotNo.Properties)).BeginInit();
			((ISupportInitialize)(this.dtConstructionDate.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dtConstructionDate.Properties)).BeginInit();
			((ISupportInitialize)(this.rGrpIsLot.Properties)).BeginInit();
			((ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
			((ISupportInitialize)(this.txtOtherStatus.Properties)).BeginInit();
			((ISupportInitialize)(this.cbLotAreaDesc.Properties)).BeginInit();
			((ISupportInitialize)(this.rGrpSectionId.Properties)).BeginInit();
			((ISupportInitialize)(this.txtSectionDesc.Properties)).BeginInit();
			((ISupportInitialize)(this.txtMukim.Properties)).BeginInit();
			((ISupportInitialize)(this.txtDistrict.Properties)).BeginInit();
			((ISupportInitialize)(this.cbPropertyState.Properties)).BeginInit();
			((ISupportInitialize)(this.cbStatusId.Properties)).BeginInit();
			((ISupportInitialize)(this.panelStatus2)).BeginInit();
			this.panelStatus2.SuspendLayout();
			((ISupportInitialize)(this.rGrpIsOwnOccupied.Properties)).BeginInit();
			((ISupportInitialize)(this.chkIsResidential.Properties)).BeginInit();
			((ISupportInitialize)(this.txtTypeOfBuilding.Properties)).BeginInit();
			((ISupportInitialize)(this.cbState.Properties)).BeginInit();
			((ISupportInitialize)(this.txtTown.Properties)).BeginInit();
			((ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((ISupportInitialize)(this.txtPostCode.Properties)).BeginInit();
			((ISupportInitialize)(this.errorProvider1)).BeginInit();
			((ISupportInitialize)(this.txtLotArea.Properties)).BeginInit();
			((ISupportInitialize)(this.dtDisposalDate.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dtDisposalDate.Properties)).BeginInit();
			((ISupportInitialize)(this.txtMarketValue.Properties)).BeginInit();
			this.SuspendLayout();
			// btnSave
			this.btnSave.Appearance.Font = TahomaFont();
			this.btnSave.Appearance.Options.UseFont = true;
			this.btnSave.Location = new Point(324, 551);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(67, 25);
			this.btnSave.TabIndex = 13;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// txtLotNo
			this.txtLotNo.EditValue = "";
			this.txtLotNo.EnterMoveNextControl = true;
			this.txtLotNo.Location = new Point(111, 10);
			this.txtLotNo.Name = "txtLotNo";
			this.txtLotNo.Properties.Appearance.Font = TahomaFont();
			this.txtLotNo.Properties.Appearance.Options.UseFont = true;
			this.txtLotNo.Properties.MaxLength = 50;
			this.txtLotNo.Size = new Size(238, 20);
			this.txtLotNo.TabIndex = 0;
			this.txtLotNo.ToolTip = "No. Lot/Blok";
			// dtConstructionDate
			this.dtConstructionDate.EditValue = null;
			this.dtConstructionDate.EnterMoveNextControl = true;
			this.dtConstructionDate.Location = new Point(114, 149);
			this.dtConstructionDate.Name = "dtConstructionDate";
			this.dtConstructionDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtConstructionDate.Properties.Appearance.Font = TahomaFont();
			this.dtConstructionDate.Properties.Appearance.Options.UseFont = true;
			this.dtConstructionDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dtConstructionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			this.dtConstructionDate.Properties.Mask.BeepOnError = true;
			this.dtConstructionDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtConstructionDate.Size = new Size(128, 20);
			this.dtConstructionDate.TabIndex = 4;
			// labelControl1
			this.labelControl1.Appearance.Font = TahomaFont();
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new Point(11, 152);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(99, 14);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Text = "Construction Date";
			this.labelControl1.ToolTip = "Tarikh dibina";
			// rGrpIsLot
			this.rGrpIsLot.Location = new Point(355, 7);
			this.rGrpIsLot.Name = "rGrpIsLot";
			this.rGrpIsLot.Properties.Appearance.Font = TahomaFont();
			this.rGrpIsLot.Properties.Appearance.Options.UseFont = true;
			this.rGrpIsLot.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(true, "Lot"),
				new RadioGroupItem(false, "Block")});
			this.rGrpIsLot.Size = new Size(129, 24);
			this.rGrpIsLot.TabIndex = 1;
			// btnCancel
			this.btnCancel.Appearance.Font = TahomaFont();
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Location = new Point(397, 551);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(67, 25);
			this.btnCancel.TabIndex = 14;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// labelControl2
			this.labelControl2.Appearance.Font = TahomaFont();
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new Point(12, 13);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(93, 14);
			this.labelControl2.TabIndex = 12;
			this.labelControl2.Text = "Lot No/ Block No";
			this.labelControl2.ToolTip = "No. Lot/Blok";
			// labelControl3
			this.labelControl3.Appearance.Font = TahomaFont();
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new Point(81, 41);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(24, 14);
			this.labelControl3.TabIndex = 13;
			this.labelControl3.Text = "Title";
			this.labelControl3.ToolTip = "No. Hak Milik";
			// txtTitle
			this.txtTitle.EditValue = "";
			this.txtTitle.EnterMoveNextControl = true;
			this.txtTitle.Location = new Point(111, 38);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Properties.Appearance.Font = TahomaFont();
			this.txtTitle.Properties.Appearance.Options.UseFont = true;
			this.txtTitle.Properties.MaxLength = 50;
			this.txtTitle.Size = new Size(362, 20);
			this.txtTitle.TabIndex = 2;
			this.txtTitle.ToolTip = "No. Hak Milik";
			// labelControl4
			this.labelControl4.Appearance.Font = TahomaFont();
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Location = new Point(58, 67);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(47, 14);
			this.labelControl4.TabIndex = 16;
			this.labelControl4.Text = "Lot Area";
			this.labelControl4.ToolTip = "Keluasan Lot";
			// labelControl5
			this.labelControl5.Appearance.Font = TahomaFont();
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.Location = new Point(12, 207);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new Size(37, 14);
			this.labelControl5.TabIndex = 18;
			this.labelControl5.Text = "District";
			this.labelControl5.ToolTip = "Daerah";
			// txtOtherStatus
			this.txtOtherStatus.EnterMoveNextControl = true;
			this.txtOtherStatus.Location = new Point(72, 276);
			this.txtOtherStatus.Name = "txtOtherStatus";
			this.txtOtherStatus.Properties.Appearance.Font = TahomaFont();
			this.txtOtherStatus.Properties.Appearance.Options.UseFont = true;
			this.txtOtherStatus.Properties.MaxLength = 50;
			this.txtOtherStatus.Size = new Size(401, 20);
			this.txtOtherStatus.TabIndex = 11;
			// cbLotAreaDesc
			this.cbLotAreaDesc.EnterMoveNextControl = true;
			this.cbLotAreaDesc.Location = new Point(265, 64);
			this.cbLotAreaDesc.Name = "cbLotAreaDesc";
			this.cbLotAreaDesc.Properties.Appearance.Font = TahomaFont();
			this.cbLotAreaDesc.Properties.Appearance.Options.UseFont = true;
			this.cbLotAreaDesc.Properties.AppearanceDropDown.Font = TahomaFont();
			this.cbLotAreaDesc.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cbLotAreaDesc.Properties.AppearanceFocused.Font = TahomaFont();
			this.cbLotAreaDesc.Properties.AppearanceFocused.Options.UseFont = true;
			this.cbLotAreaDesc.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cbLotAreaDesc.Properties.MaxLength = 50;
			this.cbLotAreaDesc.Properties.Sorted = true;
			this.cbLotAreaDesc.Size = new Size(208, 20);
			this.cbLotAreaDesc.TabIndex = 4;
			// rGrpSectionId
			this.rGrpSectionId.Location = new Point(12, 117);
			this.rGrpSectionId.Name = "rGrpSectionId";
			this.rGrpSectionId.Properties.Appearance.Font = TahomaFont();
			this.rGrpSectionId.Properties.Appearance.Options.UseFont = true;
			this.rGrpSectionId.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(0, "Section (Seksyen)"),
				new RadioGroupItem(1, "Town (Bandar)"),
				new RadioGroupItem(2, "Village (Kampung)")});
			this.rGrpSectionId.Size = new Size(461, 29);
			this.rGrpSectionId.TabIndex = 5;
			// labelControl6
			this.labelControl6.Appearance.Font = TahomaFont();
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Location = new Point(12, 180);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(34, 14);
			this.labelControl6.TabIndex = 22;
			this.labelControl6.Text = "Mukim";
			this.labelControl6.ToolTip = "Mukim";
			// txtSectionDesc
			this.txtSectionDesc.EnterMoveNextControl = true;
			this.txtSectionDesc.Location = new Point(72, 152);
			this.txtSectionDesc.Name = "txtSectionDesc";
			this.txtSectionDesc.Properties.Appearance.Font = TahomaFont();
			this.txtSectionDesc.Properties.Appearance.Options.UseFont = true;
			this.txtSectionDesc.Properties.MaxLength = 50;
			this.txtSectionDesc.Size = new Size(401, 20);
			this.txtSectionDesc.TabIndex = 6;
			// txtMukim
			this.txtMukim.EditValue = "";
			this.txtMukim.EnterMoveNextControl = true;
			this.txtMukim.Location = new Point(72, 177);
			this.txtMukim.Name = "txtMukim";
			this.txtMukim.Properties.Appearance.Font = TahomaFont();
			this.txtMukim.Properties.Appearance.Options.UseFont = true;
			this.txtMukim.Properties.MaxLength = 50;
			this.txtMukim.Size = new Size(401, 20);
			this.txtMukim.TabIndex = 7;
			this.txtMukim.ToolTip = "Mukim";
			// txtDistrict
			this.txtDistrict.EnterMoveNextControl = true;
			this.txtDistrict.Location = new Point(72, 202);
			this.txtDistrict.Name = "txtDistrict";
			this.txtDistrict.Properties.Appearance.Font = TahomaFont();
			this.txtDistrict.Properties.Appearance.Options.UseFont = true;
			this.txtDistrict.Properties.MaxLength = 50;
			this.txtDistrict.Size = new Size(401, 20);
			this.txtDistrict.TabIndex = 8;
			this.txtDistrict.ToolTip = "Daerah";
			// labelControl7
			this.labelControl7.Appearance.Font = TahomaFont();
			this.labelControl7.Appearance.Options.UseFont = true;
			this.labelControl7.Location = new Point(12, 230);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new Size(30, 14);
			this.labelControl7.TabIndex = 25;
			this.labelControl7.Text = "State";
			this.labelControl7.ToolTip = "Negeri";
			// cbPropertyState
			this.cbPropertyState.EnterMoveNextControl = true;
			this.cbPropertyState.Location = new Point(72, 227);
			this.cbPropertyState.Name = "cbPropertyState";
			this.cbPropertyState.Properties.Appearance.Font = TahomaFont();
			this.cbPropertyState.Properties.Appearance.Options.UseFont = true;
			this.cbPropertyState.Properties.AppearanceDropDown.Font = TahomaFont();
			this.cbPropertyState.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cbPropertyState.Properties.AppearanceFocused.Font = TahomaFont();
			this.cbPropertyState.Properties.AppearanceFocused.Options.UseFont = true;
			this.cbPropertyState.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cbPropertyState.Properties.MaxLength = 50;
			this.cbPropertyState.Properties.Sorted = true;
			this.cbPropertyState.Size = new Size(401, 20);
			this.cbPropertyState.TabIndex = 9;
			// cbStatusId
			this.cbStatusId.EnterMoveNextControl = true;
			this.cbStatusId.Location = new Point(72, 252);
			this.cbStatusId.Name = "cbStatusId";
			this.cbStatusId.Properties.Appearance.Font = TahomaFont();
			this.cbStatusId.Properties.Appearance.Options.UseFont = true;
			this.cbStatusId.Properties.AppearanceDropDown.Font = TahomaFont();
			this.cbStatusId.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cbStatusId.Properties.AppearanceDropDownHeader.Font = TahomaFont();
			this.cbStatusId.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cbStatusId.Properties.AppearanceFocused.Font = TahomaFont();
			this.cbStatusId.Properties.AppearanceFocused.Options.UseFont = true;
			this.cbStatusId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cbStatusId.Properties.Columns.AddRange(new LookUpColumnInfo[] {
				new LookUpColumnInfo("StatusName", "Description", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("StatusId", "StatusId", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.cbStatusId.Properties.DropDownRows = 5;
			this.cbStatusId.Properties.NullText = "";
			this.cbStatusId.Properties.ShowFooter = false;
			this.cbStatusId.Properties.ShowHeader = false;
			this.cbStatusId.Size = new Size(401, 20);
			this.cbStatusId.TabIndex = 10;
			this.cbStatusId.EditValueChanged += new EventHandler(this.cbStatusId_EditValueChanged);
			// labelControl8
			this.labelControl8.Appearance.Font = TahomaFont();
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.Location = new Point(12, 256);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new Size(35, 14);
			this.labelControl8.TabIndex = 28;
			this.labelControl8.Text = "Status";
			this.labelControl8.ToolTip = "Status Harta Tanah";
			// lblOtherStatus
			this.lblOtherStatus.Appearance.Font = TahomaFont();
			this.lblOtherStatus.Appearance.Options.UseFont = true;
			this.lblOtherStatus.Location = new Point(12, 279);
			this.lblOtherStatus.Name = "lblOtherStatus";
			this.lblOtherStatus.Size = new Size(32, 14);
			this.lblOtherStatus.TabIndex = 29;
			this.lblOtherStatus.Text = "Other";
			// panelStatus2
			this.panelStatus2.Appearance.Font = TahomaFont();
			this.panelStatus2.Appearance.Options.UseFont = true;
			this.panelStatus2.Controls.Add(this.rGrpIsOwnOccupied);
			this.panelStatus2.Controls.Add(this.chkIsResidential);
			this.panelStatus2.Controls.Add(this.txtTypeOfBuilding);
			this.panelStatus2.Controls.Add(this.labelControl14);
			this.panelStatus2.Controls.Add(this.labelControl10);
			this.panelStatus2.Controls.Add(this.cbState);
			this.panelStatus2.Controls.Add(this.txtTown);
			this.panelStatus2.Controls.Add(this.labelControl11);
			this.panelStatus2.Controls.Add(this.txtAddress);
			this.panelStatus2.Controls.Add(this.labelControl12);
			this.panelStatus2.Controls.Add(this.txtPostCode);
			this.panelStatus2.Controls.Add(this.labelControl13);
			this.panelStatus2.Controls.Add(this.labelControl1);
			this.panelStatus2.Controls.Add(this.dtConstructionDate);
			this.panelStatus2.Location = new Point(7, 301);
			this.panelStatus2.Name = "panelStatus2";
			this.panelStatus2.Size = new Size(466, 244);
			this.panelStatus2.TabIndex = 30;
			// rGrpIsOwnOccupied
			this.rGrpIsOwnOccupied.EditValue = true;
			this.rGrpIsOwnOccupied.Location = new Point(11, 176);
			this.rGrpIsOwnOccupied.Name = "rGrpIsOwnOccupied";
			this.rGrpIsOwnOccupied.Properties.Appearance.Font = TahomaFont();
			this.rGrpIsOwnOccupied.Properties.Appearance.Options.UseFont = true;
			this.rGrpIsOwnOccupied.Properties.ItemHorzAlignment = RadioItemHorzAlignment.Near;
			this.rGrpIsOwnOccupied.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(0, "Own occupied"),
				new RadioGroupItem(1, "Rented out"),
				new RadioGroupItem(2, "Own occupied before Disposal")});
			this.rGrpIsOwnOccupied.Size = new Size(445, 29);
			this.rGrpIsOwnOccupied.TabIndex = 28;
			// chkIsResidential
			this.chkIsResidential.Location = new Point(358, 150);
			this.chkIsResidential.Name = "chkIsResidential";
			this.chkIsResidential.Properties.Appearance.Font = TahomaFont();
			this.chkIsResidential.Properties.Appearance.Options.UseFont = true;
			this.chkIsResidential.Properties.Caption = "Residential";
			this.chkIsResidential.Size = new Size(98, 20);
			this.chkIsResidential.TabIndex = 5;
			this.chkIsResidential.CheckedChanged += new EventHandler(this.chkIsResidential_CheckedChanged);
			// txtTypeOfBuilding
			this.txtTypeOfBuilding.EditValue = "";
			this.txtTypeOfBuilding.EnterMoveNextControl = true;
			this.txtTypeOfBuilding.Location = new Point(131, 213);
			this.txtTypeOfBuilding.Name = "txtTypeOfBuilding";
			this.txtTypeOfBuilding.Properties.Appearance.Font = TahomaFont();
			this.txtTypeOfBuilding.Properties.Appearance.Options.UseFont = true;
			this.txtTypeOfBuilding.Properties.MaxLength = 50;
			this.txtTypeOfBuilding.Size = new Size(326, 20);
			this.txtTypeOfBuilding.TabIndex = 6;
			this.txtTypeOfBuilding.ToolTip = "Jenis Bangunan";
			// labelControl14
			this.labelControl14.Appearance.Font = TahomaFont();
			this.labelControl14.Appearance.Options.UseFont = true;
			this.labelControl14.Location = new Point(9, 217);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new Size(116, 14);
			this.labelControl14.TabIndex = 27;
			this.labelControl14.Text = "Type of Construction";
			this.labelControl14.ToolTip = "Janis Bangunan";
			// labelControl10
			this.labelControl10.Appearance.Font = TahomaFont();
			this.labelControl10.Appearance.Options.UseFont = true;
			this.labelControl10.Location = new Point(9, 126);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new Size(30, 14);
			this.labelControl10.TabIndex = 26;
			this.labelControl10.Text = "State";
			// cbState
			this.cbState.EnterMoveNextControl = true;
			this.cbState.Location = new Point(76, 123);
			this.cbState.Name = "cbState";
			this.cbState.Properties.Appearance.Font = TahomaFont();
			this.cbState.Properties.Appearance.Options.UseFont = true;
			this.cbState.Properties.AppearanceDropDown.Font = TahomaFont();
			this.cbState.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cbState.Properties.AppearanceFocused.Font = TahomaFont();
			this.cbState.Properties.AppearanceFocused.Options.UseFont = true;
			this.cbState.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cbState.Properties.MaxLength = 50;
			this.cbState.Properties.Sorted = true;
			this.cbState.Size = new Size(380, 20);
			this.cbState.TabIndex = 3;
			// txtTown
			this.txtTown.EnterMoveNextControl = true;
			this.txtTown.Location = new Point(229, 97);
			this.txtTown.Name = "txtTown";
			this.txtTown.Properties.Appearance.Font = TahomaFont();
			this.txtTown.Properties.Appearance.Options.UseFont = true;
			this.txtTown.Properties.MaxLength = 50;
			this.txtTown.Size = new Size(227, 20);
			this.txtTown.TabIndex = 2;
			// labelControl11
			this.labelControl11.Appearance.Font = TahomaFont();
			this.labelControl11.Appearance.Options.UseFont = true;
			this.labelControl11.Location = new Point(184, 100);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new Size(32, 14);
			this.labelControl11.TabIndex = 25;
			this.labelControl11.Text = "Town";
			// txtAddress
			this.txtAddress.Location = new Point(76, 8);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Properties.Appearance.Font = TahomaFont();
			this.txtAddress.Properties.Appearance.Options.UseFont = true;
			this.txtAddress.Properties.MaxLength = 200;
			this.txtAddress.Size = new Size(380, 82);
			this.txtAddress.TabIndex = 0;
			// labelControl12
			this.labelControl12.Appearance.Font = TahomaFont();
			this.labelControl12.Appearance.Options.UseFont = true;
			this.labelControl12.Location = new Point(9, 11);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new Size(43, 14);
			this.labelControl12.TabIndex = 24;
			this.labelControl12.Text = "Address";
			// txtPostCode
			this.txtPostCode.EnterMoveNextControl = true;
			this.txtPostCode.Location = new Point(76, 96);
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtPostCode.Properties.Appearance.Font = TahomaFont();
			this.txtPostCode.Properties.Appearance.Options.UseFont = true;
			this.txtPostCode.Properties.Mask.EditMask = "\\d?\\d?\\d?\\d?\\d?";
			this.txtPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtPostCode.Properties.Mask.ShowPlaceHolders = false;
			this.txtPostCode.Properties.MaxLength = 5;
			this.txtPostCode.Size = new Size(101, 20);
			this.txtPostCode.TabIndex = 1;
			// labelControl13
			this.labelControl13.Appearance.Font = TahomaFont();
			this.labelControl13.Appearance.Options.UseFont = true;
			this.labelControl13.Location = new Point(9, 100);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new Size(51, 14);
			this.labelControl13.TabIndex = 20;
			this.labelControl13.Text = "Postcode";
			// errorProvider1
			this.errorProvider1.ContainerControl = this;
			// labelControl15
			this.labelControl15.Appearance.Font = TahomaFont();
			this.labelControl15.Appearance.Options.UseFont = true;
			this.labelControl15.Location = new Point(12, 155);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new Size(41, 14);
			this.labelControl15.TabIndex = 31;
			this.labelControl15.Text = "Section";
			this.labelControl15.ToolTip = "Seksyen";
			// txtLotArea
			this.txtLotArea.EnterMoveNextControl = true;
			this.txtLotArea.Location = new Point(111, 65);
			this.txtLotArea.Name = "txtLotArea";
			this.txtLotArea.Properties.Appearance.Font = TahomaFont();
			this.txtLotArea.Properties.Appearance.Options.UseFont = true;
			this.txtLotArea.Properties.AppearanceDropDown.Font = TahomaFont();
			this.txtLotArea.Properties.AppearanceDropDown.Options.UseFont = true;
			this.txtLotArea.Properties.AppearanceFocused.Font = TahomaFont();
			this.txtLotArea.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtLotArea.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.txtLotArea.Properties.Mask.EditMask = "n4";
			this.txtLotArea.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtLotArea.Properties.ShowCloseButton = true;
			this.txtLotArea.Size = new Size(130, 20);
			this.txtLotArea.TabIndex = 3;
			// labelControl9
			this.labelControl9.Appearance.Font = TahomaFont();
			this.labelControl9.Appearance.Options.UseFont = true;
			this.labelControl9.Location = new Point(12, 557);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new Size(72, 14);
			this.labelControl9.TabIndex = 33;
			this.labelControl9.Text = "Disposal Date";
			// dtDisposalDate
			this.dtDisposalDate.EditValue = null;
			this.dtDisposalDate.EnterMoveNextControl = true;
			this.dtDisposalDate.Location = new Point(95, 554);
			this.dtDisposalDate.Name = "dtDisposalDate";
			this.dtDisposalDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtDisposalDate.Properties.Appearance.Font = TahomaFont();
			this.dtDisposalDate.Properties.Appearance.Options.UseFont = true;
			this.dtDisposalDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dtDisposalDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
			this.dtDisposalDate.Properties.Mask.BeepOnError = true;
			this.dtDisposalDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtDisposalDate.Size = new Size(128, 20);
			this.dtDisposalDate.TabIndex = 12;
			// txtMarketValue
			this.txtMarketValue.EnterMoveNextControl = true;
			this.txtMarketValue.Location = new Point(111, 91);
			this.txtMarketValue.Name = "txtMarketValue";
			this.txtMarketValue.Properties.Appearance.Font = TahomaFont();
			this.txtMarketValue.Properties.Appearance.Options.UseFont = true;
			this.txtMarketValue.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.txtMarketValue.Properties.Mask.EditMask = "n0";
			this.txtMarketValue.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtMarketValue.Properties.ShowCloseButton = true;
			this.txtMarketValue.Size = new Size(175, 20);
			this.txtMarketValue.TabIndex = 34;
			this.txtMarketValue.ToolTip = "Nilai Pasaran Harta Tanah Semasa Pelupusan";
			this.txtMarketValue.EditValueChanging += new ChangingEventHandler(this.txtMarketValue_EditValueChanging);
			// labelControl16
			this.labelControl16.Appearance.Font = TahomaFont();
			this.labelControl16.Appearance.Options.UseFont = true;
			this.labelControl16.Location = new Point(34, 94);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new Size(71, 14);
			this.labelControl16.TabIndex = 35;
			this.labelControl16.Text = "Market Value";
			this.labelControl16.ToolTip = "Nilai Pasaran Harta Tanah Semasa Pelupusan";
			// frmProperty
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(492, 591);
			this.Controls.Add(this.txtMarketValue);
			this.Controls.Add(this.labelControl16);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.dtDisposalDate);
			this.Controls.Add(this.txtLotArea);
			this.Controls.Add(this.labelControl15);
			this.Controls.Add(this.panelStatus2);
			this.Controls.Add(this.lblOtherStatus);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.cbStatusId);
			this.Controls.Add(this.cbPropertyState);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.txtDistrict);
			this.Controls.Add(this.txtMukim);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.txtSectionDesc);
			this.Controls.Add(this.rGrpSectionId);
			this.Controls.Add(this.cbLotAreaDesc);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.txtOtherStatus);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.rGrpIsLot);
			this.Controls.Add(this.txtLotNo);
			this.Controls.Add(this.btnSave);
			this.Font = TahomaFont();
			this.IconOptions.Icon = ((Icon)(resources.GetObject("frmProperty.IconOptions.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProperty";
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Property";
			this.Load += new EventHandler(this.frmProperty_Load);
			((ISupportInitialize)(this.txtLotNo.Properties)).EndInit();
			((ISupportInitialize)(this.dtConstructionDate.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dtConstructionDate.Properties)).EndInit();
			((ISupportInitialize)(this.rGrpIsLot.Properties)).EndInit();
			((ISupportInitialize)(this.txtTitle.Properties)).EndInit();
			((ISupportInitialize)(this.txtOtherStatus.Properties)).EndInit();
			((ISupportInitialize)(this.cbLotAreaDesc.Properties)).EndInit();
			((ISupportInitialize)(this.rGrpSectionId.Properties)).EndInit();
			((ISupportInitialize)(this.txtSectionDesc.Properties)).EndInit();
			((ISupportInitialize)(this.txtMukim.Properties)).EndInit();
			((ISupportInitialize)(this.txtDistrict.Properties)).EndInit();
			((ISupportInitialize)(this.cbPropertyState.Properties)).EndInit();
			((ISupportInitialize)(this.cbStatusId.Properties)).EndInit();
			((ISupportInitialize)(this.panelStatus2)).EndInit();
			this.panelStatus2.ResumeLayout(false);
			this.panelStatus2.PerformLayout();
			((ISupportInitialize)(this.rGrpIsOwnOccupied.Properties)).EndInit();
			((ISupportInitialize)(this.chkIsResidential.Properties)).EndInit();
			((ISupportInitialize)(this.txtTypeOfBuilding.Properties)).EndInit();
			((ISupportInitialize)(this.cbState.Properties)).EndInit();
			((ISupportInitialize)(this.txtTown.Properties)).EndInit();
			((ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((ISupportInitialize)(this.txtPostCode.Properties)).EndInit();
			((ISupportInitialize)(this.errorProvider1)).EndInit();
			((ISupportInitialize)(this.txtLotArea.Properties)).EndInit();
			((ISupportInitialize)(this.dtDisposalDate.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dtDisposalDate.Properties)).EndInit();
			((ISupportInitialize)(this.txtMarketValue.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
