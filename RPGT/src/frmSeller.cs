/*
 * Drives a dialog that creates or edits one seller of an agreement: the seller's identity, tax and
 * contact details, an optional nominee, and the ownership and disposal portions. The caller sets
 * isShare, dsProperty, agreeId and Package, and calls Binding_Seller, all before the form loads,
 * because OnLoad reads them. OnLoad then fills every combo box from the lookup services and adapts
 * labels and visibility to share versus property and person versus company. It also switches
 * between create and edit mode. ValidEntry copies the controls into private fields, turning combo
 * box text back into ids through name lookups, and rejects bad or stale input. Errors are shown
 * through errorProvider1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT {
	public partial class frmSeller : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// When true in edit mode, saving is disabled at once, without asking aInfo whether the
		/// agreement is completed.
		/// </summary>
		public bool isCompleted;
		
		private DevExpress.XtraEditors.LabelControl lblName;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.GroupControl gbNominee;
		private DevExpress.XtraEditors.ComboBoxEdit cbTaxType;
		private DevExpress.XtraEditors.TextEdit txtTaxRefNo;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtOldICNo;
		private DevExpress.XtraEditors.LabelControl lblOldICNo;
		private DevExpress.XtraEditors.TextEdit txtCardNo;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ComboBoxEdit cbUseCardId;
		private DevExpress.XtraEditors.LabelControl lblDateOfBirth;
		private DevExpress.XtraEditors.DateEdit dtDateOfBirth;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txtTelNo1;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit txtTelNo0;
		private DevExpress.XtraEditors.CheckEdit chkIsMalaysiaCitizen;
		private DevExpress.XtraEditors.CheckEdit chkIsPermanentResident;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ComboBoxEdit cbCorState;
		private DevExpress.XtraEditors.TextEdit txtCorTown;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.MemoEdit txtCorAddress;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txtCorPostCode;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.CheckEdit chkHaveNominee;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.ComboBoxEdit cbNorCorState;
		private DevExpress.XtraEditors.TextEdit txtNorCorTown;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.MemoEdit txtNorCorAddress;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txtNorCorPostCode;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit txtNorTelNo1;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.TextEdit txtNorTelNo0;
		private DevExpress.XtraEditors.DateEdit dtNorDateOfBirth;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.TextEdit txtNorOldICNo;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit txtNorCardNo;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.ComboBoxEdit cbNorUseCardId;
		private DevExpress.XtraEditors.ComboBoxEdit cbNorTaxType;
		private DevExpress.XtraEditors.TextEdit txtNorTaxRefNo;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit txtNomineeName;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LookUpEdit cbRelationshipId;
		private DevExpress.XtraEditors.TextEdit txtRelationshipDesc;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		
		
		private DevExpress.XtraEditors.DateEdit dtAcquiredDate;
		private DevExpress.XtraEditors.LabelControl lblPortionOfOwnership;
		private DevExpress.XtraEditors.CalcEdit txtPortionOfDisposal;
		private DevExpress.XtraEditors.LabelControl lblPortionOfDisposal;
		private DevExpress.XtraEditors.CalcEdit txtPortionOfOwnership;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private DevExpress.XtraEditors.TextEdit txtReferenceNo;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.CheckEdit chkIsTaxExemption;
		private DevExpress.XtraEditors.PictureEdit pBtnCopyPersonal;
		private DevExpress.XtraEditors.LabelControl lblUnabsorbLosses;
		private DevExpress.XtraEditors.CalcEdit txtTaxRelief;
		private DevExpress.XtraEditors.CalcEdit txtUnabsorbLosses;
		private DevExpress.XtraEditors.LabelControl lblTaxRelief;
		private DevExpress.XtraEditors.TextEdit txtPDisposalDesc;
		private DevExpress.XtraEditors.ComboBoxEdit cbPDisposalType;
		private DevExpress.XtraEditors.ComboBoxEdit cbPOwnershipType;
		private DevExpress.XtraEditors.TextEdit txtPOwnershipDesc;
		private DevExpress.XtraEditors.PictureEdit pBtnCopyNominee;
		private DevExpress.XtraEditors.PictureEdit pBtnCopyTaxPersonal;
		private DevExpress.XtraEditors.LabelControl lblTaxExemptionDesc;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.CheckEdit chkClaimInputTax;
		private DevExpress.XtraEditors.TextEdit txtGSTRegisterNo;
		private DevExpress.XtraEditors.RadioGroup rBtnTaxExemptionId;
		private DevExpress.XtraEditors.GroupControl gbTaxExemptionInfo;
		private DevExpress.XtraEditors.LabelControl labelTaxExemptionWord;
		private DevExpress.XtraEditors.TextEdit txtTaxExemptionWord;
		private DevExpress.XtraEditors.TextEdit txtEmail;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.CheckEdit chkNorIsMalaysiaCitizen;
		private DevExpress.XtraEditors.CheckEdit chkNorIsPermanentResident;
		private DevExpress.XtraEditors.TextEdit txtNorEmail;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Chooses the create or edit branch in OnLoad; any other value leaves cbTaxType unfilled
		/// and skips both branches.
		/// </summary>
		Selection dSelected;
		public Selection Package { get { return dSelected; } set { dSelected = value; } }
		
		/// <summary>
		/// Agreement key used to look up its completion state and its track id for the concurrency
		/// check in ValidEntry.
		/// </summary>
		public int agreeId;
		/// <summary>
		/// Set through Binding_Seller; it picks the use card list, the tax type list and which
		/// personal fields are visible, so it must be set before OnLoad.
		/// </summary>
		public bool isPerson;
		public bool isShare;
		public DsAgreement dsSeller;
		/// <summary>
		/// Property rows of the same agreement, scanned in RestrictTaxExamption; it must be
		/// assigned before the form loads.
		/// </summary>
		public DsAgreement dsProperty;
		private int personId;
		private int orderId;
		private string name;
		private CurrencyManager cmSeller;

		private DsAgreement.SellerRow rowSeller;

		/// <summary>
		/// Working copies of the seller's entries, filled by ValidEntry from the controls. Once
		/// validation fails at a later step, the fields already copied keep their new values.
		/// </summary>
		private string referenceNo;
		private string gstRegisterNo;
		private int taxType;
		private string taxRefNo;
		private int useCardId;
		private string cardNo;
		private string email;
		private string oldICNo;		
		private DateTime dateOfBirth;
		private string telNo0;
		private string telNo1;
		private bool isMalaysiaCitizen;
		private bool isPermanentResident;
		private bool claimInputTax;
		private string corAddress;
		private string corPostCode;
		private string corTown;
		private string corState;
		
		/// <summary>
		/// Nominee values; when chkHaveNominee is unchecked, ValidEntry resets them to blanks and
		/// fixed defaults.
		/// </summary>
		private bool haveNominee;
		private string nomineeName;

		private int nortaxType;
		private string nortaxRefNo;
		private int noruseCardId;
		private string norcardNo;
		private string norEmail;
		private bool norIsMalaysiaCitizen;
		private bool norIsPermanentResident;
		private string noroldICNo;		
		private DateTime nordateOfBirth;
		private string nortelNo0;
		private string nortelNo1;
		private string norcorAddress;
		private string norcorPostCode;
		private string norcorTown;
		private string norcorState;
		private int relationshipId;
		private string relationshipDesc;
		
		/// <summary>
		/// Ownership and disposal values parsed by ValidEntry; both portions must be above zero,
		/// while unabsorbLosses and taxRelief may be zero.
		/// </summary>
		private DateTime acquiredDate;
		private decimal portionOfOwnership;
		private decimal curPortionOfDisposal;
		private decimal unabsorbLosses;
		private decimal taxRelief;
		private int pownershipType;
		private string pownershipDesc;
		private decimal portionOfDisposal;
		private int pdisposalType;
		
		private int taxExemptionId;
		private string pdisposalDesc;
		private bool isTaxExemption;
		/// <summary>
		/// Set to true by RestrictTaxExamption when at least one undeleted property row is
		/// residential; nothing in this method sets it back to false.
		/// </summary>
		private bool haveIsResidential;
		
		/// <summary>
		/// Binds the lookup to the relationship table, showing RelationshipName and holding
		/// RelationshipId as the value.
		/// </summary>
		private void Load_RelationshipId() {
			DsDefault dsD = new DsDefault();
			dsD = mInfo.Get_Relationship();
			this.cbRelationshipId.Properties.DataSource = dsD.Relationship;
			this.cbRelationshipId.Properties.DisplayMember = "RelationshipName";
			this.cbRelationshipId.Properties.ValueMember = "RelationshipId";
		}
		
		/// <summary>
		/// The nominee tax type list always holds both personal and company types, whatever kind of
		/// seller this is.
		/// </summary>
		private void LoadTaxTypePerson_n_Company() {
			foreach (DsTaxType.TaxTypeRow drowTaxType in ttInfo.Get_TaxTypePersonalCompany_All().TaxType) {
				cbNorTaxType.Properties.Items.Add(drowTaxType.IsTaxTypeNameNull() ? "" : drowTaxType.TaxTypeName);
			}
		}
		
		/// <summary>
		/// Fills the seller's tax type list by name only; ValidEntry maps the chosen name back to
		/// an id with Get_TaxTypePersonalCompany_TaxTypeId.
		/// </summary>
		private void LoadTaxTypePerson() {
			foreach (DsTaxType.TaxTypeRow drowTaxType in ttInfo.Get_TaxTypePersonal_All().TaxType) {
				cbTaxType.Properties.Items.Add(drowTaxType.IsTaxTypeNameNull() ? "" : drowTaxType.TaxTypeName);
			}
		}
		
		private void LoadTaxTypeCompany() {
			foreach (DsTaxType.TaxTypeRow drowTaxType in ttInfo.Get_TaxTypeCompany_All().TaxType) {
				cbTaxType.Properties.Items.Add(drowTaxType.IsTaxTypeNameNull() ? "" : drowTaxType.TaxTypeName);
			}
		}
		
		/// <summary>
		/// Splits use cards by seller kind. A person sees every card except id 5, and a company
		/// sees only id 5. For example, with ids 1 to 5, a person gets four entries and a company
		/// one. The nominee list always receives all of them.
		/// </summary>
		private void LoadUseCard() {
			foreach (DsDefault.UseCardRow drowUseCard in mInfo.Get_UseCard().UseCard) {
				if (isPerson && drowUseCard.UseCardId != 5) {
					this.cbUseCardId.Properties.Items.Add(drowUseCard.IsUseCardNameNull() ? "" : drowUseCard.UseCardName);
				} else if (!isPerson && drowUseCard.UseCardId == 5) {
					this.cbUseCardId.Properties.Items.Add(drowUseCard.IsUseCardNameNull() ? "" : drowUseCard.UseCardName);
				}
					
				this.cbNorUseCardId.Properties.Items.Add(drowUseCard.IsUseCardNameNull() ? "" : drowUseCard.UseCardName);
			}
		}
		
		/// <summary>
		/// The same aportion type descriptions go into both the ownership and the disposal combo,
		/// filtered by isShare.
		/// </summary>
		private void LoadAportionType() {
			foreach (DsAportionType.AportionTypeRow drowAportionType in atInfo.Get_All(isShare).AportionType) {
				cbPOwnershipType.Properties.Items.Add(drowAportionType.IsDescNull() ? "" : drowAportionType.Desc);
				cbPDisposalType.Properties.Items.Add(drowAportionType.IsDescNull() ? "" : drowAportionType.Desc);
			}
		}
		
		/// <summary>
		/// Both the seller and nominee state lists get identical state names.
		/// </summary>
		private void LoadState() {
			DsDefault dsD = new DsDefault();
			foreach (DsDefault.StateRow drow in mInfo.Get_State().State) {
				cbCorState.Properties.Items.Add(drow.StateName);
				cbNorCorState.Properties.Items.Add(drow.StateName);
			}
		}
		
		/// <summary>
		/// Only a person seller gets the tax exemption checkbox made visible; a company leaves it
		/// as the designer set it.
		/// </summary>
		private void RestrictTaxExamption() {
			foreach (DsAgreement.PropertyRow drowProp in dsProperty.Property) {
				if (drowProp.RowState != DataRowState.Deleted) {
					if (drowProp.IsResidential == true) {
						haveIsResidential = true;
						break;	
					}
				}
			}
			
			if (isPerson) {
				this.chkIsTaxExemption.Visible = true;
			}
		}
		
		/// <summary>
		/// Fills every list before the mode switch, because the create branch selects index 0 in
		/// several of them and edit mode loads the record into them last.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			LoadAportionType();
			LoadTaxTypePerson_n_Company();
			Load_RelationshipId();
			LoadUseCard();
			LoadState();
			RestrictTaxExamption();
			
			// Share disposals count units rather than portions and have no unabsorbed losses or
			// tax relief.
			if (isShare) {
				this.lblPortionOfDisposal.Text = "Unit of Shares Disposed";
				this.lblPortionOfOwnership.Text = "Unit of Acquired Shares";
				
				this.lblUnabsorbLosses.Visible =false;
				this.txtUnabsorbLosses.Visible = false;
				this.lblTaxRelief.Visible = false;
				this.txtTaxRelief.Visible = false;
				
				// The hidden fields are zeroed so ValidEntry parses 0 from them rather than
				// relying on whatever text they held.
				this.txtUnabsorbLosses.Text="0";
				this.txtTaxRelief.Text="0";
			} else {
				this.lblPortionOfDisposal.Text = "Portion of Disposal";
				this.lblPortionOfOwnership.Text = "Portion of Ownership";
				
				this.lblUnabsorbLosses.Visible = true;
				this.txtUnabsorbLosses.Visible = true;
				this.lblTaxRelief.Visible = true;
				this.txtTaxRelief.Visible = true;
			}
			
			switch (this.dSelected){
				case Selection.Create :
					this.Text = "Create New Seller";
					if (isPerson) {
						LoadTaxTypePerson();
						// Selects the first use card. For a person this is the first card other
						// than id 5; for a company it is the only entry, id 5.
						this.cbUseCardId.SelectedIndex = 0;
						this.chkIsMalaysiaCitizen.Checked = true;
						this.chkIsPermanentResident.Checked = true;
						
						this.lblTaxExemptionDesc.Visible = false;
					} else {
						LoadTaxTypeCompany();
						this.lblOldICNo.Visible = false;
						this.txtOldICNo.Visible = false;
						this.lblDateOfBirth.Visible = false;
						this.dtDateOfBirth.Visible = false;
						
						this.cbUseCardId.SelectedIndex = 0;
						this.lblTaxExemptionDesc.Visible = true;
					}
					// New sellers default to the first aportion type and to one unit or portion
					// owned and disposed.
					this.cbPOwnershipType.SelectedIndex = 0;
					this.cbPDisposalType.SelectedIndex = 0;
					this.txtPortionOfDisposal.Text = "1";
					this.txtPortionOfOwnership.Text = "1";
					this.cbRelationshipId.ItemIndex = 0;
					
					// The copy buttons are offered only when creating and are hidden in edit mode.
					this.pBtnCopyPersonal.Visible = true;
					this.pBtnCopyTaxPersonal.Visible = true;
					
					this.ActiveControl = this.txtName;
					
					break;
					
				case Selection.Edit :
					this.Text = "Edit Seller";
					
					if (isPerson) {
						LoadTaxTypePerson();
						
						this.lblTaxExemptionDesc.Visible = false;
					} else {
						LoadTaxTypeCompany();
						this.lblOldICNo.Visible = false;
						this.txtOldICNo.Visible = false;
						this.lblDateOfBirth.Visible = false;
						this.dtDateOfBirth.Visible = false;
						
						this.lblTaxExemptionDesc.Visible = true;
					}
					
					this.pBtnCopyPersonal.Visible = false;
					this.pBtnCopyTaxPersonal.Visible = false;
					
					// Saving is blocked when the caller says the agreement is completed or aInfo
					// reports it completed; focus then goes to Cancel.
					if (isCompleted) {
						this.btnSave.Enabled = false;
						this.ActiveControl= this.btnCancel;
					} else {
						if (aInfo.Get_Agreement_IsCompleted(agreeId)) {
							this.btnSave.Enabled = false;
							this.ActiveControl= this.btnCancel;
						} else {
							this.ActiveControl= this.btnSave;
						}
					}
					
					
					// Runs after every list has been filled and the tax type list for this seller
					// kind has been loaded.
					LoadItemToField();
					break;
			}
			base.OnLoad(e);
		}
		
		/// <summary>
		/// Stores the seller dataset, its currency manager and the person or company flag; it must
		/// run before the form loads.
		/// </summary>
		public void Binding_Seller(DsAgreement dsB, CurrencyManager cm, bool isPersonRecord) {
			cmSeller = cm;
			dsSeller = dsB;
			isPerson = isPersonRecord;
		}
		
		/// <summary>
		/// Returns false at the first failed check, after flagging that control, switching to its
		/// tab (0 for seller data, 1 for nominee) and focusing it. Returns true only when every
		/// check passes, including the final concurrency check.
		/// </summary>
		private bool ValidEntry() {
			// Clears errors left by an earlier attempt so that only the current failure is shown.
			this.errorProvider1.SetError(this.txtName, String.Empty);
			this.errorProvider1.SetError(this.txtUnabsorbLosses, String.Empty);
			this.errorProvider1.SetError(this.txtTaxRelief, String.Empty);
			this.errorProvider1.SetError(this.txtPortionOfOwnership, String.Empty);
			this.errorProvider1.SetError(this.txtPortionOfDisposal, String.Empty);
			this.errorProvider1.SetError(this.btnSave, String.Empty);
			this.errorProvider1.SetError(this.cbNorUseCardId, String.Empty);
			this.errorProvider1.SetError(this.txtNomineeName, String.Empty);
			this.errorProvider1.SetError(this.dtAcquiredDate, String.Empty);
			
			
			
			if(this.txtName.Text.Trim().Length == 0)
			{
				errorProvider1.SetError(this.txtName, "Name is blank");
				this.xtraTabControl1.SelectedTabPageIndex = 0;
				this.txtName.Focus();
				return false;
			}
			
			// Checks the date's text, so a cleared date editor fails here before its DateTime is
			// read.
			if (this.dtAcquiredDate.Text.Length == 0) {
				errorProvider1.SetError(this.dtAcquiredDate, "Acquired Date is blank");
				this.xtraTabControl1.SelectedTabPageIndex = 0;
				this.dtAcquiredDate.Focus();
				return false;
			}
				
			name = this.txtName.Text.Trim();
			
			referenceNo = this.txtReferenceNo.Text.Trim();
			gstRegisterNo = this.txtGSTRegisterNo.Text.Trim();
			claimInputTax = this.chkClaimInputTax.Checked;
			
			// Combo boxes hold names, so ids are recovered by looking the displayed text up again.
			taxType = ttInfo.Get_TaxTypePersonalCompany_TaxTypeId(this.cbTaxType.Text);
			taxRefNo = this.txtTaxRefNo.Text.Trim();
			useCardId = mInfo.Get_UseCard_UseCardId(this.cbUseCardId.Text);
			
			cardNo = this.txtCardNo.Text.Trim();
			email = this.txtEmail.Text.Trim();
			
			oldICNo = this.txtOldICNo.Text.Trim();
			dateOfBirth = this.dtDateOfBirth.DateTime.Date;
			
			telNo0 = this.txtTelNo0.Text.Trim();
			telNo1 = this.txtTelNo1.Text.Trim();
			isMalaysiaCitizen = chkIsMalaysiaCitizen.Checked;
			isPermanentResident = chkIsPermanentResident.Checked;
			
			corAddress = this.txtCorAddress.Text.Trim();
			corPostCode = this.txtCorPostCode.Text.Trim();
			corTown = this.txtCorTown.Text.Trim();
			corState = this.cbCorState.Text;
			
			haveNominee = this.chkHaveNominee.Checked;
						
			// Text that cannot be parsed and a value of zero or less both stop the save, each with
			// its own message.
			try {
				portionOfOwnership = Convert.ToDecimal(this.txtPortionOfOwnership.Text);
				if (portionOfOwnership <= 0) {
					errorProvider1.SetError(this.txtPortionOfOwnership, "Portion of Ownership can not be negetive or zero.");
					this.xtraTabControl1.SelectedTabPageIndex = 0;
					this.txtPortionOfOwnership.Focus();
					return false;
				}
			}
			catch {
				portionOfOwnership = 0;
				errorProvider1.SetError(this.txtPortionOfOwnership, "Portion of Ownership is not a valid number.");
				this.xtraTabControl1.SelectedTabPageIndex = 0;
				this.txtPortionOfOwnership.Focus();
				return false;
			}
			
			// Only aportion type id 2 keeps its free-text description; any other type stores an
			// empty one.
			pownershipType = atInfo.Get_ATypeId(this.cbPOwnershipType.Text);
			
			if (pownershipType == 2) {
				pownershipDesc = this.txtPOwnershipDesc.Text.Trim();
			} else {
				pownershipDesc = "";
			}
			
			
			try {
				portionOfDisposal = Convert.ToDecimal(this.txtPortionOfDisposal.Text);
				if (portionOfDisposal <= 0) {
					errorProvider1.SetError(this.txtPortionOfDisposal, "Portion of Disposal can not be negetive or zero.");
					this.xtraTabControl1.SelectedTabPageIndex = 0;
					this.txtPortionOfDisposal.Focus();
					return false;
				}
			}
			catch {
				portionOfDisposal = 0;
				errorProvider1.SetError(this.txtPortionOfDisposal, "Portion of Disposal is not a valid number.");
				this.xtraTabControl1.SelectedTabPageIndex = 0;
				this.txtPortionOfDisposal.Focus();
				return false;
			}
			
			pdisposalType = atInfo.Get_ATypeId(this.cbPDisposalType.Text);
			
			if (pdisposalType == 2) {
				pdisposalDesc = this.txtPDisposalDesc.Text.Trim();
			} else {
				pdisposalDesc = "";
			}
			
			
			// Unlike the portions, text that cannot be parsed here is silently taken as 0; only a
			// negative number is rejected.
			try {
				unabsorbLosses = Convert.ToDecimal(this.txtUnabsorbLosses.Text);
				if (unabsorbLosses < 0) {
					errorProvider1.SetError(this.txtUnabsorbLosses, "Unabsorb Losses can not be negetive.");
					this.xtraTabControl1.SelectedTabPageIndex = 0;
					this.txtUnabsorbLosses.Focus();
					return false;
				}
			}
			catch {
				unabsorbLosses = 0;
			}
			
			try {
				taxRelief = Convert.ToDecimal(this.txtTaxRelief.Text);
				if (taxRelief < 0) {
					errorProvider1.SetError(this.txtTaxRelief, "Tax Relief can not be negetive.");
					this.xtraTabControl1.SelectedTabPageIndex = 0;
					this.txtTaxRelief.Focus();
					return false;
				}
			}
			catch {
				taxRelief = 0;
			}
			
			isTaxExemption = this.chkIsTaxExemption.Checked;
			
			// Maps the radio index to an exemption id: 0 to 2, 1 to 4, 2 to 5, 3 to 6. With
			// nothing selected, taxExemptionId keeps its previous value.
			if (isTaxExemption) {
				switch (rBtnTaxExemptionId.SelectedIndex) {
					case 0:
						taxExemptionId = 2;
						break;
					case 1:
						taxExemptionId = 4;
						break;
					case 2:
						taxExemptionId = 5;
						break;
					case 3:
						taxExemptionId = 6;
						break;
					default:
						break;
				}
				
			} else {
				taxExemptionId = 0;
			}
			
			taxExemptionWord = this.txtTaxExemptionWord.Text;
			
			acquiredDate = dtAcquiredDate.DateTime.Date;
			relationshipDesc = this.txtRelationshipDesc.Text.Trim();
			// The selected row's index in the lookup is stored, not its RelationshipId value.
			relationshipId = cbRelationshipId.ItemIndex;
			
			// Nominee entries are read before they are checked. A blank name or a use card text
			// that resolves to id 0 fails on the nominee tab.
			if (haveNominee) {
				nomineeName = this.txtNomineeName.Text.Trim();
				nortaxType = ttInfo.Get_TaxTypePersonalCompany_TaxTypeId(this.cbNorTaxType.Text);
				nortaxRefNo = this.txtNorTaxRefNo.Text.Trim();
				noruseCardId = mInfo.Get_UseCard_UseCardId(this.cbNorUseCardId.Text);
				
				norcardNo = this.txtNorCardNo.Text.Trim();
				norEmail = this.txtNorEmail.Text.Trim();
				
				norIsMalaysiaCitizen = chkNorIsMalaysiaCitizen.Checked;
				norIsPermanentResident = chkNorIsPermanentResident.Checked;
				
				noroldICNo = this.txtNorOldICNo.Text.Trim();
				nordateOfBirth = this.dtNorDateOfBirth.DateTime.Date;
				
				nortelNo0 = this.txtNorTelNo0.Text.Trim();
				nortelNo1 = this.txtNorTelNo1.Text.Trim();
				
				norcorAddress = this.txtNorCorAddress.Text.Trim();
				norcorPostCode = this.txtNorCorPostCode.Text.Trim();
				norcorTown = this.txtNorCorTown.Text.Trim();
				norcorState = this.cbNorCorState.Text;
				
				if (nomineeName.Length == 0) {
					errorProvider1.SetError(this.txtNomineeName, "Nominee Name is blank");
					this.xtraTabControl1.SelectedTabPageIndex = 1;
					this.txtNomineeName.Focus();
					return false;
				}
				
				if (noruseCardId == 0) {
					errorProvider1.SetError(this.cbNorUseCardId, "Nominee Use Card is blank.");
					this.xtraTabControl1.SelectedTabPageIndex = 1;
					this.cbNorUseCardId.Focus();
					return false;
				}
			} else {
				// Without a nominee, every nominee field gets a blank value and the use card id is
				// set to 1.
				nomineeName = "";
				nortaxType = 0;
				nortaxRefNo = "";
				noruseCardId = 1;
				
				norcardNo = "";
				norEmail = "";
				
				norIsMalaysiaCitizen = false;
				norIsPermanentResident = false;
				
				noroldICNo = "";
				// Gives the nominee birth date the earliest DateTime value when there is no
				// nominee.
				nordateOfBirth = Convert.ToDateTime("1 Jan 0001");
				
				nortelNo0 = "";
				nortelNo1 = "";
				
				norcorAddress = "";
				norcorPostCode = "";
				norcorTown = "";
				norcorState = "";
			}
			
			// The agreement's stored track id must still equal frmMain.gTrackId. If another change
			// has moved it, the save is refused and focus goes to Cancel.
			if (aInfo.GetAgreement_TrackId(agreeId) != frmMain.gTrackId) {
				errorProvider1.SetError(this.btnSave, "Error updating the record since the underlying data has been modified by others since the last time you retrieve it");
				this.btnCancel.Focus();
				return false;
			}
		
			return true;
		}
	}
}
