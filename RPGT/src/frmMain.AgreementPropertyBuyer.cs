/*
 * Drives the main agreement screen: an agreement is loaded through the create, change or search
 * dialogs, and its property, buyer and seller grids are then filled from the aInfo facade, keyed
 * by agreeId. The handlers share form state: agreeId, isCompleted, isShare, the haveProperty,
 * haveBuyer and haveSeller flags, the four DsAgreement datasets and one CurrencyManager per grid.
 * GetPropertyInfo runs before GetBuyerInfo and GetSellerInfo, because those two recompute the
 * price-button gates from a haveProperty value they do not set themselves. Handlers that change
 * data first check the local isCompleted flag, and most also check the stored one through
 * ValidOnLine_IsCompleted. Edit and delete handlers find their row through the grid's
 * CurrencyManager. The help methods open a tutorial page shipped beside the executable, or an
 * online copy when the local file is absent.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Data;
using System.Deployment.Application;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using RPGT.BusinessFacade;
using RPGT.Common.Configuration;

using RPGT.Common;
#endregion

namespace RPGT
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Opens the buyer tutorial with the shell's default handler for the file or web address,
        /// so the page appears in the user's browser rather than inside the form.
        /// </summary>
        private void HelpBuyer()
        {
            // The path is built from the executable's directory rather than the working directory,
            // so the Tutorial folder is found however the program was started.
            string localPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"Tutorial\RPGT-Buyer.html");
            if (File.Exists(localPath))
            {
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(localPath) 
                { 
                    WindowStyle = ProcessWindowStyle.Normal 
                };
                // The page is opened through shell execution (the ProcessStartInfo default on .NET
                // Framework); the Process object is not awaited, kept or disposed here.
                process.Start();
            }
            else
            {
                // When the local page is missing, the same page name is opened from the public
                // demo site instead.
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(@"https://www.brightline.example/OnLineDemo_RPGT/RPGT-Buyer.html") 
                { 
                    WindowStyle = ProcessWindowStyle.Normal 
                };
                process.Start();
            }
        }

        /// <summary>
        /// Works like HelpBuyer but for the seller tutorial page, with the same local-then-online
        /// choice.
        /// </summary>
        private void HelpSeller()
        {
            string localPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"Tutorial\RPGT-Seller.html");
            if (File.Exists(localPath))
            {
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(localPath)
                {
                    WindowStyle = ProcessWindowStyle.Normal
                };
                process.Start();
            }
            else
            {
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(@"https://www.brightline.example/OnLineDemo_RPGT/RPGT-Seller.html")
                {
                    WindowStyle = ProcessWindowStyle.Normal
                };
                process.Start();
            }
        }

        /// <summary>
        /// Works like HelpBuyer but for the report tutorial page, with the same local-then-online
        /// choice.
        /// </summary>
        private void HelpReport()
        {
            string localPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"Tutorial\RPGT-Report.html");
            if (File.Exists(localPath))
            {
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(localPath)
                {
                    WindowStyle = ProcessWindowStyle.Normal
                };
                process.Start();
            }
            else
            {
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(@"https://www.brightline.example/OnLineDemo_RPGT/RPGT-Report.html")
                {
                    WindowStyle = ProcessWindowStyle.Normal
                };
                process.Start();
            }
        }

        /// <summary>
        /// Stores the server name only through the dialog. The connection is tested only when
        /// haveLink_JALRATO is true; otherwise it is marked disconnected. Any exception is swallowed
        /// and leaves gIsJALRATOConnected unchanged.
        /// </summary>
        private void ChangeJALRATOServerName()
        {
            SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();
            try
            {
                using (frmTaxCompServerName fJALRATO = new frmTaxCompServerName())
                {
                    // The dialog is filled with the name currently stored, so a cancelled dialog
                    // still leaves gJALRATOServerName refreshed from the store.
                    gJALRATOServerName = this.jalratoInfo.Get_ServerName();
                    fJALRATO.serverName = gJALRATOServerName;
                    // On Cancel neither the name nor gIsJALRATOConnected is changed beyond that
                    // refresh.
                    if (fJALRATO.ShowDialog(this) == DialogResult.OK)
                    {
                        gJALRATOServerName = fJALRATO.serverName;
                        // haveLink_JALRATO is parsed with Convert.ToBoolean, so a configured value
                        // such as "True" or "false" decides the branch; text that is not a boolean
                        // throws and ends in the empty catch.
                        if (Convert.ToBoolean(MyConfiguration.haveLink_JALRATO) == true)
                        {
                            // Pending window messages are processed before and after the blocking
                            // Test_Connection call so the form can repaint around it.
                            Application.DoEvents();
                            gIsJALRATOConnected = jalratoInfo.Test_Connection();
                            Application.DoEvents();
                        }
                        else
                        {
                            gIsJALRATOConnected = false;
                        }
                    }
                }
            }
            catch { }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barBtnFirmProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The profile dialog is modal and owned by this form; the using block disposes it once
            // it closes.
            using (frmFirmProfile f = new frmFirmProfile())
                f.ShowDialog(this);
        }

        #region 1.0 [ClosingForm ()]
        /// <summary>
        /// Every attempt to close the form, including the Close call from the Exit button, passes
        /// through this confirmation.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (MessageBox.Show("Exit Application ?", "Brightline RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // Answering No cancels the close and the form stays open with its state untouched.
                e.Cancel = true;
            }

            // The base call comes after the decision, so subscribers to the Closing event see
            // e.Cancel already set.
            base.OnClosing(e);
        }
        #endregion


        /// <summary>
        /// Resets only the visible header and hides the three group boxes and the three action
        /// buttons; datasets, flags and agreeId are left for the caller to reset or reload.
        /// </summary>
        private void ClearAllField()
        {
            barTxtAgreementNo.Caption = string.Empty;
            barTxtAgreeDate.Caption = string.Empty;
            barBtnChangeAgreement.Enabled = false;
            gbProperty.Visible = false;
            gbBuyer.Visible = false;
            gbSeller.Visible = false;

            btnAcquisetionPrice.Visible = false;
            btnDisposalPrice.Visible = false;
            btnReport.Visible = false;
        }


        /// <summary>
        /// Replaces the four datasets with empty instances; grids and CurrencyManagers stay
        /// attached to the old objects until the Get*Info methods bind them again.
        /// </summary>
        private void ClearAllDataset()
        {
            dsAgree = new DsAgreement();
            dsProperty = new DsAgreement();
            dsBuyer = new DsAgreement();
            dsSeller = new DsAgreement();
        }


        /// <summary>
        /// Each call creates new Title and Lot No column objects, fixed at positions 0 and 1 and
        /// read-only; the method does not attach them to any view itself.
        /// </summary>
        private void GridStyle_Property()
        {
            gColumnTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            gColumnLotNo = new DevExpress.XtraGrid.Columns.GridColumn();

            #region 4.0 [Style: gcProperty ()]
            // gColumnTitle
            this.gColumnTitle.Caption = "Title";
            // FieldName must match the column name in the Property table of DsAgreement for the
            // column to show data.
            this.gColumnTitle.FieldName = "Title";
            this.gColumnTitle.Name = "gTitle";
            this.gColumnTitle.OptionsColumn.AllowEdit = false;
            this.gColumnTitle.Visible = true;
            this.gColumnTitle.VisibleIndex = 0;
            // gColumnLotNo
            this.gColumnLotNo.Caption = "Lot No";
            this.gColumnLotNo.FieldName = "LotNo";
            this.gColumnLotNo.Name = "gLotNo";
            this.gColumnLotNo.OptionsColumn.AllowEdit = false;
            this.gColumnLotNo.Visible = true;
            this.gColumnLotNo.VisibleIndex = 1;
            #endregion
        }


        private void GridStyle_Share()
        {

            gColumnCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();

            #region 2.0 [Style: gcProperty ()]
            // gColumnCompanyName
            this.gColumnCompanyName.Caption = "Company Name";
            // RealPropertyCompName is the same field the delete confirmation uses as the display
            // name of a share property.
            this.gColumnCompanyName.FieldName = "RealPropertyCompName";
            this.gColumnCompanyName.Name = "gCompanyName";
            this.gColumnCompanyName.OptionsColumn.AllowEdit = false;
            this.gColumnCompanyName.Visible = true;
            this.gColumnCompanyName.VisibleIndex = 0;
            #endregion
        }


        private void GetPropertyInfo()
        {
            // Columns are hidden and the grid unbound first, so an agreement with no property rows
            // ends with an empty grid and cmProperty null, which the edit and delete handlers test
            // for.
            gCTitle.Visible = false;
            gCLotNo.Visible = false;
            gCCompanyName.Visible = false;
            gcProperty.DataSource = null;
            gcProperty.DataMember = null;
            cmProperty = null;

            haveProperty = false;
            dsProperty = new DsAgreement();
            // The freshly created dataset is replaced right away by the one the facade returns for
            // agreeId.
            dsProperty = aInfo.GetRecord_Property(agreeId);

            if (dsProperty.Property.Count > 0)
            {
                haveProperty = true;

                // Only row 0 decides isShare, and that value also goes later to the buyer forms
                // and the disposal price form.
                isShare = dsProperty.Property[0].IsShare;

                // A single property shows Title then Lot No, while a share shows only Company
                // Name.
                if (!isShare)
                {
                    gCTitle.Visible = true;
                    gCTitle.VisibleIndex = 0;
                    gCLotNo.Visible = true;
                    gCLotNo.VisibleIndex = 1;
                    gCCompanyName.Visible = false;
                }
                else
                {
                    gCCompanyName.Visible = true;
                    gCTitle.VisibleIndex = 0;
                    gCTitle.Visible = false;
                    gCLotNo.Visible = false;
                }

                gcProperty.DataSource = dsProperty;
                gcProperty.DataMember = "Property";

                // make row no full select
                gridViewProperty.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridViewProperty.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

                // The CurrencyManager comes from the form's BindingContext for the same dataset
                // and member the grid is bound to; the edit and delete handlers read the focused
                // row through its Position and Current.
                cmProperty = (CurrencyManager)this.BindingContext[dsProperty, "Property"];
            }
            else
            {
                haveProperty = false;
            }

            // 06-Sep-2012
            if (haveProperty && haveBuyer)
            {
                btnDisposalPrice.Enabled = true;
            }
            else
            {
                btnDisposalPrice.Enabled = false;
            }

            // 06-Sep-2012
            if (haveProperty && haveSeller)
            {
                btnAcquisetionPrice.Enabled = true;
            }
            else
            {
                btnAcquisetionPrice.Enabled = false;
            }
        }


        private void GetBuyerInfo()
        {
            // Unlike the property grid, the buyer grid is bound even when no rows come back, so
            // cmBuyer is set after any call.
            dsBuyer = new DsAgreement();
            dsBuyer = aInfo.GetRecord_Buyer(agreeId);

            gcBuyer.DataSource = dsBuyer;
            gcBuyer.DataMember = "Buyer";

            // make row no full select
            gridViewBuyer.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewBuyer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

            cmBuyer = (CurrencyManager)this.BindingContext[dsBuyer, "Buyer"];

            // haveBuyer is recomputed here, then used to correct the disposal gate that
            // GetPropertyInfo set from the earlier value.
            if (dsBuyer.Buyer.Count > 0)
            {
                haveBuyer = true;
            }
            else
            {
                haveBuyer = false;
            }


            // 06-Sep-2012
            if (!haveProperty)
            {
                btnDisposalPrice.Enabled = false;
            }
            else
            {
                btnDisposalPrice.Enabled = haveBuyer;
            }
        }


        private void GetSellerInfo()
        {
            // Mirrors GetBuyerInfo for sellers: binds even when empty, then recomputes haveSeller.
            dsSeller = new DsAgreement();
            dsSeller = aInfo.GetRecord_Seller(agreeId);

            gcSeller.DataSource = dsSeller;
            gcSeller.DataMember = "Seller";

            // make row no full select
            gridViewSeller.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSeller.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

            cmSeller = (CurrencyManager)this.BindingContext[dsSeller, "Seller"];

            if (dsSeller.Seller.Count > 0)
            {
                haveSeller = true;
            }
            else
            {
                haveSeller = false;
            }


            // 06-Sep-2012
            if (!haveProperty)
            {
                btnAcquisetionPrice.Enabled = false;
            }
            else
            {
                btnAcquisetionPrice.Enabled = haveSeller;
            }
        }

        /// <summary>
        /// if isTmpShare = true (Shared Property)
        /// if isTmpShare = false (Single Property)
        /// </summary>
        /// <param name="isTmpShare"></param>
        /// <param name="isCreate"></param>
        private void View_Property_or_Share_Form(bool isTmpShare, bool isCreate)
        {
            if (isTmpShare)          // Share Property
            {
                // The wait cursor stays on from creating the form until the modal dialog closes
                // and both using blocks dispose.
                using (new WaitCursor(this))
                using (frmShare f = new frmShare())
                {
                    if (isCreate)
                    {
                        f.Package = frmShare.Selection.Create;
                    }
                    else
                    {
                        f.Package = frmShare.Selection.Edit;
                        // In edit mode the form works on the existing dsProperty and cmProperty,
                        // so it opens on the row focused in the grid; in create mode it gets no
                        // binding.
                        f.Binding_Property(dsProperty, cmProperty);
                    }
                    f.agreeId = agreeId;
                    f.isCompleted = isCompleted;

                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // Only a create reloads the property grid; after an edit the grid keeps
                        // showing dsProperty as it stands.
                        if (isCreate)
                        {
                            GetPropertyInfo();
                        }
                    }
                }
            }
            else                      // Single Property
            {
                using (new WaitCursor(this))
                using (frmProperty f = new frmProperty())
                {
                    if (isCreate)
                    {
                        f.Package = frmProperty.Selection.Create;
                    }
                    else
                    {
                        f.Package = frmProperty.Selection.Edit;
                        f.Binding_Property(dsProperty, cmProperty);
                    }
                    f.agreeId = agreeId;
                    f.isCompleted = isCompleted;

                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // After a single property is saved as non-residential, each non-deleted
                        // seller row flagged tax-exempt is cleared in the store. The local row is
                        // cleared only when that update returns true. For example, with sellers A
                        // (exempt) and B (not), only A is updated. The share branch has no such
                        // step.
                        if (haveSeller == true)
                        {
                            if (f.isResidential == false)
                            {
                                foreach (DsAgreement.SellerRow sRow in dsSeller.Seller)
                                {
                                    if ((sRow.RowState != DataRowState.Deleted) && (sRow.IsTaxExemption == true))
                                    {
                                        if (aInfo.Update_Seller_IsTaxExemption(agreeId, sRow.PersonId, false))
                                        {
                                            sRow.IsTaxExemption = false;
                                        }
                                    }
                                }
                            }
                        }
                        if (isCreate)
                        {
                            GetPropertyInfo();
                        }
                    }
                }
            }
        }



        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close goes through OnClosing, so the user is still asked to confirm.
            this.Close();
        }



        /// <summary>
        /// Creates a new agreement through the dialog, then loads it in the same way as the search
        /// handler.
        /// </summary>
        private void barbtnCreateAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmAgreement f = new frmAgreement())
            {
                f.Package = frmAgreement.Selection.Create;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    ClearAllField();
                    ClearAllDataset();

                    // agreeId is replaced before the fetch; if the fetch does not return exactly
                    // one row, the panels stay hidden while agreeId already holds the new id.
                    agreeId = f.agreeId;

                    dsAgree = aInfo.GetRecord_Agreement(agreeId);

                    if (dsAgree.Agreement.Count == 1)
                    {
                        isStart = false;
                        ShowPanel();

                        // The flags are cleared before loading because GetPropertyInfo reads
                        // haveBuyer and haveSeller, which would otherwise still describe the
                        // previous agreement.
                        haveProperty = false;
                        haveBuyer = false;
                        haveSeller = false;
                        btnAcquisetionPrice.Enabled = false;
                        btnDisposalPrice.Enabled = false;

                        gbProperty.Visible = true;
                        gbBuyer.Visible = true;
                        gbSeller.Visible = true;
                        btnAcquisetionPrice.Visible = true;
                        btnDisposalPrice.Visible = true;
                        btnReport.Visible = true;

                        barTxtAgreementNo.Caption = dsAgree.Agreement[0].AgreementNo;
                        #region 01-Jan-2018   "Board Resolution [No:2]"
                        agreementNo = dsAgree.Agreement[0].AgreementNo;
                        #endregion
                        if (!dsAgree.Agreement[0].IsAgreeDateNull())
                        {
                            // Shown as day, abbreviated month and four-digit year; the month
                            // abbreviation follows the current culture. A null date leaves the
                            // caption empty after ClearAllField.
                            barTxtAgreeDate.Caption = dsAgree.Agreement[0].AgreeDate.Date.ToString("dd-MMM-yyyy");
                        }
                        barBtnChangeAgreement.Enabled = true;

                        // The flag is raised while the checkbox and grids are filled and lowered
                        // afterwards; ValidOnLine_IsCompleted brackets its own checkbox change in
                        // the same way.
                        isFirstLoadAgreement = true;

                        isCompleted = dsAgree.Agreement[0].IsCompleted;
                        gTrackId = dsAgree.Agreement[0].TrackId;

                        chkIsCompleted.Checked = isCompleted;
                        chkIsCompleted.Enabled = true;

                        // Property must load first, because the buyer and seller loads use
                        // haveProperty to gate the price buttons.
                        GetPropertyInfo();
                        GetBuyerInfo();
                        GetSellerInfo();

                        isFirstLoadAgreement = false;
                    }
                }
            }
        }


        private void barBtnChangeAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmAgreement f = new frmAgreement())
            {
                // The dialog receives the same dsAgree instance; the non-delete branch below reads
                // the header back from dsAgree without fetching it again.
                f.Package = frmAgreement.Selection.Edit;
                f.isCompleted = isCompleted;
                f.dsAgree = dsAgree;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Deletion returns the screen to its start state; agreeId 0 makes the add
                    // handlers and the disposal price handler return at once.
                    if (f.isDeleteRecord)
                    {
                        ClearAllField();
                        ClearAllDataset();

                        agreeId = 0;
                        gTrackId = string.Empty;
                        
                        haveProperty = false;
                        haveBuyer = false;
                        haveSeller = false;
                        btnAcquisetionPrice.Enabled = false;
                        btnDisposalPrice.Enabled = false;
                        chkIsCompleted.Enabled = false;

                        isStart = true;
                        ShowPanel();
                    }
                    else
                    {
                        // Only the fields are cleared here; the datasets are kept and the three
                        // grids are reloaded below for the same agreeId.
                        ClearAllField();

                        if (dsAgree.Agreement.Count == 1)
                        {
                            gbProperty.Visible = true;
                            gbBuyer.Visible = true;
                            gbSeller.Visible = true;
                            btnAcquisetionPrice.Visible = true;
                            btnDisposalPrice.Visible = true;
                            btnReport.Visible = true;

                            barTxtAgreementNo.Caption = dsAgree.Agreement[0].AgreementNo;
                            #region 01-Jan-2018   "Board Resolution [No:2]"
                            agreementNo = dsAgree.Agreement[0].AgreementNo;
                            #endregion
                            if (!dsAgree.Agreement[0].IsAgreeDateNull())
                            {
                                barTxtAgreeDate.Caption = dsAgree.Agreement[0].AgreeDate.Date.ToString("dd-MMM-yyyy");
                            }
                            barBtnChangeAgreement.Enabled = true;

                            isCompleted = dsAgree.Agreement[0].IsCompleted;
                            gTrackId = dsAgree.Agreement[0].TrackId;

                            chkIsCompleted.Checked = isCompleted;
                            chkIsCompleted.Enabled = true;

                            GetPropertyInfo();
                            GetBuyerInfo();
                            GetSellerInfo();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Loads the agreement picked in the search dialog; the flags are not cleared first, so
        /// GetPropertyInfo briefly gates the price buttons with the old haveBuyer and haveSeller
        /// until GetBuyerInfo and GetSellerInfo recompute them.
        /// </summary>
        private void barBtnSchAgreement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmSchAG_Agreement f = new frmSchAG_Agreement())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    ClearAllField();
                    ClearAllDataset();

                    agreeId = f.agreeId;

                    dsAgree = aInfo.GetRecord_Agreement(agreeId);

                    if (dsAgree.Agreement.Count == 1)
                    {
                        isStart = false;
                        ShowPanel();

                        gbProperty.Visible = true;
                        gbBuyer.Visible = true;
                        gbSeller.Visible = true;
                        btnAcquisetionPrice.Visible = true;
                        btnDisposalPrice.Visible = true;
                        btnReport.Visible = true;

                        barTxtAgreementNo.Caption = dsAgree.Agreement[0].AgreementNo;
                        #region 01-Jan-2018   "Board Resolution [No:2]"
                        agreementNo = dsAgree.Agreement[0].AgreementNo;
                        #endregion
                        if (!dsAgree.Agreement[0].IsAgreeDateNull())
                        {
                            barTxtAgreeDate.Caption = dsAgree.Agreement[0].AgreeDate.Date.ToString("dd-MMM-yyyy");
                        }
                        barBtnChangeAgreement.Enabled = true;

                        isFirstLoadAgreement = true;

                        isCompleted = dsAgree.Agreement[0].IsCompleted;
                        gTrackId = dsAgree.Agreement[0].TrackId;

                        chkIsCompleted.Checked = isCompleted;
                        chkIsCompleted.Enabled = true;

                        GetPropertyInfo();
                        GetBuyerInfo();
                        GetSellerInfo();

                        isFirstLoadAgreement = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the store marks the agreement completed, which tells the caller to
        /// stop. For example, with local false and stored true, the user sees the message,
        /// isCompleted and the checkbox become true, and the result is true. This method never sets
        /// the local flag back to false.
        /// </summary>
        private bool ValidOnLine_IsCompleted()
        {
            if (aInfo.Get_Agreement_IsCompleted(agreeId))
            {
                MessageBox.Show("Current Agreement Is Completed. Change not allow");
                if (!isCompleted)
                {
                    isFirstLoadAgreement = true;
                    isCompleted = true;
                    chkIsCompleted.Checked = isCompleted;
                    isFirstLoadAgreement = false;
                }
                return true;
            }
            return false;
        }

        private void btnAddProperty_Click(object sender, EventArgs e)
        {
            // The checks run from cheapest to the store round trip, so the facade is asked only
            // when no agreement is missing and the local flag is not set.
            if (agreeId == 0) return;
            if (isCompleted) return;
            if (ValidOnLine_IsCompleted()) return;

            // Once a property exists, a new one is of the same kind as the first row's isShare,
            // and the user is not asked to choose.
            if (haveProperty)
            {
                View_Property_or_Share_Form(isShare, true);
            }
            else
            {
                using (frmOption2 f = new frmOption2())
                {
                    f.Package = frmOption2.Selection.PropertyOrShare;
                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        // Option 1 means a single property (isTmpShare false); any other choice
                        // opens the share form.
                        View_Property_or_Share_Form(f.isOption1 ? false : true, true);
                    }

                }   // Use Using
            }   // Else
        }


        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }


        private void btnDeleteProperty_Click(object sender, EventArgs e)
        {
            // cmProperty is null when the agreement has no property rows, because GetPropertyInfo
            // binds only when rows exist.
            if (cmProperty == null) return;
            if (isCompleted) return;
            if (ValidOnLine_IsCompleted()) return;

            if (cmProperty.Position != -1)
            {
                DsAgreement.PropertyRow dRow = (DsAgreement.PropertyRow)((DataRowView)cmProperty.Current).Row;
                if (dRow == null) return;

                string nameProperty;
                // A share is named by its company name and a single property by its title in the
                // confirmation prompt.
                if (dRow.IsShare) nameProperty = dRow.RealPropertyCompName; else nameProperty = dRow.Title;

                if (MessageBox.Show(string.Format("Delete this Property [{0}]?", nameProperty), "Brightline RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // The new track id is generated first, written to the agreement only after the
                // delete succeeds, and copied to gTrackId only when that write returns true; the
                // grid is reloaded only when both calls succeed.
                Guid gNewPG = Guid.NewGuid();

                if (aInfo.Delete_Property(dRow.AgreeId, dRow.PropertyId))
                {
                    if (aInfo.Update_Agreement_TrackId(agreeId, gNewPG.ToString()))
                    {
                        gTrackId = gNewPG.ToString();
                        GetPropertyInfo();
                    }
                }
            }
        }

        private void btnEditProperty_Click(object sender, EventArgs e)
        {
            // No completed check is made here; the edit form receives isCompleted through
            // View_Property_or_Share_Form instead.
            if (cmProperty == null) return;

            if (cmProperty.Position != -1)
            {
                DsAgreement.PropertyRow pRow = (DsAgreement.PropertyRow)((DataRowView)cmProperty.Current).Row;
                if (pRow == null) return;

                // The focused row's own IsShare picks the form, not the form-level isShare field.
                View_Property_or_Share_Form(pRow.IsShare, false);
            }
        }


        private void gcProperty_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the Edit button so it follows the same checks.
            btnEditProperty.PerformClick();
        }



        private void btnAddBuyer_Click(object sender, EventArgs e)
        {
            if (agreeId == 0) return;
            if (isCompleted) return;
            if (ValidOnLine_IsCompleted()) return;

            // Option 1 in the choice dialog creates a person buyer, and any other choice a company
            // buyer.
            using (frmOption2 f = new frmOption2())
            {
                f.Package = frmOption2.Selection.PersonalOrCompany;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    using (frmBuyer buyerForm = new frmBuyer())
                    {
                        buyerForm.Package = frmBuyer.Selection.Create;
                        buyerForm.agreeId = agreeId;
                        // The property kind is passed on, so the buyer form knows whether the
                        // agreement holds a share.
                        buyerForm.isShare = isShare;
                        buyerForm.isPerson = f.isOption1 ? true : false;

                        if (buyerForm.ShowDialog(this) == DialogResult.OK)
                        {
                            GetBuyerInfo();
                        }

                    }   // Use Using
                }
            }
        }


        private void btnEditBuyer_Click(object sender, EventArgs e)
        {
            // No completed check is made here; the form receives isCompleted and works on the
            // bound dsBuyer and cmBuyer, and the grid is not reloaded afterwards.
            if (cmBuyer == null) return;

            if (cmBuyer.Position != -1)
            {
                DsAgreement.BuyerRow bRow = (DsAgreement.BuyerRow)((DataRowView)cmBuyer.Current).Row;
                if (bRow == null) return;

                using (new WaitCursor(this))
                using (frmBuyer buyerForm = new frmBuyer())
                {
                    buyerForm.isCompleted = isCompleted;
                    buyerForm.isShare = isShare;
                    buyerForm.Package = frmBuyer.Selection.Edit;
                    buyerForm.Binding_Buyer(dsBuyer, cmBuyer, bRow.IsPerson);
                    buyerForm.agreeId = agreeId;
                    buyerForm.ShowDialog(this);
                }
            }
        }


        private void btnDeleteBuyer_Click(object sender, EventArgs e)
        {
            if (cmBuyer == null) return;
            if (isCompleted) return;
            if (ValidOnLine_IsCompleted()) return;

            if (cmBuyer.Position != -1)
            {
                DsAgreement.BuyerRow bRow = (DsAgreement.BuyerRow)((DataRowView)cmBuyer.Current).Row;
                if (bRow == null) return;

                // The prompt names the buyer by the Name column of the focused row.
                if (MessageBox.Show(string.Format("Delete this Buyer [{0}]?", bRow.Name), "Brightline RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // After the store delete, IsEditedBuyer is set when the agreement has a Section21B
                // entry; the disposal price handler reads that flag to run reprocessing first.
                if (aInfo.Delete_Buyer(bRow.AgreeId, bRow.PersonId))
                {
                    // 08-Oct-2015  Reset IsEditedBuyer
                    if (aInfo.Exist_Section21B_In_Agreement(agreeId))
                        aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);

                    GetBuyerInfo();
                }
            }
        }


        private void gcBuyer_DoubleClick(object sender, EventArgs e)
        {
            btnEditBuyer.PerformClick();
        }


        /// <summary>
        /// Swaps OrderId with the previous buyer. For example, with X at order 1 and Y at order 2
        /// and Y focused: curOId 2 and preOId 1; the first loop gives X order 2 and the second
        /// gives Y order 1. A preOId of 0 or less means there is no previous buyer and nothing
        /// changes.
        /// </summary>
        private void btnBuyerUp_Click(object sender, EventArgs e)
        {
            bool isChanged = false;
            int curOId = 0;
            int curPId = 0;
            int preOId = 0;

            try
            {

                if (cmBuyer == null) return;

                if (cmBuyer.Position != -1)
                {
                    DsAgreement.BuyerRow bRow = (DsAgreement.BuyerRow)((DataRowView)cmBuyer.Current).Row;
                    if (bRow == null) return;

                    curOId = bRow.OrderId;
                    curPId = bRow.PersonId;
                }


                // The previous order id comes from the store, not from the grid's sort order.
                preOId = aInfo.Get_Buyer_PreviousOrderId(agreeId, curOId);

                if (preOId > 0)
                {
                    foreach (DsAgreement.BuyerRow bRow in dsBuyer.Buyer)
                    {
                        if (bRow.RowState != DataRowState.Deleted)
                            if (bRow.OrderId == preOId)
                            {
                                bRow.OrderId = curOId;
                                aInfo.Update_Buyer_OrderId(agreeId, bRow.PersonId, curOId);
                                isChanged = true;
                                break;
                            }
                    }
                }

                if (isChanged)
                {
                    // After the first loop two rows carry curOId, so the focused row is matched by
                    // PersonId as well.
                    foreach (DsAgreement.BuyerRow bRow in dsBuyer.Buyer)
                    {
                        if (bRow.RowState != DataRowState.Deleted)
                            if ((bRow.OrderId == curOId) && (bRow.PersonId == curPId))
                            {
                                bRow.OrderId = preOId;
                                aInfo.Update_Buyer_OrderId(agreeId, bRow.PersonId, preOId);
                                break;
                            }
                    }
                }

            }
            catch
            {
                // On an exception the handler returns, but the finally block still runs, so a swap
                // that got through its first half still sets the flag.
                return;
            }
            finally
            {
                // 08-Oct-2015  Reset IsEditedBuyer
                if (isChanged)
                {
                    // IsEditedBuyer is set only when the agreement has a disposal and
                    // GetProperty_HaveUseAutoAPortionDisposal returns true.
                    if (aInfo.Exist_Disposal_In_Agreement(agreeId))
                        if (aInfo.GetProperty_HaveUseAutoAPortionDisposal(agreeId))
                            aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);
                }
            }
        }

        /// <summary>
        /// Mirror of btnBuyerUp_Click using the next order id: with X at 1 and Y at 2 and X
        /// focused, X becomes 2 and Y becomes 1. A nextOId of 0 or less means there is no next
        /// buyer.
        /// </summary>
        private void btnBuyerDown_Click(object sender, EventArgs e)
        {
            bool isChanged = false;
            int curOId = 0;
            int curPId = 0;
            int nextOId = 0;

            try
            {

                if (cmBuyer == null) return;

                if (cmBuyer.Position != -1)
                {
                    DsAgreement.BuyerRow bRow = (DsAgreement.BuyerRow)((DataRowView)cmBuyer.Current).Row;
                    if (bRow == null) return;

                    curOId = bRow.OrderId;
                    curPId = bRow.PersonId;
                }


                nextOId = aInfo.Get_Buyer_NextOrderId(agreeId, curOId);

                if (nextOId > 0)
                {
                    foreach (DsAgreement.BuyerRow bRow in dsBuyer.Buyer)
                    {
                        if (bRow.RowState != DataRowState.Deleted)
                            if (bRow.OrderId == nextOId)
                            {
                                bRow.OrderId = curOId;
                                aInfo.Update_Buyer_OrderId(agreeId, bRow.PersonId, curOId);
                                isChanged = true;
                                break;
                            }

                    }
                }

                if (isChanged)
                {
                    // The PersonId match picks the focused row out of the two that now share
                    // curOId.
                    foreach (DsAgreement.BuyerRow bRow in dsBuyer.Buyer)
                    {
                        if (bRow.RowState != DataRowState.Deleted)
                            if ((bRow.OrderId == curOId) && (bRow.PersonId == curPId))
                            {
                                bRow.OrderId = nextOId;
                                aInfo.Update_Buyer_OrderId(agreeId, bRow.PersonId, nextOId);
                                break;
                            }
                    }
                }

            }
            catch
            {
                return;
            }
            finally
            {
                // 08-Oct-2015  Reset IsEditedBuyer
                if (isChanged)
                {
                    if (aInfo.Exist_Disposal_In_Agreement(agreeId))
                        if (aInfo.GetProperty_HaveUseAutoAPortionDisposal(agreeId))
                            aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);
                }
            }
        }

        /// <summary>
        /// Each blank-form menu item only forwards to its matching Show method.
        /// </summary>
        private void barBtnBlankFormCKHT501_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowBlankFormCKHT501();
        }

                 
        #region 10-Oct-2013
        private void barBtnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The About dialog is modal and disposed by the using block.
            using (frmAbout f = new frmAbout())
                f.ShowDialog(this);   
        }
        #endregion


        private void btnDisposalPrice_Click(object sender, EventArgs e)
        {
            // All three parties must exist; these checks repeat the enable rule used for the
            // button.
            if (agreeId == 0) return;

            if (!haveProperty) return;
            if (!haveBuyer) return;
            if (!haveSeller) return;

            // 08-Oct-2015  Validate IsEditedBuyer
            if (aInfo.GetAgreement_IsEditedBuyer(agreeId))
            {
                using (frmProgressBar f = new frmProgressBar())
                {
                    f.agreeId = agreeId;
                    f.needReProcessAcquisition = false;
                    f.needReProcessDisposal = true;

                    f.Package = frmProgressBar.Selection.For_DisposalPrice;

                    if (f.ShowDialog(this) == DialogResult.OK)
                    {
                        using (frmDisposalPrice f2 = new frmDisposalPrice())
                        {
                            // The completed state and the form's own dsProperty go to the price
                            // form, which receives them rather than loading its own.
                            if (isCompleted)
                                f2.isCompleted = true;
                            else
                                f2.isCompleted = false;
                            f2.agreeId = agreeId;
                            f2.isShare = isShare;
                            f2.dsProperty_FromMain = dsProperty;
                            f2.ShowDialog(this);
                        }
                    }
                }
            }
            else
            {
                // With no buyer changes pending, the price form opens directly with the same
                // inputs.
                using (frmDisposalPrice f3 = new frmDisposalPrice())
                {
                    if (isCompleted)
                        f3.isCompleted = true;
                    else
                        f3.isCompleted = false;
                    f3.agreeId = agreeId;
                    f3.isShare = isShare;
                    f3.dsProperty_FromMain = dsProperty;
                    f3.ShowDialog(this);
                }
            }
        }

        private void barBtnBlankFormCKHT1B_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowBlankFormCKHT1B();
        }

        private void barBtnBlankFormCKHT502_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowBlankFormCKHT502();
        }

        private void barBtnBlankFormTaxExamption_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowBlankFormTaxExamption();
        }

    }
}
