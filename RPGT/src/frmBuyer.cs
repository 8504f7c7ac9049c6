/*
 * Shows a modal dialog that creates or edits one buyer of an agreement, with an optional nominee,
 * and saves it through the agreement facade. The caller sets Package and calls Binding_Buyer
 * before showing the form. OnLoad then fills the lookup combos and, in edit mode, copies the
 * current row of the bound CurrencyManager into the controls. On save, ValidEntry reads the
 * controls into the private fields and rejects blank names, bad portions, duplicates and stale
 * data; btnSave_Click then passes those fields to AddNew_Buyer or Update_Buyer. Each successful
 * save stamps the agreement with a new GUID track id and copies it into frmMain.gTrackId, which is
 * the value the stale-data check compares against.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using RPGT.BusinessFacade;
using RPGT.Common;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using Stimulsoft.Base.Drawing;

namespace RPGT
{
	public partial class frmBuyer : XtraForm
	{
		/// <summary>
		/// Mode held in dSelected through Package; OnLoad, ValidEntry and btnSave_Click each branch
		/// on it, so it must be set before the form is shown.
		/// </summary>
		public enum Selection
		{
			Create = 0,
			Edit = 1
		}

		/// <summary>
		/// Set by the caller. When true, edit mode disables Save without asking the facade whether
		/// the agreement is completed.
		/// </summary>
		public bool  isCompleted     = false;
		
		private Selection dSelected;

		private SuperiorTaxCompInfo      jalratoInfo   = new SuperiorTaxCompInfo();
		private JALRATOServerNameInfo        jalratoServerInfo = new JALRATOServerNameInfo();
		private AgreementInfo		aInfo = new AgreementInfo();
		private MasterInfo			mInfo = new MasterInfo();
		private TaxTypeInfo			ttInfo = new TaxTypeInfo();
		private AportionTypeInfo	atInfo = new AportionTypeInfo();
		
		/// <summary>
		/// Agreement the buyer belongs to. In edit mode LoadItemToField overwrites it with the
		/// bound row's AgreeId.
		/// </summary>
		public int	agreeId = 0;
		/// <summary>
		/// Picks the person or company tax-type and use-card lists and hides the IC and birth-date
		/// controls for companies. Binding_Buyer sets it, and in edit mode the row's IsPerson
		/// replaces it after the combos have already been filled.
		/// </summary>
		public bool isPerson = false;
	    /// <summary>
	    /// Chooses which apportion types are loaded and the caption over the portion box.
	    /// </summary>
	    public bool isShare = false;
	    
		public DsAgreement	dsBuyer;
		/// <summary>
		/// Create computes personId and orderId as the agreement's current maximum plus one; edit
		/// takes them from the bound row.
		/// </summary>
		private int		personId;
		private int		orderId;
		private string	name;
		/// <summary>
		/// Name as loaded in edit mode, used with curCardNo so that duplicates are re-checked only
		/// when the name or card number changes.
		/// </summary>
		private string  curName;
		
		/// <summary>
		/// Position on the caller's buyer list; its Current row is the one loaded and edited.
		/// </summary>
		private CurrencyManager cmBuyer;
		private DsAgreement.BuyerRow rowBuyer = null;
		
		private string		referenceNo;
		private int			taxType;
		private string		taxRefNo;
		private int			useCardId;
		private string		cardNo;
		private string		email = "";
		private string		curCardNo;
		private string		oldICNo = "";
		/// <summary>
		/// 1 Jan 0001 marks an absent date. The edit save turns this value into a database null.
		/// </summary>
		private DateTime		dateOfBirth = Convert.ToDateTime("1 Jan 0001");
		private string		telNo0="";
		private string		telNo1="";
		private bool		isMalaysiaCitizen=false;
		private bool		isPermanentResident=false;
		private string		corAddress="";
		private string		corPostCode="";
		private string		corTown="";
		private string		corState="";

		/// <summary>
		/// Nominee values. When the nominee box is unchecked, ValidEntry resets them to blanks, tax
		/// type 0 and use card 1.
		/// </summary>
		private bool		haveNominee = false;
		private string		nomineeName;
		private int			nortaxType = 0;
		private string		nortaxRefNo = "";
		private int			noruseCardId;
		private string		norcardNo="";
		private string 		norEmail = "";
		private bool			norIsMalaysiaCitizen=false;
		private bool			norIsPermanentResident=false;
		private string		noroldICNo="";
		private DateTime		nordateOfBirth = Convert.ToDateTime("1 Jan 0001");
		private string		nortelNo0="";
		private string		nortelNo1="";
		private string		norcorAddress="";
		private string		norcorPostCode="";
		private string		norcorTown="";
		private string		norcorState="";
		
		private int			relationshipId=0;
		private string		relationshipDesc = "";
		/// <summary>
		/// Must be above zero after parsing. curPortionOfOwnership keeps the loaded value so an
		/// edit can tell whether the share changed.
		/// </summary>
		private decimal		portionOfOwnership = 1;
		private decimal		curPortionOfOwnership = 1;
		/// <summary>
		/// The free-text description is kept only when this apportion type id is 2, and is blanked
		/// otherwise.
		/// </summary>
		private int			pownershipType;
		private string		pownershipDesc="";
		private string		typeOfPayment = null;
		
        /// <summary>
        /// Create or Edit mode. It must be assigned before the form loads, because OnLoad reads it
        /// once.
        /// </summary>
        public Selection Package
        {
            get { return dSelected; }
            set { dSelected = value; }
        }

        /// <summary>
        /// Binds the relationship lookup to the facade's table. Its ItemIndex, not its value
        /// member, is what gets saved as the relationship id.
        /// </summary>
        private void Load_RelationshipId()
		{
			DsDefault ds = new DsDefault();
			ds = mInfo.Get_Relationship();
			this.cbRelationshipId.Properties.DataSource = ds.Relationship;
			this.cbRelationshipId.Properties.DisplayMember = "RelationshipName";
			this.cbRelationshipId.Properties.ValueMember = "RelationshipId";
		}

		/// <summary>
		/// Fills the nominee tax-type combo with both personal and company names, since a nominee
		/// can be either kind.
		/// </summary>
		private void LoadTaxTypePerson_n_Company()
		{
			DsTaxType dsTaxType = ttInfo.Get_TaxTypePersonalCompany_All();
			foreach(DsTaxType.TaxTypeRow rowTaxType in dsTaxType.TaxType)
			{
				cbNorTaxType.Properties.Items.Add((rowTaxType.IsTaxTypeNameNull()?"":rowTaxType.TaxTypeName));
			}

		}

		/// <summary>
		/// Fills the buyer tax-type combo for a person. OnLoad calls this or LoadTaxTypeCompany
		/// depending on isPerson, never both.
		/// </summary>
		private void LoadTaxTypePerson()
		{
			DsTaxType dsTaxType = ttInfo.Get_TaxTypePersonal_All();
			foreach(DsTaxType.TaxTypeRow rowTaxType in dsTaxType.TaxType)
			{
				cbTaxType.Properties.Items.Add((rowTaxType.IsTaxTypeNameNull()?"":rowTaxType.TaxTypeName));
			}

		}

		private void LoadTaxTypeCompany()
		{
			DsTaxType dsTaxType = ttInfo.Get_TaxTypeCompany_All();
			foreach(DsTaxType.TaxTypeRow rowTaxType in dsTaxType.TaxType)
			{
				cbTaxType.Properties.Items.Add((rowTaxType.IsTaxTypeNameNull()?"":rowTaxType.TaxTypeName));
			}
		}

		/// <summary>
		/// Use card id 5 goes only to companies and every other id goes only to persons, while the
		/// nominee list gets all of them. For example, with ids 1 to 5, a person sees 1–4 and a
		/// company sees only 5.
		/// </summary>
		private void LoadUseCard()
		{
			DsDefault ds = mInfo.Get_UseCard();
			foreach(DsDefault.UseCardRow row in ds.UseCard)
			{
				if(isPerson && row.UseCardId!=5)
				{
					cbUseCardId.Properties.Items.Add((row.IsUseCardNameNull()?"":row.UseCardName));
				}
				else if(!isPerson && row.UseCardId==5)
				{
				    cbUseCardId.Properties.Items.Add((row.IsUseCardNameNull()?"":row.UseCardName));
				}
				
				cbNorUseCardId.Properties.Items.Add((row.IsUseCardNameNull()?"":row.UseCardName));
			}

		}
        
        /// <summary>
        /// isShare must be set before loading, because it picks which apportion types come back.
        /// </summary>
        private void LoadAportionType_Ownership()
        {
			DsAportionType ds = atInfo.Get_All(isShare);
			foreach(DsAportionType.AportionTypeRow row in ds.AportionType)
			{
				cbPOwnershipType.Properties.Items.Add((row.IsDescNull()?"":row.Desc));
			}
        }

		/// <summary>
		/// Both the buyer and nominee state combos receive the same list of names.
		/// </summary>
		private void LoadState()
		{
			DsDefault ds = new DsDefault();
			ds = mInfo.Get_State();
			foreach(DsDefault.StateRow row in ds.State.Rows)
			{
				cbCorState.Properties.Items.Add(row.StateName);
				cbNorCorState.Properties.Items.Add(row.StateName);
			}
		}

		/// <summary>
		/// Fills all lookups first, because the mode-specific code below selects items by index or
		/// text and would find empty lists otherwise.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			LoadAportionType_Ownership();
			LoadTaxTypePerson_n_Company();
			Load_RelationshipId();
			LoadUseCard();
			LoadState();
		    
		    // The same box holds either a count of shares or a fraction of ownership, so only its
		    // caption changes.
		    if(isShare)
		        lblPortionOfOwnership.Text = "Unit of Acquired Shares";
		    else
		        lblPortionOfOwnership.Text = "Portion of Ownership";

			switch(dSelected)
			{
				case Selection.Create:
					this.Text = "Create New Buyer";
					if(isPerson)
					{
						// New persons default to the first use card, citizen and permanent
						// resident, with a portion of 1.
						LoadTaxTypePerson();
						cbUseCardId.SelectedIndex = 0;
						chkIsMalaysiaCitizen.Checked = true;
						chkIsPermanentResident.Checked = true;
						txtPortionOfOwnership.Text  = "1";
					}
					else
					{
						// Companies have no old IC number or date of birth, so those controls are
						// hidden.
						LoadTaxTypeCompany();
						lblOldICNo.Visible = false;
						txtOldICNo.Visible = false;
						lblDateOfBirth.Visible = false;
						dtDateOfBirth.Visible = false;
						cbUseCardId.SelectedIndex = 0;
					}

					// Defaults for both kinds of buyer: the first relationship and ownership type,
					// and a portion of 1. The copy buttons are offered only when creating.
					cbRelationshipId.ItemIndex = 0;
					cbPOwnershipType.SelectedIndex=0;
					txtPortionOfOwnership.Text  = "1";
					pBtnCopyPersonal.Visible	= true;
					pBtnCopyTaxPersonal.Visible	= true;

					this.ActiveControl = txtName;
					break;

				case Selection.Edit:
					this.Text = "Edit Buyer";
					if(isPerson)
					{
						LoadTaxTypePerson();
					}
					else
					{
						LoadTaxTypeCompany();
						lblOldICNo.Visible = false;
						txtOldICNo.Visible = false;
						lblDateOfBirth.Visible = false;
						dtDateOfBirth.Visible = false;
					}
					pBtnCopyPersonal.Visible	= false;
					pBtnCopyTaxPersonal.Visible	= false;
					// Save is disabled if the caller marked the agreement completed or the facade
					// reports it completed. Either way, focus goes to Cancel so the dialog is
					// read-only in practice.
					if(isCompleted)
					{
						btnSave.Enabled = false;
						this.ActiveControl = btnCancel;
					}
					else
					{
						if(aInfo.Get_Agreement_IsCompleted(this.agreeId))
						{
							btnSave.Enabled = false;
							this.ActiveControl = btnCancel;
						}
						else
							this.ActiveControl = btnSave;
					}
					// Runs after the tax-type and use-card lists are filled, so the names set from
					// the row can match items.
					LoadItemToField();

					break;
			}
			
			// Called last, so Load handlers see the controls already filled.
			base.OnLoad (e);
		}

		/// <summary>
		/// Must be called before ShowDialog. It supplies the list position for edit mode and the
		/// person/company flag that OnLoad relies on.
		/// </summary>
		public void Binding_Buyer(DsAgreement dsB, CurrencyManager cm,bool isPersonRecord)
		{
			cmBuyer = cm;
			this.dsBuyer = dsB;
			this.isPerson = isPersonRecord;
		}

		/// <summary>
		/// Copies the controls into the fields and checks them in order: name, portion, nominee,
		/// duplicate, then track id. It stops at the first failure with an error icon, the matching
		/// tab selected and the control focused. Fields read before the failure keep their new
		/// values.
		/// </summary>
		private bool ValidEntry()
		{
			// Clears icons left over from an earlier failed attempt before checking again.
			errorProvider1.SetError(this.txtName,string.Empty);
			errorProvider1.SetError(this.txtPortionOfOwnership,string.Empty);
			errorProvider1.SetError(this.btnSave,string.Empty);
			errorProvider1.SetError(this.cbNorUseCardId,string.Empty);
			errorProvider1.SetError(this.txtNomineeName,string.Empty);

			if(txtName.Text.Trim().Length==0)
			{
				errorProvider1.SetError(this.txtName,"Name is blank");
				xtraTabControl1.SelectedTabPageIndex = 0;
				this.txtName.Focus();
				return false;
			}
			this.name =txtName.Text.Trim();
			this.referenceNo = txtReferenceNo.Text.Trim();
			// Tax type and use card are stored by id, looked up from the text shown in each combo.
			this.taxType = ttInfo.Get_TaxTypePersonalCompany_TaxTypeId(cbTaxType.Text);
			this.taxRefNo =txtTaxRefNo.Text.Trim();
			this.useCardId = mInfo.Get_UseCard_UseCardId(cbUseCardId.Text);
			this.cardNo = txtCardNo.Text.Trim();
			this.email = txtEmail.Text.Trim();
			this.oldICNo = txtOldICNo.Text.Trim();
			this.dateOfBirth = dtDateOfBirth.DateTime.Date;
			this.telNo0 = txtTelNo0.Text.Trim();
			this.telNo1 = txtTelNo1.Text.Trim();
			this.isMalaysiaCitizen = chkIsMalaysiaCitizen.Checked;
			this.isPermanentResident = chkIsPermanentResident.Checked;
			this.corAddress = txtCorAddress.Text.Trim();
			this.corPostCode = txtCorPostCode.Text.Trim();
			this.corTown = txtCorTown.Text.Trim();
			this.corState = cbCorState.Text;
			this.haveNominee = chkHaveNominee.Checked;
			try
			{
				// Convert.ToDecimal throws on text such as "abc" or an empty box, which the catch
				// reports as not a number. "0" or "-1" parse and are rejected as not positive.
				this.portionOfOwnership = Convert.ToDecimal(this.txtPortionOfOwnership.Text);
				
				if(portionOfOwnership <= 0.00m)
				{
					errorProvider1.SetError(this.txtPortionOfOwnership,"Portion of Ownership can not be negetive or zero.");
					this.xtraTabControl1.SelectedTabPageIndex = 0;
					this.txtPortionOfOwnership.Focus();
					return false;				
				}
			}
			catch
			{
				this.portionOfOwnership = 0;
				errorProvider1.SetError(this.txtPortionOfOwnership,"Portion of Ownership is not a valid number.");
				this.xtraTabControl1.SelectedTabPageIndex = 0;
				this.txtPortionOfOwnership.Focus();
				return false;
			}
			// The ownership type is resolved from its shown text, and its description survives
			// only for id 2.
			this.pownershipType = atInfo.Get_ATypeId(cbPOwnershipType.Text);
			if(this.pownershipType == 2)
			{
				this.pownershipDesc = txtPOwnershipDesc.Text.Trim();
			}
			else
			{
				this.pownershipDesc = "";
			}
			this.typeOfPayment = txtTypeOfPayment.Text.Trim();
			this.relationshipDesc = txtRelationshipDesc.Text.Trim();
			// The list position is saved as the relationship id, and LoadItemToField restores it
			// the same way.
			this.relationshipId = cbRelationshipId.ItemIndex;


			if(this.haveNominee)
			{
				this.nomineeName = txtNomineeName.Text.Trim();
				this.nortaxType = ttInfo.Get_TaxTypePersonalCompany_TaxTypeId(cbNorTaxType.Text);
				this.nortaxRefNo = txtNorTaxRefNo.Text.Trim();
				this.noruseCardId = mInfo.Get_UseCard_UseCardId(cbNorUseCardId.Text);
				this.norcardNo = txtNorCardNo.Text.Trim();
				this.norEmail  = txtNorEmail.Text.Trim();
				this.norIsMalaysiaCitizen = chkNorIsMalaysiaCitizen.Checked;
				this.norIsPermanentResident = chkNorIsPermanentResident.Checked;
				this.noroldICNo = txtNorOldICNo.Text.Trim();
				this.nordateOfBirth = dtNorDateOfBirth.DateTime.Date;
				this.nortelNo0 = txtNorTelNo0.Text.Trim();
				this.nortelNo1 = txtNorTelNo1.Text.Trim();
				this.norcorAddress = txtNorCorAddress.Text.Trim();
				this.norcorPostCode = txtNorCorPostCode.Text.Trim();
				this.norcorTown = txtNorCorTown.Text.Trim();
				this.norcorState = cbNorCorState.Text;
				
				// With a nominee, the name must be non-blank and the use-card lookup must give a
				// non-zero id.
				if(this.nomineeName.Length==0)
				{
					errorProvider1.SetError(this.txtNomineeName,"Nominee Name is blank");
					this.xtraTabControl1.SelectedTabPageIndex = 1;
					this.txtNomineeName.Focus();
					return false;
				}
				if(this.noruseCardId==0)
				{
					errorProvider1.SetError(this.cbNorUseCardId,"Nominee Use Card is blank.");
					this.xtraTabControl1.SelectedTabPageIndex = 1;
					this.cbNorUseCardId.Focus();
					return false;
				}
			}
			else
			{
				// Without a nominee, the values are reset rather than read, so leftover text in
				// the disabled nominee group is never saved.
				this.nomineeName = "";	
				this.nortaxType = 0;
				this.nortaxRefNo = "";
				this.noruseCardId = 1;
				this.norcardNo = "";
				this.norEmail = "";
				this.norIsMalaysiaCitizen = false;
				this.norIsPermanentResident = false;
				this.noroldICNo = "";
				this.nordateOfBirth = Convert.ToDateTime("1 Jan 0001");
				this.nortelNo0 = "";
				this.nortelNo1 = "";
				this.norcorAddress = "";
				this.norcorPostCode = "";
				this.norcorTown = "";
				this.norcorState = "";
			}

			switch(dSelected)
			{
				case Selection.Create:
					// Create rejects any existing buyer on this agreement with the same name and
					// card number.
					if (aInfo.Exist_Buyer(this.agreeId,this.name,this.cardNo))
					{
						errorProvider1.SetError(this.txtName,"Duplicate Buyer. Create not allow");
						this.xtraTabControl1.SelectedTabPageIndex = 0;
						this.txtName.Focus();
						return false;
					}
					break;
					
				case Selection.Edit:
					// The comparison ignores case, so retyping "abc" as "ABC" skips the duplicate
					// lookup. Only a real change of name or card number is checked against other
					// buyers.
					if (name.ToUpper()!=curName.ToUpper() || cardNo.ToUpper()!=curCardNo.ToUpper())
					{
						if (aInfo.Exist_Buyer(this.agreeId,this.name,this.cardNo))
						{
							errorProvider1.SetError(this.txtName,"Duplicate Buyer. Edit not allow");
							this.xtraTabControl1.SelectedTabPageIndex = 0;
							this.txtName.Focus();
							return false;
						}
					}
					break;
			}


			// Each save here writes a fresh GUID as the agreement's track id and into
			// frmMain.gTrackId. If the stored id differs from the in-memory one, the agreement was
			// saved elsewhere since it was loaded, and the save is refused.
			if(aInfo.GetAgreement_TrackId(agreeId)!=frmMain.gTrackId)
			{
				errorProvider1.SetError(this.btnSave,"Error updating the record since the underlying data has been modified by others since the last time you retrieve it");
				this.btnCancel.Focus();                 
				return false;
			}

			return true;
		}

		/// <summary>
		/// Does nothing when no list is bound or the list has no current position (-1). Otherwise
		/// it keeps the row in rowBuyer for the edit save and fills every control from it.
		/// </summary>
		private void LoadItemToField()
		{
			if(cmBuyer!=null && cmBuyer.Position!=-1)
			{
				rowBuyer = (DsAgreement.BuyerRow) ((DataRowView) cmBuyer.Current).Row;
				
				if(rowBuyer!=null)
				{
					this.agreeId = rowBuyer.AgreeId;
					this.personId = rowBuyer.PersonId;
					this.orderId = rowBuyer.OrderId;
					this.isPerson = rowBuyer.IsPerson;
					// Snapshots used by ValidEntry to decide whether the duplicate check is
					// needed.
					this.curName = rowBuyer.Name;
					this.curCardNo = rowBuyer.CardNo;
					this.txtName.Text = rowBuyer.Name;
					this.txtReferenceNo.Text = rowBuyer.ReferenceNo;
					// Ids from the row are turned back into display names, since the combos hold
					// names, not ids.
					this.cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(rowBuyer.TaxType);
					this.txtTaxRefNo.Text = rowBuyer.TaxRefNo;
					this.cbUseCardId.Text = mInfo.Get_UseCard_UseCardName(rowBuyer.UseCardId);
					this.txtCardNo.Text = rowBuyer.CardNo;
					this.txtEmail.Text = rowBuyer.IsEmailNull()?string.Empty:rowBuyer.Email;
					this.txtOldICNo.Text = rowBuyer.OldICNo;
					
					// A null birth date shows as an empty editor instead of 1 Jan 0001.
					if(rowBuyer.IsDateOfBirthNull())
						this.dtDateOfBirth.Text = string.Empty;
					else
						this.dtDateOfBirth.DateTime = rowBuyer.DateOfBirth.Date;
					
					this.txtTelNo0.Text = rowBuyer.TelNo0;
					this.txtTelNo1.Text = rowBuyer.TelNo1;
					this.chkIsMalaysiaCitizen.Checked = rowBuyer.IsMalaysiaCitizen;
					this.chkIsPermanentResident.Checked = rowBuyer.IsPermanentResident;
					this.txtCorAddress.Text = rowBuyer.CorAddress;
					this.txtCorPostCode.Text = rowBuyer.CorPostCode;
					this.txtCorTown.Text = rowBuyer.CorTown;
					this.cbCorState.Text = rowBuyer.CorState;
					this.chkHaveNominee.Checked=rowBuyer.HaveNominee;
					this.txtNomineeName.Text = rowBuyer.NomineeName;
					this.cbNorTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(rowBuyer.NorTaxType);
					this.txtNorTaxRefNo.Text = rowBuyer.NorTaxRefNo;
					this.cbNorUseCardId.Text = mInfo.Get_UseCard_UseCardName(rowBuyer.NorUseCardId);
					this.txtNorCardNo.Text = rowBuyer.NorCardNo;
					this.txtNorEmail.Text = rowBuyer.IsNorEmailNull()?string.Empty:rowBuyer.NorEmail;

					// Null nominee citizenship flags load as unchecked.
					this.chkNorIsMalaysiaCitizen.Checked = rowBuyer.IsNorIsMalaysiaCitizenNull()?false:rowBuyer.NorIsMalaysiaCitizen;
					this.chkNorIsPermanentResident.Checked = rowBuyer.IsNorIsPermanentResidentNull()?false:rowBuyer.NorIsPermanentResident;
					this.txtNorOldICNo.Text = rowBuyer.NorOldICNo;
					// The nominee birth date is blanked when absent or when the buyer has no
					// nominee.
					if(rowBuyer.IsNorDateOfBirthNull() || !this.chkHaveNominee.Checked)
						this.dtNorDateOfBirth.Text = string.Empty;
					else
						this.dtNorDateOfBirth.DateTime = rowBuyer.NorDateOfBirth.Date;

					this.txtNorTelNo0.Text = rowBuyer.NorTelNo0;
					this.txtNorTelNo1.Text = rowBuyer.NorTelNo1;
					this.txtNorCorAddress.Text = rowBuyer.NorCorAddress;
					this.txtNorCorPostCode.Text = rowBuyer.NorCorPostCode;
					this.txtNorCorTown.Text = rowBuyer.NorCorTown;
					this.cbNorCorState.Text = rowBuyer.NorCorState;
					this.txtTypeOfPayment.Text = rowBuyer.TypeOfPayment;
					// Kept so the save can tell whether the portion changed and the disposal needs
					// re-apportioning.
					curPortionOfOwnership = rowBuyer.PortionOfOwnership;
					this.txtPortionOfOwnership.Text = rowBuyer.PortionOfOwnership.ToString();
					
					this.cbRelationshipId.ItemIndex = rowBuyer.RelationshipId;
                    this.txtRelationshipDesc.Text = rowBuyer.RelationshipDesc;
                    this.cbPOwnershipType.Text = atInfo.Get_Desc(rowBuyer.POwnershipType);
                    this.txtPOwnershipDesc.Text = rowBuyer.IsPOwnershipDescNull()?"":rowBuyer.POwnershipDesc;
				}
			}
		}

		public frmBuyer()
		{
			InitializeComponent();
		}

        private void frmBuyer_Load(object sender, EventArgs e)
        {
        }

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Nothing is written unless ValidEntry passes. DialogResult is set to OK only after both
		/// the buyer write and the track-id update succeed; otherwise the dialog stays open.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The new track id is made up front and written only after the buyer itself is saved.
			Guid gTrackId = Guid.NewGuid();
			if(!ValidEntry())
				return;

			switch(dSelected)
			{
				case Selection.Create:
					// New ids follow the current maxima for the agreement. For example, if the
					// highest person id is 3 and the highest order id is 5, the new buyer gets 4
					// and 6.
					personId = aInfo.Get_Buyer_PersonMaxId(agreeId)+1;
					orderId = aInfo.Get_Buyer_MaxOrderId(agreeId) + 1;

					// In the name, reference number and address texts, each single quote is
					// doubled before they are passed on, so a name like A'B becomes A''B. The
					// death date, paid-up value, share count and certificate number go in as fixed
					// empty values.
					if (aInfo.AddNew_Buyer
						(this.agreeId,
						 this.personId,
						 false,
						 this.orderId,
						 this.isPerson,
						 this.name.Replace("'","''"),
						 this.referenceNo.Replace("'","''"),
						 this.taxType,
						 this.taxRefNo,
						 this.useCardId,
						 this.cardNo,
						 this.email,
						 this.oldICNo,
						 this.dateOfBirth,
						 this.telNo0,
						 this.telNo1,
						 this.isMalaysiaCitizen,
						 this.isPermanentResident,
						 this.corAddress.Replace("'","''"),
						 this.corPostCode,
						 this.corTown,
						 this.corState,
						 this.haveNominee,
						 nomineeName.Replace("'","''"),
						 nortaxType,
						 nortaxRefNo,
						 noruseCardId,
						 norcardNo,
						 norEmail, 
						 norIsMalaysiaCitizen,
						 norIsPermanentResident, 
						 noroldICNo,
						 nordateOfBirth,
						 nortelNo0,
						 nortelNo1,
						 norcorAddress.Replace("'","''"),
						 norcorPostCode,
						 norcorTown,
						 norcorState,
						 relationshipId,
						 relationshipDesc,
						 System.Convert.ToDateTime("1 Jan 0001"), // deathDate
						 portionOfOwnership,
						 pownershipType,
						 pownershipDesc,
						 0.00m,  // PaidUpValue
						 0,		// NoOfShares
						 "",     // CertificateNo
						 typeOfPayment,
						 false
						 )
				)
					{
					// The new buyer is already saved here. Only if the track id also updates does
					// the program adopt the new id and close with OK.
					if(aInfo.Update_Agreement_TrackId(this.agreeId,gTrackId.ToString()))
					{
						// Keeping the in-memory id equal to the stored one lets this session's
						// next save pass the check in ValidEntry.
						frmMain.gTrackId = gTrackId.ToString();


						// Adding a buyer flags the agreement so the property disposal is re-apportioned by share
						if(aInfo.Exist_Disposal_In_Agreement(agreeId) && aInfo.GetProperty_HaveUseAutoAPortionDisposal(this.agreeId))
						{
							aInfo.Update_Agreement_IsEditedBuyer(agreeId,true);
						}

						this.DialogResult = DialogResult.OK;
					}
				}
					break;

				case Selection.Edit:

					// The bound row is updated in memory first, so the caller's list shows the
					// edited values.
					rowBuyer.Name = this.name;
					rowBuyer.ReferenceNo = this.referenceNo;
					rowBuyer.TaxType = this.taxType;
					rowBuyer.TaxRefNo = this.taxRefNo;
					rowBuyer.UseCardId = this.useCardId;
					rowBuyer.CardNo = this.cardNo;
					rowBuyer.Email = this.email;
					rowBuyer.OldICNo =this.oldICNo;
					// A birth date equal to the 1 Jan 0001 marker is stored as null rather than as
					// that date.
					if(this.dtDateOfBirth.DateTime.Date == System.Convert.ToDateTime("1 Jan 0001"))
						rowBuyer.SetDateOfBirthNull();
					else
						rowBuyer.DateOfBirth = this.dateOfBirth;
					rowBuyer.TelNo0 = this.telNo0;
					rowBuyer.TelNo1 = this.telNo1;
					rowBuyer.IsMalaysiaCitizen = this.isMalaysiaCitizen;
					rowBuyer.IsPermanentResident = this.isPermanentResident;
					rowBuyer.CorAddress = this.corAddress;
					rowBuyer.CorPostCode = this.corPostCode;
					rowBuyer.CorTown = this.corTown;
					rowBuyer.CorState = this.corState;
					rowBuyer.HaveNominee = this.haveNominee;
					rowBuyer.NomineeName = this.nomineeName;
					rowBuyer.NorTaxType = this.nortaxType;
					rowBuyer.NorTaxRefNo = this.nortaxRefNo;
					rowBuyer.NorUseCardId = this.noruseCardId;
					rowBuyer.NorCardNo = this.norcardNo;
					rowBuyer.NorEmail = this.norEmail;
					rowBuyer.NorIsMalaysiaCitizen = this.norIsMalaysiaCitizen;
					rowBuyer.NorIsPermanentResident = this.norIsPermanentResident;
					rowBuyer.NorOldICNo = this.noroldICNo;
					// The nominee birth date is nulled when it is the marker or when there is no
					// nominee.
					if(this.nordateOfBirth == System.Convert.ToDateTime("1 Jan 0001") || !this.haveNominee)
						rowBuyer.SetNorDateOfBirthNull();
					else
						rowBuyer.NorDateOfBirth = this.nordateOfBirth;
					rowBuyer.NorTelNo0 = this.nortelNo0;
					rowBuyer.NorTelNo1 = this.nortelNo1;
					rowBuyer.NorCorAddress = this.norcorAddress;
					rowBuyer.NorCorPostCode = this.norcorPostCode;
					rowBuyer.NorCorTown = this.norcorTown;
					rowBuyer.NorCorState = this.norcorState;
					rowBuyer.RelationshipId = this.relationshipId;
					rowBuyer.RelationshipDesc = this.relationshipDesc;
					rowBuyer.PortionOfOwnership = this.portionOfOwnership;
					rowBuyer.POwnershipType = this.pownershipType;
					rowBuyer.POwnershipDesc = this.pownershipDesc;
					rowBuyer.TypeOfPayment = this.typeOfPayment;


					
					// The && short-circuits, so the agreement's track id changes only if
					// Update_Buyer returns true.
					if (aInfo.Update_Buyer
						 (this.agreeId,
						  this.personId,
						  false,
						  this.isPerson,
						  this.name,
						  this.referenceNo,
						  this.taxType,
						  this.taxRefNo,
						  this.useCardId,
						  this.cardNo,
						  this.email,
						  this.oldICNo,
						  this.dateOfBirth,
						  this.telNo0,
						  this.telNo1,
						  this.isMalaysiaCitizen,
						  this.isPermanentResident,
						  this.corAddress,
						  this.corPostCode,
						  this.corTown,
						  this.corState,
						  this.haveNominee,
						  this.nomineeName,
						  this.nortaxType,
						  this.nortaxRefNo,
						  this.noruseCardId,
						  this.norcardNo,
						  this.norEmail, 
						  this.norIsMalaysiaCitizen,
						  this.norIsPermanentResident, 
						  this.noroldICNo,
						  this.nordateOfBirth,
						  this.nortelNo0,
						  this.nortelNo1,
						  this.norcorAddress,
						  this.norcorPostCode,
						  this.norcorTown,
						  this.norcorState,
						  this.relationshipId,
						  this.relationshipDesc,
						  System.Convert.ToDateTime("1 Jan 0001"), // deathDate
						  this.portionOfOwnership,
						  this.pownershipType,
						  this.pownershipDesc,
						  0.00m,  // PaidUpValue
						  0,		// NoOfShares
						  "",     // CertificateNo
						  this.typeOfPayment,
						  false
						  )
						  &&
						  aInfo.Update_Agreement_TrackId(this.agreeId,gTrackId.ToString()))
					{
						// Re-apportioning is flagged only when the portion differs from the value
						// loaded, a disposal exists and the property uses auto apportioning.
						frmMain.gTrackId = gTrackId.ToString();

						// A changed ownership portion flags the agreement so the property disposal is re-apportioned by share
						if(curPortionOfOwnership != this.portionOfOwnership && aInfo.Exist_Disposal_In_Agreement(this.agreeId) && aInfo.GetProperty_HaveUseAutoAPortionDisposal(this.agreeId))
						{
							aInfo.Update_Agreement_IsEditedBuyer(agreeId,true);
						}
						
						
						this.DialogResult = DialogResult.OK;
					}


					break;

			}


		}

		/// <summary>
		/// Unchecking only disables the group; ValidEntry blanks the nominee values at save time.
		/// </summary>
		private void chkHaveNominee_CheckedChanged(object sender, System.EventArgs e)
		{
			gbNominee.Enabled = chkHaveNominee.Checked;
		}

		/// <summary>
		/// List position 7 reveals the free-text relationship description; any other position hides
		/// it, though its text is still read at save.
		/// </summary>
		private void cbRelationshipId_EditValueChanged(object sender, System.EventArgs e)
		{
			if(cbRelationshipId.ItemIndex==7)
			{
				this.txtRelationshipDesc.Visible = true;
				this.txtRelationshipDesc.Focus();
			}
			else
			{
				this.txtRelationshipDesc.Visible = false;
			}
		}

		/// <summary>
		/// Opens the personal search for the same kind of buyer and copies the first matching
		/// record into the buyer controls. Nothing changes if the dialog is cancelled or nothing
		/// matches.
		/// </summary>
		private void pBtnCopyPersonal_Click(object sender, System.EventArgs e)
		{
			DsAgreement ds = new DsAgreement();

			using(frmSchPersonal frm = new frmSchPersonal())
			{
				frm.isPerson = this.isPerson;
				
				if(frm.ShowDialog(this)==DialogResult.OK)
				{
					ds = aInfo.GetRecord_Personal(frm.schName,frm.schReferenceNo,frm.schCardNo);
					if(ds.Personal.Count > 0)
					{
						this.txtName.Text = ds.Personal[0].Name;
						this.txtReferenceNo.Text = ds.Personal[0].ReferenceNo;
						this.cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(ds.Personal[0].TaxType);
						this.txtTaxRefNo.Text = ds.Personal[0].TaxRefNo;
						this.cbUseCardId.Text = mInfo.Get_UseCard_UseCardName(ds.Personal[0].UseCardId);
						this.txtCardNo.Text = ds.Personal[0].CardNo;
						this.txtEmail.Text = ds.Personal[0].IsEmailNull()?string.Empty:ds.Personal[0].Email;
						this.txtOldICNo.Text = ds.Personal[0].OldICNo;
						if(ds.Personal[0].IsDateOfBirthNull())
							this.dtDateOfBirth.Text = string.Empty;
						else
							this.dtDateOfBirth.DateTime = ds.Personal[0].DateOfBirth.Date;
						this.txtTelNo0.Text = ds.Personal[0].TelNo0;
						this.txtTelNo1.Text = ds.Personal[0].TelNo1;
						this.chkIsMalaysiaCitizen.Checked = ds.Personal[0].IsMalaysiaCitizen;
						this.chkIsPermanentResident.Checked = ds.Personal[0].IsPermanentResident;
						this.txtCorAddress.Text = ds.Personal[0].CorAddress;
						this.txtCorPostCode.Text = ds.Personal[0].CorPostCode;
						this.txtCorTown.Text = ds.Personal[0].CorTown;
						this.cbCorState.Text = ds.Personal[0].CorState;
					}
				}
			}
		}

		/// <summary>
		/// Moves on to the second phone box once the first is full and the caret sits at its end.
		/// For example, with MaxLength 3, typing the third digit jumps to txtTelNo1 with its text
		/// selected.
		/// </summary>
		private void txtTelNo0_EditValueChanged(object sender, System.EventArgs e)
		{
			if(txtTelNo0.Text.Length >= txtTelNo0.Properties.MaxLength && txtTelNo0.SelectionStart == txtTelNo0.Properties.MaxLength)
			{
				this.txtTelNo1.SelectAll();
				this.txtTelNo1.Focus();
			}
		}

		/// <summary>
		/// Combo position 2 reveals the ownership description box.
		/// </summary>
		private void cbPOwnershipType_EditValueChanged(object sender, System.EventArgs e)
		{
			if(cbPOwnershipType.SelectedIndex==2)
			{
				this.txtPOwnershipDesc.Visible = true;
				this.txtPOwnershipDesc.Focus();
			}
			else
			{
				this.txtPOwnershipDesc.Visible = false;
			}
		}

		/// <summary>
		/// Same auto-advance as txtTelNo0, for the nominee phone boxes.
		/// </summary>
		private void txtNorTelNo0_EditValueChanged(object sender, System.EventArgs e)
		{
			if(txtNorTelNo0.Text.Length >= txtNorTelNo0.Properties.MaxLength && txtNorTelNo0.SelectionStart == txtNorTelNo0.Properties.MaxLength)
			{
				this.txtNorTelNo1.SelectAll();
				this.txtNorTelNo1.Focus();
			}		
		}

		/// <summary>
		/// First asks whether the nominee is personal or a company, then searches for that kind and
		/// copies the first match into the nominee controls.
		/// </summary>
		private void pBtnCopyNominee_Click(object sender, System.EventArgs e)
		{
			using(frmOption2 frm = new frmOption2())
			{
				frm.Package = frmOption2.Selection.PersonalOrCompany;
				if(frm.ShowDialog(this)==DialogResult.OK)
				{
					using(frmSchPersonal frm1 = new frmSchPersonal())
					{
						DsAgreement ds = new DsAgreement();	
						
						frm1.isPerson = frm.isOption1;
						if(frm1.ShowDialog(this)==DialogResult.OK)
						{
							ds = aInfo.GetRecord_Personal(frm1.schName,frm1.schReferenceNo,frm1.schCardNo);
							if(ds.Personal.Count > 0)
							{
							
								this.txtNomineeName.Text = ds.Personal[0].Name;
								this.cbNorTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(ds.Personal[0].TaxType);
								this.txtNorTaxRefNo.Text = ds.Personal[0].TaxRefNo;
								this.cbNorUseCardId.Text = mInfo.Get_UseCard_UseCardName(ds.Personal[0].UseCardId);
								this.txtNorCardNo.Text = ds.Personal[0].CardNo;
								this.txtNorEmail.Text = ds.Personal[0].IsEmailNull()?string.Empty:ds.Personal[0].Email;
								this.txtNorOldICNo.Text = ds.Personal[0].OldICNo;
								if(ds.Personal[0].IsDateOfBirthNull())
									this.dtNorDateOfBirth.Text = string.Empty;
								else
									this.dtNorDateOfBirth.DateTime = ds.Personal[0].DateOfBirth.Date;
								this.txtNorTelNo0.Text = ds.Personal[0].TelNo0;
								this.txtNorTelNo1.Text = ds.Personal[0].TelNo1;
								// Here null citizenship flags default to checked, unlike
								// LoadItemToField, which defaults them to unchecked.
								this.chkNorIsMalaysiaCitizen.Checked = ds.Personal[0].IsIsMalaysiaCitizenNull()?true:ds.Personal[0].IsMalaysiaCitizen;
								this.chkNorIsPermanentResident.Checked = ds.Personal[0].IsIsPermanentResidentNull()?true:ds.Personal[0].IsPermanentResident;
								this.txtNorCorAddress.Text = ds.Personal[0].CorAddress;
								this.txtNorCorPostCode.Text = ds.Personal[0].CorPostCode;
								this.txtNorCorTown.Text = ds.Personal[0].CorTown;
								this.cbNorCorState.Text = ds.Personal[0].CorState;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Opens the JALRATO search that matches the buyer kind.
		/// </summary>
		private void BrowserSuperiorTaxComp()
		{
			if(isPerson)
			{
				SearchJALRATO_ForPersonal();
			}
			else
			{
				SearchJALRATO_ForCompany();
			}
		}
        
		/// <summary>
		/// Fills the buyer fields only when the chosen tax id returns exactly one record. The three
		/// tax reference parts are joined with no separator.
		/// </summary>
		private void SearchJALRATO_ForCompany()
		{
			DsPersonal ds = new DsPersonal();

			frmSchJALRATOCompany frm = new frmSchJALRATOCompany();
			if(frm.ShowDialog(this)==DialogResult.OK)
			{
				ds = jalratoInfo.GetCompany(frm.taxId);
        
				if(ds.JALRATOPersonal.Count == 1)
				{
					this.txtTaxRefNo.Text = ds.JALRATOPersonal[0].TaxRefNo0 + ds.JALRATOPersonal[0].TaxRefNo1 + ds.JALRATOPersonal[0].TaxRefNo2;
				    this.cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(ds.JALRATOPersonal[0].TaxType);
				    this.txtName.Text  = GlobalFunction.ProperCase(frm.name);
				    // Missing address parts clear their boxes, so no values from an earlier record
				    // remain.
				    if(!ds.JALRATOPersonal[0].IsRegAddressNull())
				    {
				        this.txtCorAddress.Text = GlobalFunction.ProperCase(ds.JALRATOPersonal[0].RegAddress);
				    }
				    else
				    {
				        this.txtCorAddress.Text = null;
				    }
				    if(!ds.JALRATOPersonal[0].IsRegPostCodeNull())
				        this.txtCorPostCode.Text = ds.JALRATOPersonal[0].RegPostCode;
				    else
				        this.txtCorPostCode.Text = null;
				    if(!ds.JALRATOPersonal[0].IsRegTownNull())
				        this.txtCorTown.Text = GlobalFunction.ProperCase(ds.JALRATOPersonal[0].RegTown);
				    else
				        this.txtCorTown.Text = null;
				    if(!ds.JALRATOPersonal[0].IsRegStateNull())
				        this.cbCorState.Text = GlobalFunction.ProperCase(ds.JALRATOPersonal[0].RegState);
				    else
				        this.cbCorState.Text = null;
				    
				    // The use card is picked by its display text, so the combo must contain an
				    // item with that name.
				    this.cbUseCardId.Text = "Business Register No";

				    if(!ds.JALRATOPersonal[0].IsBusRegisterNoNull())
				        this.txtCardNo.Text = ds.JALRATOPersonal[0].BusRegisterNo;
				    else
				        this.txtCardNo.Text = null;
				    
				}
			}        
		}

		/// <summary>
		/// Like the company search, but it also picks the card type and can derive the birth date
		/// from the IC number.
		/// </summary>
		private void SearchJALRATO_ForPersonal()
		{
			DsPersonal ds = new DsPersonal();
			
			int iYear=0;
			int iMonth=0;
			int iDate=0;

			frmSchJALRATOPersonal frm = new frmSchJALRATOPersonal();
			frm.isPartnership = false;
            
			if(frm.ShowDialog(this)==DialogResult.OK)
			{
				ds = jalratoInfo.GetPersonal(frm.taxId);
    
				if(ds.JALRATOPersonal.Count == 1)
				{
					this.txtTaxRefNo.Text = ds.JALRATOPersonal[0].TaxRefNo0 + ds.JALRATOPersonal[0].TaxRefNo1 + ds.JALRATOPersonal[0].TaxRefNo2;
					this.cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(ds.JALRATOPersonal[0].TaxType);
					this.txtName.Text  = GlobalFunction.ProperCase(frm.name);
					
					// The first available identifier wins: a full three-part IC number, then
					// passport, police and army numbers. If all are empty, the card combo and
					// number are left unchanged.
					if(ds.JALRATOPersonal[0].ICNo0.Length >0 && ds.JALRATOPersonal[0].ICNo1.Length >0  && ds.JALRATOPersonal[0].ICNo2.Length > 0)
					{
						this.txtCardNo.Text = ds.JALRATOPersonal[0].ICNo0 + ds.JALRATOPersonal[0].ICNo1 + ds.JALRATOPersonal[0].ICNo2;
						this.cbUseCardId.Text = "New IC No";
					}
					else if(ds.JALRATOPersonal[0].PassportNo.Length > 0)
					{
						this.txtCardNo.Text = ds.JALRATOPersonal[0].PassportNo;
						this.cbUseCardId.Text = "Passport No";
					}
					else if(ds.JALRATOPersonal[0].PoliceNo.Length > 0)
					{
						this.txtCardNo.Text = ds.JALRATOPersonal[0].PoliceNo;
						this.cbUseCardId.Text = "Police No";
					}
					else if(ds.JALRATOPersonal[0].ArmyNo.Length >0)
					{
						this.txtCardNo.Text = ds.JALRATOPersonal[0].ArmyNo;
						this.cbUseCardId.Text = "Army No";
					}
					
					this.txtOldICNo.Text = ds.JALRATOPersonal[0].OldICNo;
					this.txtCorAddress.Text = GlobalFunction.ProperCase(ds.JALRATOPersonal[0].ResAddress);
					this.txtCorPostCode.Text = ds.JALRATOPersonal[0].ResPostCode;
					this.txtCorTown.Text = GlobalFunction.ProperCase(ds.JALRATOPersonal[0].ResTown);
					this.cbCorState.Text = GlobalFunction.ProperCase(ds.JALRATOPersonal[0].ResState);
                    
					// The first IC part is read as yymmdd. For example, "850312" gives day 12,
					// month 3 and year 85, which becomes "12-<month>-85" and is parsed with
					// d-MMM-yy. Under the common two-digit cutoff of 2029 that is 1985. The text
					// from ConvertMonth must parse as MMM; any conversion or parse failure is
					// swallowed and the date box is left as it was.
					if(ds.JALRATOPersonal[0].ICNo0.Length == 6)
					{
						try
						{
							iYear = Convert.ToInt32(ds.JALRATOPersonal[0].ICNo0.Substring(0,2));
							iMonth= Convert.ToInt32(ds.JALRATOPersonal[0].ICNo0.Substring(2,2));
							iDate = Convert.ToInt32(ds.JALRATOPersonal[0].ICNo0.Substring(4,2));

							this.dtDateOfBirth.Text = DateTime.ParseExact(string.Format("{0}-{1}-{2:00}",iDate,GlobalFunction.ConvertMonth(iMonth),iYear),"d-MMM-yy", null).ToString("dd-MMM-yyyy");
						}
						catch
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Any exception from the dialogs or the search is swallowed, so a failed connection just
		/// returns to the form.
		/// </summary>
		private void pBtnCopyTaxPersonal_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                    // With the link setting on, a progress dialog tests the connection first. The
                    // search runs at once if the test passes; otherwise the connect dialog must
                    // succeed first.
                    if(Convert.ToBoolean(Common.Configuration.MyConfiguration.haveLink_JALRATO))
                    {
                        using(frmProgressBar frm = new frmProgressBar())
                        {
                            frm.Package = frmProgressBar.Selection.SuperiorTaxComp_Connection;
                            if(frm.ShowDialog(this)==DialogResult.OK)
                            {
                                if(frm.connectionPass)
                                {
                                    BrowserSuperiorTaxComp();
                                }
                                else
                                {
                                    using(frmConnectJALRATO frmC = new frmConnectJALRATO())
                                    {
                                        if(frmC.ShowDialog(this)==DialogResult.OK)
                                        {
                                            BrowserSuperiorTaxComp();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With the link setting off, the connect dialog always comes before the
                        // search.
                        using(frmConnectJALRATO frmC = new frmConnectJALRATO())
			            {
				            if(frmC.ShowDialog(this)==DialogResult.OK)
				            {
					            BrowserSuperiorTaxComp();
				            }
			            }
                        
                    }
		    }
		    catch
		    {
		    }
			
		}
        
	}
}
