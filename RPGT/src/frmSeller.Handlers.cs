/*
 * Drives the seller entry dialog of an agreement: it fills the editors from the current seller
 * row, lets the user copy details from stored personal records or from a tax company lookup, and
 * writes the entry back on Save. LoadItemToField copies the row under cmSeller into the controls
 * and keeps agreeId, personId, orderId, isPerson and the loaded disposal portion in fields.
 * btnSave_Click reads those fields. Save first calls ValidEntry, then either inserts a new seller
 * or updates the existing row, depending on dSelected. After a successful write it stamps a new
 * track id on the agreement and may flag the agreement as edited. Small event handlers show or
 * hide description boxes, move focus between telephone parts and enable the nominee and exemption
 * groups.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RPGT.BusinessFacade;
using DevExpress.XtraEditors.DXErrorProvider;
using RPGT.Common;

namespace RPGT
{
    public partial class frmSeller : DevExpress.XtraEditors.XtraForm
    { 
        /// <summary>
        /// Business facade helpers shared by the handlers below. jalratoInfo runs the tax company
        /// lookups. aInfo does every seller and agreement read and write. mInfo and ttInfo turn
        /// stored ids into the display text of the card type and tax type combos. atInfo gives the
        /// text of the ownership and disposal type combos.
        /// </summary>
        private SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();
        private JALRATOServerNameInfo jalratoServerInfo = new JALRATOServerNameInfo();
        private AgreementInfo aInfo = new AgreementInfo();
        private MasterInfo mInfo = new MasterInfo();
        private TaxTypeInfo ttInfo = new TaxTypeInfo();
        private AportionTypeInfo atInfo = new AportionTypeInfo();
        
        private string taxExemptionWord = string.Empty;

        public frmSeller()
        {
            InitializeComponent();
        }

        private void frmSeller_Load(object sender, EventArgs e)
        {
            
        }

        #region LoadItemToField

        /// <summary>
        /// Copies the current seller row into the editors. Combos are set through their display
        /// text, so each lookup must return text that matches an item in the list. Nullable columns
        /// become empty text, unchecked boxes or cleared dates, so a partly filled row still loads
        /// without an exception.
        /// </summary>
        private void LoadItemToField()
        {
            // A CurrencyManager position of -1 means there is no current row, for example when the
            // bound table is empty. In that case nothing is loaded and the key fields keep their
            // old values.
            if (cmSeller != null && cmSeller.Position != -1)
            {
                // The bound list holds DataRowView items, so the typed seller row is reached
                // through Row. rowSeller stays in a field because the Edit branch of btnSave_Click
                // writes straight into it.
                rowSeller = (DsAgreement.SellerRow)((DataRowView)cmSeller.Current).Row;
                if (rowSeller != null)
                {
                    // These keys are kept in fields because btnSave_Click passes agreeId and
                    // personId to Update_Seller. isPerson also decides whether the personal or the
                    // company lookup is opened later.
                    agreeId = rowSeller.AgreeId;
                    personId = rowSeller.PersonId;
                    orderId = rowSeller.OrderId;
                    isPerson = rowSeller.IsPerson;
                    
                    txtName.Text = rowSeller.Name; // Name
                    txtReferenceNo.Text = rowSeller.ReferenceNo; // ReferenceNo
                    txtGSTRegisterNo.Text = (rowSeller.IsGSTRegisterNoNull() ? string.Empty : rowSeller.GSTRegisterNo);
                    chkClaimInputTax.Checked = rowSeller.ClaimInputTax;
                    cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(rowSeller.TaxType); // TaxType

                    txtTaxRefNo.Text = rowSeller.TaxRefNo; // TaxRefNo
                    cbUseCardId.Text = mInfo.Get_UseCard_UseCardName(rowSeller.UseCardId); // UseCardId
                    txtCardNo.Text = rowSeller.CardNo; // CardNo
                    txtEmail.Text = (rowSeller.IsEmailNull() ? string.Empty : rowSeller.Email); // Email
                    txtOldICNo.Text = rowSeller.OldICNo; // OldICNo

                    // A null birth date clears the date editor through its Text instead of putting
                    // a placeholder date in it.
                    if (rowSeller.IsDateOfBirthNull())
                    {
                        dtDateOfBirth.Text = string.Empty; // DateOfBirth
                    }
                    else
                    {
                        dtDateOfBirth.DateTime = rowSeller.DateOfBirth.Date;
                    }

                    txtTelNo0.Text = rowSeller.TelNo0; // TelNo0
                    txtTelNo1.Text = rowSeller.TelNo1; // TelNo1
                    chkIsMalaysiaCitizen.Checked = rowSeller.IsMalaysiaCitizen;
                    chkIsPermanentResident.Checked = rowSeller.IsPermanentResident;

                    txtCorAddress.Text = rowSeller.CorAddress; // CorAddress
                    txtCorPostCode.Text = rowSeller.CorPostCode; // CorPostCode
                    txtCorTown.Text = rowSeller.CorTown; // CorTown
                    cbCorState.Text = rowSeller.CorState; // CorState

                    chkHaveNominee.Checked = rowSeller.HaveNominee; // HaveNominee
                    txtNomineeName.Text = rowSeller.NomineeName; // NomineeName
                    cbNorTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(rowSeller.NorTaxType); // TaxType
                    txtNorTaxRefNo.Text = rowSeller.NorTaxRefNo; // TaxRefNo
                    cbNorUseCardId.Text = mInfo.Get_UseCard_UseCardName(rowSeller.NorUseCardId); // UseCardId
                    txtNorCardNo.Text = rowSeller.NorCardNo; // CardNo
                    txtNorEmail.Text = (rowSeller.IsNorEmailNull() ? string.Empty : rowSeller.NorEmail); // Email
                    // A null nominee citizenship or residence flag loads as unchecked here. The
                    // copy-nominee handler treats the same nulls as checked.
                    chkNorIsMalaysiaCitizen.Checked = ((rowSeller.IsNorIsMalaysiaCitizenNull()) ? false : rowSeller.NorIsMalaysiaCitizen);
                    chkNorIsPermanentResident.Checked = ((rowSeller.IsNorIsPermanentResidentNull()) ? false : rowSeller.NorIsPermanentResident);
                    txtNorOldICNo.Text = rowSeller.NorOldICNo; // OldICNo
                    // The nominee birth date is shown only when a nominee exists. With HaveNominee
                    // false the editor is cleared even if a date is stored, which matches the Save
                    // path storing null in that case.
                    if (rowSeller.IsNorDateOfBirthNull() || (!chkHaveNominee.Checked))
                    {
                        dtNorDateOfBirth.Text = string.Empty; // NorDateOfBirth
                    }
                    else
                    {
                        dtNorDateOfBirth.DateTime = rowSeller.NorDateOfBirth.Date;
                    }

                    txtNorTelNo0.Text = rowSeller.NorTelNo0; // TelNo0
                    txtNorTelNo1.Text = rowSeller.NorTelNo1; // TelNo1
                    txtNorCorAddress.Text = rowSeller.NorCorAddress; // NorCorAddress
                    txtNorCorPostCode.Text = rowSeller.NorCorPostCode; // NorCorPostCode
                    txtNorCorTown.Text = rowSeller.NorCorTown; // NorCorTown
                    cbNorCorState.Text = rowSeller.NorCorState; // NorCorState
                    chkIsTaxExemption.Checked = rowSeller.IsTaxExemption; // IsTaxExemption
                    // The stored exemption id maps to a radio index: 2→0, 4→1, 5→2, 6→3, and a
                    // null id selects 0. Any other id leaves the previous selection unchanged.
                    // Example: id 5 selects index 2, and rBtnTaxExemptionId_SelectedIndexChanged
                    // then shows the exemption word box. When the exemption box is unchecked, the
                    // radio group is not touched.
                    if (chkIsTaxExemption.Checked == true)
                    {
                        if (rowSeller.IsTaxExemptionIdNull())
                            rBtnTaxExemptionId.SelectedIndex = 0; // TaxExemptionId
                        else
                        {
                            switch (rowSeller.TaxExemptionId)
                            {
                                case 2 :
                                {
                                    rBtnTaxExemptionId.SelectedIndex = 0; // TaxExemptionId
                                    break;
                                }
                                case 4:
                                {
                                    rBtnTaxExemptionId.SelectedIndex = 1; // TaxExemptionId
                                    break;
                                }
                                case 5:
                                {
                                    rBtnTaxExemptionId.SelectedIndex = 2; // TaxExemptionId
                                    break;
                                }
                                case 6:
                                {
                                    rBtnTaxExemptionId.SelectedIndex = 3; // TaxExemptionId
                                    break;
                                }
                            }
                        }
                    }
                    txtTaxExemptionWord.Text = (rowSeller.IsTaxExemptionWordNull() ? string.Empty : rowSeller.TaxExemptionWord);

                    
                    // The loaded disposal portion is kept so the Edit branch of btnSave_Click can
                    // flag dependent calculations only when this value changes.
                    curPortionOfDisposal = rowSeller.PortionOfDisposal; // PortionOfDisposal
                    txtPortionOfOwnership.Text = rowSeller.PortionOfOwnership.ToString(); // PortionOfOwnership
                    cbPOwnershipType.Text = atInfo.Get_Desc(rowSeller.POwnershipType); // POwnershipType
                    txtPOwnershipDesc.Text = (rowSeller.IsPOwnershipDescNull() ? "" : rowSeller.POwnershipDesc); // POwnershipDesc
                    txtPortionOfDisposal.Text = rowSeller.PortionOfDisposal.ToString(); // PortionOfDisposal
                    cbPDisposalType.Text = atInfo.Get_Desc(rowSeller.PDisposalType); // PDisposalType
                    txtPDisposalDesc.Text = (rowSeller.IsPDisposalDescNull() ? "" : rowSeller.PDisposalDesc); // PDisposalDesc

                    txtUnabsorbLosses.Text = rowSeller.UnabsorbLosses.ToString(); // UnabsorbLosses
                    txtTaxRelief.Text = rowSeller.TaxRelief.ToString(); // TaxRelief
                    // The stored RelationshipId is used directly as the list position, so ids must
                    // match item order. Index 7 is the entry that shows the free-text relationship
                    // description.
                    cbRelationshipId.ItemIndex = rowSeller.RelationshipId; // RelationshipId
                    txtRelationshipDesc.Text = rowSeller.RelationshipDesc; // RelationshipDesc

                    if (rowSeller.IsAcquiredDateNull())
                    {
                        this.dtAcquiredDate.Text = string.Empty;
                    }
                    else
                    {
                        this.dtAcquiredDate.DateTime = rowSeller.AcquiredDate.Date;
                    } // AcquiredDate
                }
            }
        }

        #endregion

        #region Browse

        /// <summary>
        /// Opens the individual or the company tax lookup, based on the isPerson flag of the seller
        /// being edited.
        /// </summary>
        private void BrowserSuperiorTaxComp()
        {
            if (this.isPerson == true)
            {
                SearchJALRATO_ForPersonal();
            }
            else
            {
                SearchJALRATO_ForCompany();
            }
        }

        /// <summary>
        /// Lets the user pick a company in the lookup dialog, then loads it by its tax id. Fields
        /// are filled only when exactly one record comes back; zero or several matches leave the
        /// form unchanged. The name comes from the dialog rather than the loaded record, and text
        /// is converted to proper case. Each null registered-address part clears its control
        /// instead of keeping what was there before.
        /// </summary>
        private void SearchJALRATO_ForCompany()
        {
            DsPersonal d = new DsPersonal();
            frmSchJALRATOCompany _JALRATOCompany = new frmSchJALRATOCompany();
            if (_JALRATOCompany.ShowDialog(this) == DialogResult.OK)
            {
                d = jalratoInfo.GetCompany(_JALRATOCompany.taxId);
                if (d.JALRATOPersonal.Count == 1)
                {
                    // The tax reference is the three stored parts joined with no separator, e.g.
                    // "A", "B", "C" gives "ABC".
                    txtTaxRefNo.Text = d.JALRATOPersonal[0].TaxRefNo0 + d.JALRATOPersonal[0].TaxRefNo1 + d.JALRATOPersonal[0].TaxRefNo2;
                    cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(d.JALRATOPersonal[0].TaxType);
                    txtName.Text = GlobalFunction.ProperCase(_JALRATOCompany.name);
                    if (!d.JALRATOPersonal[0].IsRegAddressNull())
                    {
                        txtCorAddress.Text = GlobalFunction.ProperCase(d.JALRATOPersonal[0].RegAddress);
                    }
                    else
                    {
                        txtCorAddress.Text = null;
                    }

                    if (!d.JALRATOPersonal[0].IsRegPostCodeNull())
                    {
                        txtCorPostCode.Text = d.JALRATOPersonal[0].RegPostCode;
                    }
                    else
                    {
                        txtCorPostCode.Text = null;
                    }

                    if (!d.JALRATOPersonal[0].IsRegTownNull())
                    {
                        txtCorTown.Text = GlobalFunction.ProperCase(d.JALRATOPersonal[0].RegTown);
                    }
                    else
                    {
                        txtCorTown.Text = null;
                    }

                    if (!d.JALRATOPersonal[0].IsRegStateNull())
                    {
                        cbCorState.Text = GlobalFunction.ProperCase(d.JALRATOPersonal[0].RegState);
                    }
                    else
                    {
                        cbCorState.Text = null;
                    }
                    // Companies are always identified by business registration number, so the card
                    // type combo is set to that item. A null registration number clears the card
                    // number.
                    cbUseCardId.Text = "Business Register No";
                    if(d.JALRATOPersonal[0].IsBusRegisterNoNull())
                    {
                        txtCardNo.Text = null;
                    }
                    else
                    {
                        txtCardNo.Text = d.JALRATOPersonal[0].BusRegisterNo;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick an individual and copies the tax record into the seller fields. This
        /// runs only when exactly one record is returned. The residential address is copied without
        /// null checks, unlike the company path.
        /// </summary>
        private void SearchJALRATO_ForPersonal()
        {
            DsPersonal d = new DsPersonal();
            int y = 0;
            int m = 0;
            int day = 0;
            frmSchJALRATOPersonal _JALRATOPersonal = new frmSchJALRATOPersonal();
            _JALRATOPersonal.isPartnership = false;

            if (_JALRATOPersonal.ShowDialog(this) == DialogResult.OK)
            {
                d = jalratoInfo.GetPersonal(_JALRATOPersonal.taxId);
                if (d.JALRATOPersonal.Count == 1)
                {
                    txtTaxRefNo.Text = d.JALRATOPersonal[0].TaxRefNo0 + d.JALRATOPersonal[0].TaxRefNo1 + d.JALRATOPersonal[0].TaxRefNo2;
                    cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(d.JALRATOPersonal[0].TaxType);
                    txtName.Text = GlobalFunction.ProperCase(_JALRATOPersonal.name);
                    // Card priority is new IC (only when all three IC parts are non-empty), then
                    // passport, police and army number. If all of them are empty, the card type
                    // and number keep their previous values.
                    if (d.JALRATOPersonal[0].ICNo0.Length > 0 && d.JALRATOPersonal[0].ICNo1.Length > 0 && d.JALRATOPersonal[0].ICNo2.Length > 0)
                    { txtCardNo.Text = d.JALRATOPersonal[0].ICNo0 + d.JALRATOPersonal[0].ICNo1 + d.JALRATOPersonal[0].ICNo2; cbUseCardId.Text = "New IC No"; }
                    else if (d.JALRATOPersonal[0].PassportNo.Length > 0)
                    { txtCardNo.Text = d.JALRATOPersonal[0].PassportNo; cbUseCardId.Text = "Passport No"; }
                    else if (d.JALRATOPersonal[0].PoliceNo.Length > 0)
                    { txtCardNo.Text = d.JALRATOPersonal[0].PoliceNo; cbUseCardId.Text = "Police No"; }
                    else if (d.JALRATOPersonal[0].ArmyNo.Length > 0)
                    { txtCardNo.Text = d.JALRATOPersonal[0].ArmyNo; cbUseCardId.Text = "Army No"; }
                    txtOldICNo.Text = d.JALRATOPersonal[0].OldICNo;
                    txtCorAddress.Text = GlobalFunction.ProperCase(d.JALRATOPersonal[0].ResAddress);                    
                    txtCorPostCode.Text = d.JALRATOPersonal[0].ResPostCode;                    
                    txtCorTown.Text = GlobalFunction.ProperCase(d.JALRATOPersonal[0].ResTown);
                    cbCorState.Text = GlobalFunction.ProperCase(d.JALRATOPersonal[0].ResState);
                    // A six-character first IC part is read as YYMMDD to derive the birth date.
                    // Example: "850312" gives y=85, m=3 and day=12. That builds "12-<month>-85",
                    // which parses with "d-MMM-yy" and the current culture; the culture's
                    // two-digit-year rule maps 85 to 1985 by default. This works only if
                    // GlobalFunction.ConvertMonth returns a month name that MMM accepts. Any
                    // conversion or parse failure is caught, and the birth date keeps its earlier
                    // value.
                    if (d.JALRATOPersonal[0].ICNo0.Length == 6)
                    {
                        try
                        {
                            y = System.Convert.ToInt32(d.JALRATOPersonal[0].ICNo0.Substring(0, 2));
                            m = System.Convert.ToInt32(d.JALRATOPersonal[0].ICNo0.Substring(2, 2));
                            day = System.Convert.ToInt32(d.JALRATOPersonal[0].ICNo0.Substring(4, 2));
                            dtDateOfBirth.Text = DateTime.ParseExact(day + "-" + GlobalFunction.ConvertMonth(m) + "-" + y.ToString("00"), "d-MMM-yy", null).ToString("dd-MMM-yyyy");
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        #endregion

        #region Button Click Control

        #region btnCancel_Click

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region btnSave_Click

        /// <summary>
        /// Saves the entry. Nothing happens unless ValidEntry returns true. The values sent to the
        /// facade come from the form's fields such as name, taxType and portionOfDisposal, not from
        /// the controls. A fresh track id is generated on each click.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Guid _TrackId = Guid.NewGuid();
            if (!ValidEntry()) return;

            switch (dSelected)
            {
                //--- Create
                case Selection.Create:
                    {
                        // New sellers get the agreement's highest person id and highest order id
                        // plus one, e.g. a maximum of 3 gives 4. This keeps both unique and
                        // ascending within the agreement.
                        personId = aInfo.Get_Seller_PersonMaxId(agreeId) + 1; // PersonId
                        orderId = aInfo.Get_Seller_MaxOrderId(agreeId) + 1; // OrderId

                        // On insert, each single quote in the free-text fields is doubled (the SQL
                        // string-literal escape), e.g. O'Neil becomes O''Neil.
                        if (aInfo.AddNew_Seller(agreeId, personId, true, orderId, isPerson, name.Replace("'", "''"), referenceNo.Replace("'", "''"), taxType, taxRefNo, useCardId, cardNo
                            , email, oldICNo, dateOfBirth, telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress.Replace("'", "''"), corPostCode, corTown, corState, haveNominee
                            , nomineeName.Replace("'", "''"), nortaxType, nortaxRefNo, noruseCardId, norcardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, noroldICNo, nordateOfBirth, nortelNo0
                            , nortelNo1, norcorAddress.Replace("'", "''"), norcorPostCode, norcorTown, norcorState, relationshipId, relationshipDesc, acquiredDate, portionOfOwnership, 
                            pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, isTaxExemption, taxExemptionId, taxExemptionWord.Replace("'", "''"), unabsorbLosses, taxRelief
                            , claimInputTax, gstRegisterNo))
                        {
                            // The dialog closes with OK only if the insert and the track id update
                            // both return true. If either fails, the form stays open and the
                            // global track id is left unchanged.
                            if (aInfo.Update_Agreement_TrackId(agreeId, _TrackId.ToString()))
                            {
                                frmMain.gTrackId = _TrackId.ToString();
                                // When the agreement already holds an acquisition that uses
                                // automatic apportioning, adding a seller marks the agreement as
                                // having an edited seller. Likewise, an automatic Section 21B
                                // entry marks it as having an edited buyer.
                                if (aInfo.Exist_Acquisetion_In_Agreement(agreeId) && aInfo.GetProperty_HaveUseAutoAPortionAcquisetion(agreeId))
                                {
                                    aInfo.Update_Agreement_IsEditedSeller(agreeId, true);
                                }

                                if (aInfo.Exist_Section21B_In_Agreement(agreeId) && aInfo.GetProperty_HaveUseAutoSection21B(agreeId))
                                {
                                    aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);
                                }

                                // Setting DialogResult on a modal form closes it and returns OK to
                                // the caller.
                                this.DialogResult = DialogResult.OK;
                            }
                        }

                        break;
                    }
                //--- Edit
                case Selection.Edit:
                    {
                        //fill all field to rows
                        rowSeller.Name = name; // Name
                        // The typed row is updated in memory before the database call. These
                        // values therefore stay in the bound table whatever Update_Seller returns.
                        rowSeller.ReferenceNo = referenceNo; // ReferenceNo
                        rowSeller.GSTRegisterNo = gstRegisterNo;
                        rowSeller.ClaimInputTax = claimInputTax;
                        rowSeller.TaxType = taxType; // TaxType                    
                        rowSeller.TaxRefNo = taxRefNo; // TaxRefNo
                        rowSeller.UseCardId = useCardId; // UseCardId
                        rowSeller.CardNo = cardNo; // CardNo
                        rowSeller.Email = email; // Email
                        rowSeller.OldICNo = oldICNo; // OldICNo

                        // A date editor that yields 1 Jan 0001, the minimum DateTime, is treated
                        // as empty, and the column is set to null.
                        if (dtDateOfBirth.DateTime.Date == System.Convert.ToDateTime("1 Jan 0001"))
                        {
                            rowSeller.SetDateOfBirthNull(); // DateOfBirth
                        }
                        else
                        {
                            rowSeller.DateOfBirth = dtDateOfBirth.DateTime.Date; // DateOfBirth
                        }

                        rowSeller.TelNo0 = telNo0; // TelNo0
                        rowSeller.TelNo1 = telNo1; // TelNo1
                        rowSeller.IsMalaysiaCitizen = isMalaysiaCitizen;
                        rowSeller.IsPermanentResident = isPermanentResident;

                        rowSeller.CorAddress = corAddress; // CorAddress
                        rowSeller.CorPostCode = corPostCode; // CorPostCode
                        rowSeller.CorTown = corTown; // Cortown
                        rowSeller.CorState = corState; // CorState

                        rowSeller.HaveNominee = haveNominee; // HaveNominee
                        rowSeller.NomineeName = nomineeName; // NomineeName
                        rowSeller.NorTaxType = nortaxType; // NorTaxType
                        rowSeller.NorTaxRefNo = nortaxRefNo; // NorTaxRefNo
                        rowSeller.NorUseCardId = noruseCardId; // NoruseCardId
                        rowSeller.NorCardNo = norcardNo; // NorCardNo
                        rowSeller.NorEmail = norEmail; // NorEmail
                        rowSeller.NorIsMalaysiaCitizen = norIsMalaysiaCitizen;
                        rowSeller.NorIsPermanentResident = norIsPermanentResident;
                        rowSeller.NorOldICNo = noroldICNo; // NorOldICNo

                        // The nominee birth date is stored as null when it is the minimum date or
                        // when there is no nominee. This keeps the rule LoadItemToField relies on
                        // when it clears the editor.
                        if (nordateOfBirth == System.Convert.ToDateTime("1 Jan 0001") || (!haveNominee))
                        {
                            rowSeller.SetNorDateOfBirthNull(); // NorDateOfBirth
                        }
                        else
                        {
                            rowSeller.NorDateOfBirth = dtNorDateOfBirth.DateTime.Date; // NorDateOfBirth
                        }

                        rowSeller.NorTelNo0 = nortelNo0; // NorTelNo0
                        rowSeller.NorTelNo1 = nortelNo1; // NorTelNo1

                        rowSeller.NorCorAddress = norcorAddress; // NorCorAddress
                        rowSeller.NorCorPostCode = norcorPostCode; // NorCorPostCode
                        rowSeller.NorCorTown = norcorTown; // NorCorTown
                        rowSeller.NorCorState = norcorState; // NorCorState

                        rowSeller.RelationshipId = relationshipId; // RelationshipId
                        rowSeller.RelationshipDesc = relationshipDesc; // RelationshipDesc

                        if (dtAcquiredDate.DateTime.Date == System.Convert.ToDateTime("1 Jan 0001"))
                        {
                            rowSeller.SetAcquiredDateNull(); // AcquiredDate
                        }
                        else
                        {
                            rowSeller.AcquiredDate = dtAcquiredDate.DateTime.Date; // AcquiredDate
                        }

                        rowSeller.PortionOfOwnership = portionOfOwnership; // PortionOfOwnership
                        rowSeller.POwnershipType = pownershipType; // POwnershipType
                        rowSeller.POwnershipDesc = pownershipDesc; // POwnershipDesc
                        rowSeller.PortionOfDisposal = portionOfDisposal; // PortionOfDisposal
                        rowSeller.PDisposalType = pdisposalType; // PDisposalType
                        rowSeller.PDisposalDesc = pdisposalDesc; // PDisposalDesc
                        rowSeller.IsTaxExemption = isTaxExemption; // IsTaxExemption
                        rowSeller.TaxExemptionId = taxExemptionId; // TaxExemptionId
                        rowSeller.TaxExemptionWord = taxExemptionWord; // TaxExemptionWord
                        rowSeller.UnabsorbLosses = unabsorbLosses; // UnabsorbLosses
                        rowSeller.TaxRelief = taxRelief; // TaxRelief

                        if (aInfo.Update_Seller(agreeId, personId, true, isPerson, name, referenceNo, taxType, taxRefNo, useCardId, cardNo
                            , email, oldICNo, dateOfBirth, telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress, corPostCode, corTown, corState, haveNominee
                            , nomineeName, nortaxType, nortaxRefNo, noruseCardId, norcardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, noroldICNo, nordateOfBirth, nortelNo0
                            , nortelNo1, norcorAddress, norcorPostCode, norcorTown, norcorState, relationshipId, relationshipDesc, acquiredDate, portionOfOwnership, pownershipType
                            , pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, isTaxExemption, taxExemptionId, taxExemptionWord, unabsorbLosses, taxRelief
                            , claimInputTax, gstRegisterNo))
                        {
                            if (aInfo.Update_Agreement_TrackId(agreeId, _TrackId.ToString()))
                            {
                                frmMain.gTrackId = _TrackId.ToString();
                                // On edit, the dependent acquisition and Section 21B calculations
                                // are flagged only when the disposal portion differs from the
                                // loaded one. For example, loaded 50 and saved 50 sets no flag,
                                // while 50 changed to 40 does.
                                if (curPortionOfDisposal != portionOfDisposal)
                                {
                                    if (aInfo.Exist_Acquisetion_In_Agreement(agreeId) && aInfo.GetProperty_HaveUseAutoAPortionAcquisetion(agreeId))
                                    {
                                        aInfo.Update_Agreement_IsEditedSeller(agreeId, true);
                                    }

                                    if (aInfo.Exist_Section21B_In_Agreement(agreeId) && aInfo.GetProperty_HaveUseAutoSection21B(agreeId))
                                    {
                                        aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);
                                    }
                                }

                                this.DialogResult = DialogResult.OK;
                            }
                        }

                        break;
                    }
            }
        }

        #endregion

        #endregion

        #region Control Event

        /// <summary>
        /// Relationship item 7 needs a free-text description. Selecting it shows the box and moves
        /// focus into it; any other item hides the box.
        /// </summary>
        private void cbRelationshipId_EditValueChanged(object sender, EventArgs e)
        {
            if (cbRelationshipId.ItemIndex == 7)
            {
                this.txtRelationshipDesc.Visible = true;
                txtRelationshipDesc.Focus();
            }
            else
            {
                this.txtRelationshipDesc.Visible = false;
            }
        }

        /// <summary>
        /// Copies identity, contact and address data from an existing personal record into the
        /// seller fields. The search is limited by the seller's isPerson flag. When several records
        /// match, the first one is used; when none match, nothing changes.
        /// </summary>
        private void pBtnCopyPersonal_Click(object sender, EventArgs e)
        {
            DsAgreement d = new DsAgreement();
            using (frmSchPersonal _S = new frmSchPersonal())
            {
                _S.isPerson = this.isPerson;
                if (_S.ShowDialog(this) == DialogResult.OK)
                {
                    d = aInfo.GetRecord_Personal(_S.schName, _S.schReferenceNo, _S.schCardNo);

                    if (d.Personal.Count > 0)
                    {
                        txtName.Text = d.Personal[0].Name; // Name
                        txtReferenceNo.Text = d.Personal[0].ReferenceNo; // ReferenceNo
                        cbTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(d.Personal[0].TaxType); // TaxType
                        txtTaxRefNo.Text = d.Personal[0].TaxRefNo; // TaxRefNo
                        cbUseCardId.Text = mInfo.Get_UseCard_UseCardName(d.Personal[0].UseCardId); // UseCardId
                        txtCardNo.Text = d.Personal[0].CardNo; // CardNo
                        txtEmail.Text = (d.Personal[0].IsEmailNull() ? string.Empty : d.Personal[0].Email); // Email
                        txtOldICNo.Text = d.Personal[0].OldICNo; // OldICNo

                        if ((d.Personal[0].IsDateOfBirthNull()))
                        {
                            dtDateOfBirth.Text = string.Empty; // DateOfBirth
                        }
                        else
                        {
                            dtDateOfBirth.DateTime = d.Personal[0].DateOfBirth.Date;
                        }

                        txtTelNo0.Text = d.Personal[0].TelNo0; // TelNo0
                        txtTelNo1.Text = d.Personal[0].TelNo1; // TelNo1
                        chkIsMalaysiaCitizen.Checked = d.Personal[0].IsMalaysiaCitizen;
                        chkIsPermanentResident.Checked = d.Personal[0].IsPermanentResident;

                        txtCorAddress.Text = d.Personal[0].CorAddress; // CorAddress
                        txtCorPostCode.Text = d.Personal[0].CorPostCode; // CorPostCode
                        txtCorTown.Text = d.Personal[0].CorTown; // CorTown
                        cbCorState.Text = d.Personal[0].CorState; // CorState

                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Moves the cursor to the second telephone box once the first is full and the caret is at
        /// its end. Example: with MaxLength 3, typing the third digit selects all of the second box
        /// and focuses it. Editing inside a full box does not jump.
        /// </summary>
        private void txtTelNo0_EditValueChanged(object sender, EventArgs e)
        {
            if (txtTelNo0.Text.Length >= txtTelNo0.Properties.MaxLength)
            {
                if (txtTelNo0.SelectionStart == txtTelNo0.Properties.MaxLength)
                {
                    txtTelNo1.SelectAll();
                    txtTelNo1.Focus();
                }
            }
        }

        /// <summary>
        /// Ownership type at index 2 needs a free-text description, so the description box is shown
        /// and focused only for that item.
        /// </summary>
        private void cbPOwnershipType_EditValueChanged(object sender, EventArgs e)
        {
            if (cbPOwnershipType.SelectedIndex == 2)
            {
                this.txtPOwnershipDesc.Visible = true;
                txtPOwnershipDesc.Focus();
            }
            else
            {
                this.txtPOwnershipDesc.Visible = false;
            }
        }

        /// <summary>
        /// Same rule as for ownership: disposal type at index 2 shows and focuses its description
        /// box, and any other item hides it.
        /// </summary>
        private void cbPDisposalType_EditValueChanged(object sender, EventArgs e)
        {
            if (cbPDisposalType.SelectedIndex == 2)
            {
                this.txtPDisposalDesc.Visible = true;
                txtPDisposalDesc.Focus();
            }
            else
            {
                this.txtPDisposalDesc.Visible = false;
            }
        }

        /// <summary>
        /// Same auto-advance rule as the seller telephone, applied to the two nominee telephone
        /// boxes.
        /// </summary>
        private void txtNorTelNo0_EditValueChanged(object sender, EventArgs e)
        {
            if (txtNorTelNo0.Text.Length >= txtNorTelNo0.Properties.MaxLength)
            {
                if (txtNorTelNo0.SelectionStart == txtNorTelNo0.Properties.MaxLength)
                {
                    txtNorTelNo1.SelectAll();
                    txtNorTelNo1.Focus();
                }
            }
        }
        

        /// <summary>
        /// Fills the nominee fields from a stored record. First the option dialog asks whether to
        /// search individuals or companies; its first option becomes the search's isPerson filter.
        /// Cancelling either dialog leaves the fields unchanged.
        /// </summary>
        private void pBtnCopyNominee_Click(object sender, EventArgs e)
        {
            using (frmOption2 _O2 = new frmOption2())
            {
                _O2.Package = frmOption2.Selection.PersonalOrCompany;
                if (_O2.ShowDialog(this) == DialogResult.OK)
                {
                    DsAgreement d = new DsAgreement();
                    using (frmSchPersonal _S = new frmSchPersonal())
                    {
                        _S.isPerson = _O2.isOption1;
                        if (_S.ShowDialog(this) == DialogResult.OK)
                        {
                            d = aInfo.GetRecord_Personal(_S.schName, _S.schReferenceNo, _S.schCardNo);

                            if (d.Personal.Count > 0)
                            {
                                txtNomineeName.Text = d.Personal[0].Name; // Name
                                cbNorTaxType.Text = ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(d.Personal[0].TaxType); // TaxType
                                txtNorTaxRefNo.Text = d.Personal[0].TaxRefNo; // TaxRefNo
                                cbNorUseCardId.Text = mInfo.Get_UseCard_UseCardName(d.Personal[0].UseCardId); // UseCardId
                                txtNorCardNo.Text = d.Personal[0].CardNo; // CardNo
                                txtNorEmail.Text = (d.Personal[0].IsEmailNull() ? string.Empty : d.Personal[0].Email); // Email
                                txtNorOldICNo.Text = d.Personal[0].OldICNo; // OldICNo

                                if ((d.Personal[0].IsDateOfBirthNull()))
                                {
                                    dtNorDateOfBirth.Text = string.Empty; // DateOfBirth
                                }
                                else
                                {
                                    dtNorDateOfBirth.DateTime = d.Personal[0].DateOfBirth.Date;
                                }

                                txtNorTelNo0.Text = d.Personal[0].TelNo0; // TelNo0
                                txtNorTelNo1.Text = d.Personal[0].TelNo1; // TelNo1
                                // A null citizenship or residence flag in the copied record checks
                                // the box here.
                                chkNorIsMalaysiaCitizen.Checked = ((d.Personal[0].IsIsMalaysiaCitizenNull()) ? true : d.Personal[0].IsMalaysiaCitizen);
                                chkNorIsPermanentResident.Checked = ((d.Personal[0].IsIsPermanentResidentNull()) ? true : d.Personal[0].IsPermanentResident);

                                txtNorCorAddress.Text = d.Personal[0].CorAddress; // CorAddress
                                txtNorCorPostCode.Text = d.Personal[0].CorPostCode; // CorPostCode
                                txtNorCorTown.Text = d.Personal[0].CorTown; // CorTown
                                cbNorCorState.Text = d.Personal[0].CorState; // CorState
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the tax company lookup. When the configured link flag is true, a progress dialog
        /// first tests the connection. If it passes, the lookup opens at once; otherwise a
        /// connection dialog must return OK first. When the flag is false, the connection dialog is
        /// always shown first. Any exception in this chain, including inside the lookup, is caught
        /// and nothing is shown.
        /// </summary>
        private void pBtnCopyTaxPersonal_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(Common.Configuration.MyConfiguration.haveLink_JALRATO))
                {
                    using (frmProgressBar _Progress = new frmProgressBar())
                    {
                        _Progress.Package = frmProgressBar.Selection.SuperiorTaxComp_Connection;

                        if (_Progress.ShowDialog(this) == DialogResult.OK)
                        {
                            if (_Progress.connectionPass == true)
                            {
                                BrowserSuperiorTaxComp();
                            }
                            else
                            {
                                using (frmConnectJALRATO _connect = new frmConnectJALRATO())
                                {
                                    if (_connect.ShowDialog(this) == DialogResult.OK)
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
                    using (frmConnectJALRATO _connect = new frmConnectJALRATO())
                    {
                        if (_connect.ShowDialog(this) == DialogResult.OK)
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

        /// <summary>
        /// The nominee group is editable only while HaveNominee is checked. Its values stay in the
        /// controls when the box is unchecked, and Save stores the nominee birth date as null.
        /// </summary>
        private void chkHaveNominee_CheckedChanged(object sender, EventArgs e)
        {
            gbNominee.Enabled = chkHaveNominee.Checked;
        }

        /// <summary>
        /// The exemption details are shown only while the exemption box is checked.
        /// </summary>
        private void chkIsTaxExemption_CheckedChanged(object sender, EventArgs e)
        {
            gbTaxExemptionInfo.Visible = chkIsTaxExemption.Checked;
        }

        private void rBtnTaxExemptionId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only an exemption order (index 2, id 5) needs the description of the order.
            labelTaxExemptionWord.Visible = txtTaxExemptionWord.Visible = rBtnTaxExemptionId.SelectedIndex == 2;
        }
    }
}
