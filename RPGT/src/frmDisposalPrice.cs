/*
 * Edits how each property's disposal costs are split over the buyers, and the Section 21B amounts
 * held for each seller/buyer pair, for the agreement whose id the caller puts in agreeId before
 * the form loads. OnLoad and each property change run the same chain: AgreementInfo reads the
 * buyers, sellers and stored rows, any missing rows are seeded, and in-memory tables
 * (dsDisposalvirInfo, dsSection21BvirInfo) are built for the two grids to edit. The mode flags
 * isAutoAportionDisposal and isAutoSection21B decide which cells can be edited and which edit
 * handlers rebuild totals. SaveRecord validates, writes both tabs on one OleDb connection, runs
 * GlobalFunction.Recalculate_DisposalPrice, reloads, and copies the property's fields into the
 * main window's dataset. isFirstLoad is set around every reload done by code, so the mode check
 * boxes cannot start a save while the form is loading.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
    /// <summary>
    /// The buyer-side twin of frmAcquisetionPrice: the disposal price lines of each property split
    /// over the buyers, automatically by PortionOfOwnership or by hand, and the Section 21B sum
    /// the buyers retain, split over every seller/buyer pair.
    /// </summary>
    public partial class frmDisposalPrice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Guard for the two mode check box handlers: it is true while code rather than the user
        /// sets the boxes, during OnLoad, a property switch, the reload after a save and the revert
        /// of a refused change.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Property list for the combo box, filled by LoadPropertyId; SaveRecord merges fresh
        /// Property2 rows into it so that LoadPropertyInfo shows the saved values.
        /// </summary>
        private DsAgreement dsProperty = new DsAgreement();
        /// <summary>
        /// Buyers of the agreement; each buyer becomes one grid column named by its PersonId and
        /// one side of every Section 21B pair.
        /// </summary>
        private DsAgreement dsBuyer = new DsAgreement();
        /// <summary>
        /// Sellers of the agreement; used here only to build the Section 21B pairs.
        /// </summary>
        private DsAgreement dsSeller = new DsAgreement();

        /// <summary>
        /// Stored disposal lines of the current property, replaced by GetDisposalInfo on every
        /// reload.
        /// </summary>
        private DsAgreement dsDisposal = new DsAgreement();
        /// <summary>
        /// Stored per-buyer amounts of those lines, one row per line and buyer.
        /// </summary>
        private DsAgreement dsDisposalPerson = new DsAgreement();

        /// <summary>
        /// Stored Section 21B pairs as read before the last save; SaveRecord compares them with the
        /// grid table to choose between update, insert and delete.
        /// </summary>
        private DsAgreement dsSection21B = new DsAgreement();

        /// <summary>
        /// Set by the caller before the form loads; with 0, Generate_Data_View and SaveRecord do
        /// nothing.
        /// </summary>
        public int agreeId;
        /// <summary>
        /// Passed unchanged to GetRecord_Property_for_Pricing each time the property list is read.
        /// </summary>
        public bool isShare;
        /// <summary>
        /// Property being edited; it stays 0 when the agreement has no properties, and then the
        /// Get*Info methods leave their datasets empty.
        /// </summary>
        private int propertyId;
        /// <summary>
        /// Disposal split mode of the current property; the mode handlers flip it in memory before
        /// the save that stores it.
        /// </summary>
        private bool isAutoAportionDisposal;
        private bool isAutoSection21B;
        /// <summary>
        /// Set by the caller; when true, OnLoad disables the mode boxes and Save, and SaveRecord
        /// and DeleteItem return at once.
        /// </summary>
        public bool isCompleted;
        /// <summary>
        /// Optional dataset of the main window; Update_PropertyRows writes into its Property rows
        /// after each save.
        /// </summary>
        public DsAgreement dsProperty_FromMain;

        /// <summary>
        /// Table behind gridControl1: one row per line holding DisposalDesc, TotalAmt and one
        /// column per buyer PersonId.
        /// </summary>
        private DataSet dsDisposalvirInfo = new DataSet();

        /// <summary>
        /// Table behind gridControl2, built from scratch by Generate_Section21B_View.
        /// </summary>
        private DataSet dsSection21BvirInfo = new DataSet();

        /// <summary>
        /// Bound to DisposalInfo in Generate_VirtualDataset, and null until the disposal grid has
        /// been built once.
        /// </summary>
        private CurrencyManager cm;
        private AgreementInfo aInfo = new AgreementInfo();

        /// <summary>
        /// Binds the property combo box and selects the first property; with no properties,
        /// propertyId stays 0 and every later step skips its work.
        /// </summary>
        private void LoadPropertyId()
        {
            dsProperty = aInfo.GetRecord_Property_for_Pricing(agreeId, isShare);

            this.cbPropertyId.Properties.DataSource = dsProperty.Property2;
            this.cbPropertyId.Properties.DisplayMember = "PropertyName";
            this.cbPropertyId.Properties.ValueMember = "PropertyId";

            if (dsProperty.Property2.Count > 0)
            {
                // propertyId is set before EditValue, so the combo box change handler finds the
                // same id and does not reload a second time.
                propertyId = dsProperty.Property2[0].PropertyId;

                this.cbPropertyId.EditValue = propertyId;
                LoadPropertyInfo(dsProperty.Property2[0]);
            }
        }

        /// <summary>
        /// Shows the property's split modes and Section 21B fields.
        /// </summary>
        private void LoadPropertyInfo(DsAgreement.Property2Row p2Row)
        {
            // Kept in fields because the grid builders and SaveRecord read these flags, not the
            // check boxes.
            isAutoAportionDisposal = p2Row.IsAutoAportionDisposal;
            isAutoSection21B = p2Row.IsAutoSection21B;

            this.chkIsAutoAportion.Checked = isAutoAportionDisposal;
            this.chkIsAutoSection21B.Checked = isAutoSection21B;

            this.txtSystemPercent.Value = p2Row.SystemPercent;
            // A null date blanks the editor; otherwise only the date part is shown.
            if (p2Row.IsSection21BDateNull())
                this.dtSection21BDate.Text = string.Empty;
            else
                this.dtSection21BDate.DateTime = p2Row.Section21BDate.Date;
            this.txtCashPaymentAmt.Value = p2Row.CashPaymentAmt;
            this.txtSection21BAmt.Value = p2Row.Section21BAmt;
            this.chkSection21BShowInForm.Checked = p2Row.Section21BShowInForm;

            // The total is typed in auto mode and follows the pair amounts in manual mode.
            this.txtSection21BAmt.Properties.ReadOnly = !isAutoSection21B;
        }

        /// <summary>
        /// Buyers must be read before Generate_Data_View, because the grid columns and the seeded
        /// rows depend on them.
        /// </summary>
        private void GetBuyerInfo()
        {
            dsBuyer = new DsAgreement();
            dsBuyer = aInfo.GetRecord_Buyer(agreeId);
        }

        private void GetSellerInfo()
        {
            dsSeller = new DsAgreement();
            dsSeller = aInfo.GetRecord_Seller(agreeId);
        }

        /// <summary>
        /// The dataset is reset first, so a property id of 0 leaves no rows from the previous
        /// property.
        /// </summary>
        private void GetDisposalInfo()
        {
            dsDisposal = new DsAgreement();

            if (propertyId == 0) return;
            dsDisposal = aInfo.GetRecord_Disposal(agreeId, propertyId);
        }

        /// <summary>
        /// Reset first for the same reason as GetDisposalInfo.
        /// </summary>
        private void GetDisposalPersonInfo()
        {
            dsDisposalPerson = new DsAgreement();

            if (propertyId == 0) return;
            dsDisposalPerson = aInfo.GetRecord_DisposalPerson(agreeId, propertyId);
        }

        /// <summary>
        /// Reset first, so a property id of 0 gives every pair the default amount of 0.
        /// </summary>
        private void GetSection21BInfo()
        {
            dsSection21B = new DsAgreement();

            if (propertyId == 0) return;
            dsSection21B = aInfo.GetRecord_Section21B(agreeId, propertyId);
        }

        /// <summary>
        /// Finds the line by the key of agreement, line id and current property, and returns an
        /// empty string when the line is not in dsDisposal.
        /// </summary>
        private string GetDisposalDesc(int disposalId)
        {
            DsAgreement.DisposalRow disposalRow = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, disposalId, propertyId);

            if (disposalRow == null) return "";
            return disposalRow.DisposalDesc;
        }

        /// <summary>
        /// Builds the disposal grid for the current property. The first time a property is opened,
        /// the seven fixed lines the reports read (ids 1 to 7) are created in the database, plus a
        /// zero amount for every buyer on each line. If lines exist without any buyer rows, the
        /// buyer rows are created with zero amounts.
        /// </summary>
        private void Generate_Data_View()
        {
            if (agreeId == 0) return;
            if (propertyId == 0) return;

            // With no buyer there is no column to split into, so nothing is created and the grid
            // is not rebuilt.
            if (dsBuyer.Buyer.Count == 0) return;

            // No lines yet: the fixed seven are created, then one zero row per line for each
            // buyer. Example: 3 buyers give 7 Disposal rows and 21 DisposalPerson rows.
            if (dsDisposal.Disposal.Count == 0)
            {
                using (new WaitCursor(this))
                {
                    aInfo.AddNew_Disposal(agreeId, propertyId, 1, "Disposal Price", 0);
                    aInfo.AddNew_Disposal(agreeId, propertyId, 2, "Renovation Cost", 0);
                    aInfo.AddNew_Disposal(agreeId, propertyId, 3, "Retaining Cost", 0);
                    aInfo.AddNew_Disposal(agreeId, propertyId, 4, "Legal Fee", 0);
                    aInfo.AddNew_Disposal(agreeId, propertyId, 5, "Sales Commission", 0);
                    aInfo.AddNew_Disposal(agreeId, propertyId, 6, "Administration Fee", 0);
                    aInfo.AddNew_Disposal(agreeId, propertyId, 7, "Stamp Duty", 0);

                    // Buyer rows left without any line are removed first, so only the rows
                    // inserted below remain.
                    if (dsDisposalPerson.DisposalPerson.Count > 0)
                    {
                        aInfo.Delete_All_DisposalPerson(agreeId, propertyId);
                    }

                    foreach (DsAgreement.BuyerRow dr in dsBuyer.Buyer)
                    {
                        for (int disposalId = 1; disposalId <= 7; disposalId++)
                        {
                            aInfo.AddNew_DisposalPerson(agreeId, propertyId, disposalId, dr.PersonId, 0);
                        }
                    }
                }
                // Re-read so that both datasets hold the rows just written, since the grid is
                // filled from them.
                GetDisposalInfo();
                GetDisposalPersonInfo();
            }
            else
            {
                // Lines exist but no buyer rows: one zero row is added per line and buyer,
                // including lines beyond the fixed seven.
                if (dsDisposalPerson.DisposalPerson.Count == 0)
                {
                    foreach (DsAgreement.DisposalRow dsRow in dsDisposal.Disposal)
                    {
                        foreach (DsAgreement.BuyerRow dr in dsBuyer.Buyer)
                        {
                            aInfo.AddNew_DisposalPerson(agreeId, propertyId, dsRow.DisposalId, dr.PersonId, 0);
                        }
                    }
                    GetDisposalPersonInfo();
                }
            }

            // The columns must exist before LoadActualData_2_VirtualDataset writes values into
            // them.
            Generate_VirtualDataset();
            LoadActualData_2_VirtualDataset();
        }

        /// <summary>
        /// Rebuilds gridView1's columns for the current mode. In auto mode only Total Amount is
        /// editable and it drives the split. In manual mode only the buyer columns are editable,
        /// and Total Amount follows from them.
        /// </summary>
        private void Generate_VirtualDataset()
        {
            // The DisposalInfo table gets one column per buyer, and the grid columns below bind to
            // it by FieldName.
            dsDisposalvirInfo = GlobalFunction.CreateDataSet_DisposalInfo(dsProperty, dsBuyer);
            int i = 0;
            #region GridView1
            // Clearing both collections drops the previous property's buyer columns and their
            // editors before the rebuild.
            this.gridView1.Columns.Clear();
            this.gridControl1.RepositoryItems.Clear();

            DevExpress.XtraGrid.Columns.GridColumn col;
            DevExpress.XtraGrid.Columns.GridColumn col1;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit;

            col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            rTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col1 });
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col });
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rTextEdit });

            col1.Caption = "Descripton";
            col1.FieldName = "DisposalDesc";
            col1.Name = "DisposalDesc";
            col1.Visible = true;
            col1.VisibleIndex = i;
            col1.Width = 150;
            // A custom summary with fixed display text puts the label "Total" in the footer under
            // the description column.
            col1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            col1.SummaryItem.DisplayFormat = "Total";

            i = i + 1;
            col.Caption = "Total Amount";
            col.ColumnEdit = rTextEdit;
            col.FieldName = "TotalAmt";
            col.Name = "TotalAmt";
            col.Visible = true;
            col.VisibleIndex = i;
            col.Width = 100;
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            col.SummaryItem.DisplayFormat = "{0:n0}";
            // Total Amount can take focus and be edited only in auto mode.
            col.OptionsColumn.TabStop = isAutoAportionDisposal;
            col.OptionsColumn.AllowFocus = isAutoAportionDisposal;
            col.OptionsFilter.AllowAutoFilter = false;
            col.OptionsFilter.AllowFilter = false;
            rTextEdit.AutoHeight = false;
            rTextEdit.Mask.EditMask = "n0";
            rTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rTextEdit.Name = "TotalAmount";
            rTextEdit.Mask.UseMaskAsDisplayFormat = true;
            rTextEdit.ReadOnly = !isAutoAportionDisposal;

            // One column and one editor per buyer, placed after Total Amount in buyer-list order.
            foreach (DsAgreement.BuyerRow dr in dsBuyer.Buyer)
            {
                i = i + 1;
                DevExpress.XtraGrid.Columns.GridColumn col2;
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit2;

                col2 = new DevExpress.XtraGrid.Columns.GridColumn();
                rTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col2 });
                this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rTextEdit2 });

                col2.Caption = dr.Name;
                col2.ColumnEdit = rTextEdit2;
                // FieldName and Name are the buyer's PersonId text; the handlers and the save parse
                // them back into an int.
                col2.FieldName = dr.PersonId.ToString();
                col2.Name = dr.PersonId.ToString();
                col2.Visible = true;
                col2.VisibleIndex = i;
                col2.Width = 100;
                col2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                col2.SummaryItem.DisplayFormat = "{0:n0}";
                col2.OptionsColumn.TabStop = !isAutoAportionDisposal;
                col2.OptionsColumn.AllowFocus = !isAutoAportionDisposal;
                col2.OptionsFilter.AllowAutoFilter = false;
                col2.OptionsFilter.AllowFilter = false;
                rTextEdit2.AutoHeight = false;
                rTextEdit2.Mask.EditMask = "n0";
                rTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                rTextEdit2.Name = dr.PersonId.ToString();
                rTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                rTextEdit2.ReadOnly = isAutoAportionDisposal;
                // Only manual mode needs a live total; in auto mode the buyer cells are read-only
                // and get their values from the recalculation after a save.
                if (!isAutoAportionDisposal)
                {
                    rTextEdit2.EditValueChanged += new System.EventHandler(this.rTextEditPersonAmt_EditValueChanged);
                }
            }
            #endregion

            gridControl1.DataSource = dsDisposalvirInfo;
            gridControl1.DataMember = "DisposalInfo";

            // cm tracks the current disposal row for DeleteItem.
            cm = (CurrencyManager)this.BindingContext[dsDisposalvirInfo, "DisposalInfo"];
        }

        /// <summary>
        /// Copies the stored lines and their per-buyer amounts into the in-memory grid table.
        /// DisposalPerson rows are read by column name (PersonId comes with the row from the
        /// database).
        /// </summary>
        private void LoadActualData_2_VirtualDataset()
        {
            // If either dataset is empty, the grid table gets no rows.
            if (dsDisposal.Disposal.Count == 0) return;
            if (dsDisposalPerson.DisposalPerson.Count == 0) return;

            foreach (DsAgreement.DisposalRow mDR in dsDisposal.Disposal)
            {
                DataRow dr = dsDisposalvirInfo.Tables["DisposalInfo"].NewRow();
                dr["AgreeId"] = agreeId;
                dr["PropertyId"] = propertyId;
                dr["DisposalId"] = mDR.DisposalId;

                dr["DisposalDesc"] = GetDisposalDesc(mDR.DisposalId);
                dr["TotalAmt"] = mDR.TotalAmt;

                // Every DisposalPerson row is scanned for each line, so the work grows with the
                // number of lines times the number of buyer rows.
                foreach (DataRow mDPR in dsDisposalPerson.DisposalPerson.Rows)
                {
                    if (mDR.DisposalId == Convert.ToInt32(mDPR["DisposalId"]))
                    {
                        string personColumn = Convert.ToString(mDPR["PersonId"]);
                        // A row of a buyer no longer in the agreement has no column here.
                        if (dr.Table.Columns.Contains(personColumn))
                        {
                            dr[personColumn] = mDPR["Amt"];
                        }
                    }
                }
                dsDisposalvirInfo.Tables["DisposalInfo"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Manual apportion. TotalAmt is rebuilt as the sum of every buyer column in the focused
        /// row; the edited buyer's value comes from the active editor text.
        /// </summary>
        private void rTextEditPersonAmt_EditValueChanged(object sender, EventArgs e)
        {
            // While the value is being typed, the row still holds the edited cell's old value. So
            // the new value is read from the editor text, and only the other buyer columns are
            // added to it. Example: buyers 11, 12 and 13, with 100 and 200 stored for 11 and 12;
            // typing 50 for 13 sets TotalAmt to 350.
            decimal TotalAmount = 0;
            decimal PersonTotal = 0;
            int personId = 0;

            try
            {
                // Text that is empty or cannot be parsed counts as 0, so a cleared cell leaves the
                // total equal to the other buyers' sum.
                TotalAmount = Convert.ToDecimal(this.gridControl1.FocusedView.ActiveEditor.Text);
            }
            catch
            {
                TotalAmount = 0;
            }
            try
            {
                // The focused column's Name is the buyer's PersonId; a name that does not parse
                // gives 0.
                personId = Convert.ToInt32(this.gridView1.FocusedColumn.Name);
            }
            catch
            {
                personId = 0;
            }
            DevExpress.XtraGrid.Views.Grid.GridView gView = this.gridControl1.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            PersonTotal = 0;
            // Every column except the five fixed ones and the edited buyer's column is added as a
            // buyer amount.
            foreach (DataColumn dc in dsDisposalvirInfo.Tables["DisposalInfo"].Columns)
            {
                if (dc.ColumnName == "AgreeId") continue;
                if (dc.ColumnName == "PropertyId") continue;
                if (dc.ColumnName == "DisposalId") continue;
                if (dc.ColumnName == "DisposalDesc") continue;
                if (dc.ColumnName == "TotalAmt") continue;
                if (dc.ColumnName == personId.ToString()) continue;

                PersonTotal = PersonTotal + Convert.ToDecimal(gView.GetRowCellValue(gView.FocusedRowHandle, gView.Columns[dc.ColumnName]));
            }
            // Only TotalAmt of the focused row is written; the buyer cell itself is committed by
            // its editor.
            gView.SetRowCellValue(gView.FocusedRowHandle, gView.Columns["TotalAmt"], (TotalAmount + PersonTotal).ToString());
        }

        /// <summary>
        /// Builds the Section 21B grid: one row per seller/buyer pair with its stored amount and
        /// receipt number (0 and blank for a pair not stored yet).
        /// </summary>
        private void Generate_Section21B_View()
        {
            DataTable dt;
            DataRow dr;
            DsAgreement.Section21BRow row21B;

            // A new DataSet each time, so the columns and rows of the previous property do not
            // carry over.
            dsSection21BvirInfo = new DataSet();
            dt = dsSection21BvirInfo.Tables.Add("Section21BInfo");
            dt.Columns.Add("SPersonId", typeof(System.Int32));
            dt.Columns.Add("BPersonId", typeof(System.Int32));
            dt.Columns.Add("SellerName", typeof(System.String));
            dt.Columns.Add("BuyerName", typeof(System.String));
            // The defaults give a pair not stored yet an amount of 0 and an empty receipt number.
            dt.Columns.Add("Amt", typeof(System.Decimal)).DefaultValue = 0m;
            dt.Columns.Add("ReceiptNo", typeof(System.String)).DefaultValue = "";

            // With no property the table keeps its columns but has no rows.
            if (propertyId != 0)
            {
                // Rows run seller by seller, with every buyer under each seller. Example: 2
                // sellers and 3 buyers give 6 rows.
                foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                {
                    foreach (DsAgreement.BuyerRow buyerRow in dsBuyer.Buyer)
                    {
                        dr = dt.NewRow();
                        dr["SPersonId"] = sellerRow.PersonId;
                        dr["BPersonId"] = buyerRow.PersonId;
                        dr["SellerName"] = sellerRow.Name;
                        dr["BuyerName"] = buyerRow.Name;

                        // The generated Find method takes the buyer id before the seller id, in
                        // the order of its key.
                        row21B = dsSection21B.Section21B.FindByAgreeIdBPersonIdSPersonIdPropertyId(agreeId, buyerRow.PersonId, sellerRow.PersonId, propertyId);
                        if (row21B != null)
                        {
                            dr["Amt"] = row21B.Amt;
                            dr["ReceiptNo"] = row21B.ReceiptNo;
                        }
                        dt.Rows.Add(dr);
                    }
                }
            }

            // Pair amounts can be edited only in manual mode; in auto mode they come from the
            // recalculation after a save.
            this.colAmt.OptionsColumn.AllowEdit = !isAutoSection21B;
            this.colAmt.OptionsColumn.AllowFocus = !isAutoSection21B;

            gridControl2.DataSource = dsSection21BvirInfo;
            gridControl2.DataMember = "Section21BInfo";
        }

        /// <summary>
        /// Manual Section 21B: the total follows the pair amounts; the edited pair's value comes
        /// from the active editor text.
        /// </summary>
        private void rTextEdit21BAmt_EditValueChanged(object sender, EventArgs e)
        {
            decimal amount = 0;
            decimal total = 0;

            // In auto mode the total is typed and the pairs are derived from it, so nothing is
            // summed here.
            if (isAutoSection21B) return;

            try
            {
                amount = Convert.ToDecimal(this.gridControl2.FocusedView.ActiveEditor.Text);
            }
            catch
            {
                amount = 0;
            }
            DevExpress.XtraGrid.Views.Grid.GridView gView = this.gridControl2.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            DataTable dt = dsSection21BvirInfo.Tables["Section21BInfo"];
            // The stored amounts of all other rows are summed, and the editor's new text is added
            // for the edited row. Example: rows of 500, 300 and 200, with the second changed to
            // 400, give a total of 1100.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i == gView.FocusedRowHandle) continue;
                total = total + Convert.ToDecimal(dt.Rows[i]["Amt"]);
            }
            this.txtSection21BAmt.Value = total + amount;
        }

        public frmDisposalPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the data under a wait cursor. The form becomes read-only when the caller marks it
        /// completed or the agreement is already completed in the database. isFirstLoad is held
        /// true throughout so the check box handlers do not fire.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            using (new WaitCursor(this))
            {
                isFirstLoad = true;

                // Property, buyers and sellers are read first, because both grids need them for
                // their columns and pairs.
                LoadPropertyId();
                GetBuyerInfo();
                GetSellerInfo();

                GetDisposalInfo();
                GetDisposalPersonInfo();
                Generate_Data_View();

                GetSection21BInfo();
                Generate_Section21B_View();

                xtraTabControl1.SelectedTabPageIndex = 0;

                // Either flag locks the form; the database check covers a caller that did not set
                // isCompleted.
                if (isCompleted || aInfo.Get_Agreement_IsCompleted(agreeId))
                {
                    this.chkIsAutoAportion.Enabled = false;
                    this.chkIsAutoSection21B.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.ActiveControl = this.btnClose;
                }
                else
                {
                    this.ActiveControl = this.btnSave;
                }
                isFirstLoad = false;
            }
            // The base OnLoad, which raises the Load event, runs only after the data is in place.
            base.OnLoad(e);
        }

        /// <summary>
        /// Re-reads the current property's stored rows and rebuilds both grids; buyers and sellers
        /// are not read again.
        /// </summary>
        private void ReloadProperty()
        {
            GetDisposalInfo();
            GetDisposalPersonInfo();
            Generate_Data_View();

            GetSection21BInfo();
            Generate_Section21B_View();
        }

        /// <summary>
        /// Reloads both tabs when another property is chosen. A value not found in the property
        /// list is ignored.
        /// </summary>
        private void cbPropertyId_EditValueChanged(object sender, EventArgs e)
        {
            int propertyId_C = 0;

            // Choosing the property already shown does nothing.
            propertyId_C = Convert.ToInt32(this.cbPropertyId.EditValue);

            if (propertyId_C != propertyId)
            {
                foreach (DsAgreement.Property2Row p2R in dsProperty.Property2)
                {
                    if (p2R.PropertyId == propertyId_C)
                    {
                        propertyId = propertyId_C;
                        // isFirstLoad keeps the check box changes made by LoadPropertyInfo from
                        // starting a mode switch and a save.
                        isFirstLoad = true;

                        LoadPropertyInfo(p2R);
                        ReloadProperty();

                        isFirstLoad = false;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks editing the description of the seven fixed lines, matched by their fixed text.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Any failure, such as no focused column or an empty cell, leaves the editor allowed.
            try
            {
                if (this.gridView1.FocusedColumn.FieldName == "DisposalDesc")
                {
                    string disposalDesc = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "DisposalDesc").ToString();
                    switch (disposalDesc)
                    {
                        case "Disposal Price": e.Cancel = true; break;
                        case "Renovation Cost": e.Cancel = true; break;
                        case "Retaining Cost": e.Cancel = true; break;
                        case "Legal Fee": e.Cancel = true; break;
                        case "Sales Commission": e.Cancel = true; break;
                        case "Administration Fee": e.Cancel = true; break;
                        case "Stamp Duty": e.Cancel = true; break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the message on the Save button and in the status bar, and switches to the tab
        /// holding the bad value: 0 for the disposal lines, 1 for Section 21B.
        /// </summary>
        private void SetError(string message, int tabIndex)
        {
            this.errorProvider1.SetError(this.btnSave, message);
            this.barStatus.Caption = message;
            this.xtraTabControl1.SelectedTabPageIndex = tabIndex;
            btnSave.Focus();
        }

        /// <summary>
        /// Returns false and shows the message on the Save button when another user has saved since
        /// this session's TrackId, when a description is blank, or when an amount is negative.
        /// </summary>
        private bool ValidEntry()
        {
            decimal amount;

            // The previous error is cleared first, so a check that passes leaves no stale message.
            this.errorProvider1.SetError(this.btnSave, string.Empty);

            this.barStatus.Caption = string.Empty;

            // The agreement's stored TrackId must still equal the one held in frmMain.gTrackId;
            // otherwise someone else has saved in between.
            if (aInfo.GetAgreement_TrackId(agreeId) != frmMain.gTrackId)
            {
                this.errorProvider1.SetError(this.btnSave, "Error updating the record since the underlying data has been modified by others since the last time you retrieve it");
                btnClose.Focus();
                return false;
            }

            foreach (DataRow dr in dsDisposalvirInfo.Tables["DisposalInfo"].Rows)
            {
                // Rows removed by DeleteItem stay in the table in the Deleted state and are
                // skipped here and in the save.
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (Convert.ToString(dr["DisposalDesc"]).Trim().Length == 0)
                    {
                        SetError("Discription is blank. Save not allow.", 0);
                        return false;
                    }

                    // TotalAmt and every buyer column are checked; a value that cannot be
                    // converted, such as an empty cell, counts as 0 and passes.
                    foreach (DataColumn dcDisposal in dsDisposalvirInfo.Tables["DisposalInfo"].Columns)
                    {
                        if (dcDisposal.ColumnName == "AgreeId") continue;
                        if (dcDisposal.ColumnName == "PropertyId") continue;
                        if (dcDisposal.ColumnName == "DisposalId") continue;
                        if (dcDisposal.ColumnName == "DisposalDesc") continue;

                        try
                        {
                            amount = Convert.ToDecimal(dr[dcDisposal.ColumnName]);
                        }
                        catch
                        {
                            amount = 0;
                        }
                        if (amount < 0)
                        {
                            SetError("Amount is negative. Save not allow.", 0);
                            return false;
                        }
                    }
                }
            }

            // The Section 21B header fields and pair amounts are checked last and report on tab 1.
            if (this.txtSystemPercent.Value < 0 || this.txtCashPaymentAmt.Value < 0 || this.txtSection21BAmt.Value < 0)
            {
                SetError("Amount is negative. Save not allow.", 1);
                return false;
            }
            foreach (DataRow dr in dsSection21BvirInfo.Tables["Section21BInfo"].Rows)
            {
                if (Convert.ToDecimal(dr["Amt"]) < 0)
                {
                    SetError("Amount is negative. Save not allow.", 1);
                    return false;
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Asks for confirmation; the mode switch handlers call SaveRecord(false) after asking
            // their own question.
            SaveRecord(true);
        }

        /// <summary>
        /// Writes both tabs back to the database for the current property. The disposal lines are
        /// deleted and re-inserted in full; the Section 21B pairs are updated or added, and stored
        /// pairs that no longer belong to the agreement are deleted. The property's Section 21B
        /// fields are written too. GlobalFunction.Recalculate_DisposalPrice then splits the auto
        /// totals (lines by buyer portion, Section 21B by seller/buyer pair) or totals the manual
        /// amounts; the property and both tabs are reloaded and copied to the main window's rows.
        /// </summary>
        private void SaveRecord(bool haveQuestion)
        {
            // Created before the writes; it becomes the agreement's new TrackId in the finally
            // block.
            Guid oNewGuid = Guid.NewGuid();
            int disposalId = 0;
            string disposalDesc;
            decimal TotalAmt = 0;
            int personId = 0;
            int sPersonId = 0;
            int bPersonId = 0;
            DateTime section21BDate;

            if (agreeId == 0) return;
            if (propertyId == 0) return;
            if (isCompleted) return;

            // Validation runs before the question, so an invalid entry is rejected without asking.
            if (!ValidEntry()) return;

            if (haveQuestion)
            {
                if (MessageBox.Show("Save Record ?", "RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            section21BDate = this.dtSection21BDate.DateTime.Date;

            using (new WaitCursor(this))
            {
                // Every write below shares this one connection, which the finally block closes.
                OleDbConnection con = new OleDbConnection(Common.Configuration.MyConfiguration.ConnectionString);
                try
                {
                    con.Open();

                    // Delete then insert: lines removed in the grid disappear and lines added in
                    // the grid are stored, together with all their buyer rows.
                    aInfo.Delete_All_Disposal(agreeId, propertyId, con);

                    // The mode is stored here, so the recalculation after the connection closes
                    // works in the new mode.
                    aInfo.Update_Property_IsAutoAportionDisposal(agreeId, propertyId, isAutoAportionDisposal, con);

                    foreach (DataRow dr in dsDisposalvirInfo.Tables["DisposalInfo"].Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            disposalId = Convert.ToInt32(dr["DisposalId"]);
                            disposalDesc = Convert.ToString(dr["DisposalDesc"]).Trim();

                            try
                            {
                                TotalAmt = Convert.ToDecimal(dr["TotalAmt"]);
                            }
                            catch
                            {
                                TotalAmt = 0;
                            }
                            aInfo.AddNew_Disposal(agreeId, propertyId, disposalId, disposalDesc, TotalAmt, con);

                            // Each column left after the five fixed ones is a buyer column whose
                            // name parses as the PersonId.
                            foreach (DataColumn dcDisposal in dsDisposalvirInfo.Tables["DisposalInfo"].Columns)
                            {
                                if (dcDisposal.ColumnName == "AgreeId") continue;
                                if (dcDisposal.ColumnName == "PropertyId") continue;
                                if (dcDisposal.ColumnName == "DisposalId") continue;
                                if (dcDisposal.ColumnName == "DisposalDesc") continue;
                                if (dcDisposal.ColumnName == "TotalAmt") continue;

                                personId = Convert.ToInt32(dcDisposal.ColumnName);

                                try
                                {
                                    TotalAmt = Convert.ToDecimal(dr[dcDisposal.ColumnName]);
                                }
                                catch
                                {
                                    TotalAmt = 0;
                                }
                                // TotalAmt is reused here to hold the buyer's amount.
                                aInfo.AddNew_DisposalPerson(agreeId, propertyId, disposalId, personId, TotalAmt, con);
                            }
                        }
                    }

                    // Section 21B
                    aInfo.Update_Property_Section21BInfo(agreeId, propertyId, this.txtSystemPercent.Value, section21BDate, this.txtCashPaymentAmt.Value,
                        this.txtSection21BAmt.Value, isAutoSection21B, this.chkSection21BShowInForm.Checked, con);

                    foreach (DsAgreement.Section21BRow row21B in dsSection21B.Section21B)
                    {
                        // Matching uses DataTable.Select on the two integer ids, so the filter
                        // text needs no quoting.
                        if (dsSection21BvirInfo.Tables["Section21BInfo"].Select(string.Format("SPersonId = {0} AND BPersonId = {1}", row21B.SPersonId, row21B.BPersonId)).Length == 0)
                        {
                            aInfo.Delete_Section21B(agreeId, propertyId, row21B.SPersonId, row21B.BPersonId, con);
                        }
                    }

                    foreach (DataRow dr in dsSection21BvirInfo.Tables["Section21BInfo"].Rows)
                    {
                        sPersonId = Convert.ToInt32(dr["SPersonId"]);
                        bPersonId = Convert.ToInt32(dr["BPersonId"]);

                        // dsSection21B still holds the rows read before this save, so a pair read
                        // then is updated and any other pair is inserted.
                        if (dsSection21B.Section21B.FindByAgreeIdBPersonIdSPersonIdPropertyId(agreeId, bPersonId, sPersonId, propertyId) != null)
                            aInfo.Update_Section21B(agreeId, propertyId, sPersonId, bPersonId, Convert.ToDecimal(dr["Amt"]), Convert.ToString(dr["ReceiptNo"]).Trim(), con);
                        else
                            aInfo.AddNew_Section21B(agreeId, propertyId, sPersonId, bPersonId, Convert.ToDecimal(dr["Amt"]), Convert.ToString(dr["ReceiptNo"]).Trim(), con);
                    }
                }
                finally
                {
                    // As in frmAcquisetionPrice, a new TrackId is written and adopted whether or
                    // not the writes above completed.
                    if (aInfo.Update_Agreement_TrackId(agreeId, oNewGuid.ToString()))
                    {
                        frmMain.gTrackId = oNewGuid.ToString();
                    }
                    con.Close();
                }

                // Runs after the connection is closed and works on the stored rows, so it sees
                // everything written above.
                GlobalFunction.Recalculate_DisposalPrice(agreeId);

                // Merge replaces the cached Property2 rows by key, so LoadPropertyInfo gets the
                // values written by the recalculation.
                dsProperty.Merge(aInfo.GetRecord_Property_for_Pricing(agreeId, isShare).Property2);
                DsAgreement.Property2Row p2Row = dsProperty.Property2.FindByPropertyId(propertyId);
                // isFirstLoad stops the check box handlers while LoadPropertyInfo resets the
                // boxes.
                isFirstLoad = true;
                LoadPropertyInfo(p2Row);
                ReloadProperty();
                isFirstLoad = false;
                Update_PropertyRows(p2Row);

                string m_PropertyName = this.cbPropertyId.Text;

                this.barStatus.Caption = "Record saved for property - [" + m_PropertyName + "]";
            }
        }

        /// <summary>
        /// Copies the saved split modes and Section 21B fields into the main window's property
        /// rows, so it needs no reload.
        /// </summary>
        private void Update_PropertyRows(DsAgreement.Property2Row p2Row)
        {
            // A caller that supplied no dataset gets no update.
            if (dsProperty_FromMain == null) return;

            foreach (DsAgreement.PropertyRow r in dsProperty_FromMain.Property)
            {
                // Deleted rows are skipped because their values cannot be read or set; the loop
                // stops at the first match.
                if (r.RowState != DataRowState.Deleted && r.PropertyId == propertyId)
                {
                    r.IsAutoAportionDisposal = p2Row.IsAutoAportionDisposal;
                    r.IsAutoSection21B = p2Row.IsAutoSection21B;
                    r.SystemPercent = p2Row.SystemPercent;
                    if (p2Row.IsSection21BDateNull())
                        r.SetSection21BDateNull();
                    else
                        r.Section21BDate = p2Row.Section21BDate;
                    r.CashPaymentAmt = p2Row.CashPaymentAmt;
                    r.Section21BAmt = p2Row.Section21BAmt;
                    r.Section21BShowInForm = p2Row.Section21BShowInForm;
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes the current disposal line in memory only; the next save rewrites the table. The
        /// fixed lines 1 to 7 cannot be deleted.
        /// </summary>
        private void DeleteItem()
        {
            // Nothing is bound before the first grid build, and a completed agreement allows no
            // deletion.
            if (cm == null) return;
            if (isCompleted) return;

            if (cm.Position != -1)
            {
                DataRow dr = ((DataRowView)cm.Current).Row;
                if (dr == null) return;

                // Ids up to 7 are the fixed lines created in Generate_Data_View. Any other row is
                // only marked Deleted, so the save skips it and the rewrite leaves it out.
                if (Convert.ToInt32(dr["DisposalId"]) > 7)
                {
                    dr.Delete();
                }
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteItem();
            }
        }

        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Matches the error text DataTable gives for the DisposalDesc constraints; any other
            // error keeps the grid's default handling.
            if (e.ErrorText.Contains("Column 'DisposalDesc' is constrained to be unique."))
            {
                MessageBox.Show("Description is Duplicate", "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.ExceptionMode = ExceptionMode.Ignore;
            }
            else
            {
                if (e.ErrorText.Contains("Column 'DisposalDesc' does not allow nulls."))
                {
                    MessageBox.Show("Description is Blank", "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.ExceptionMode = ExceptionMode.Ignore;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        /// <summary>
        /// Switches the disposal split of the current property between auto and manual. The save
        /// stores the mode, splits or totals the lines accordingly and reloads the new layout.
        /// </summary>
        private void chkIsAutoAportion_CheckedChanged(object sender, EventArgs e)
        {
            // Set while code changes the box, so only a user click reaches the question.
            if (isFirstLoad) return;

            if (!ConfirmChangeMode(this.chkIsAutoAportion, isAutoAportionDisposal,
                isAutoAportionDisposal ? "Change auto aportion to manual aportion ?" : "Change manual aportion to auto aportion ?"))
                return;

            // Flipped only after both checks pass; SaveRecord then stores the mode and rebuilds
            // the grid in the new layout.
            isAutoAportionDisposal = !isAutoAportionDisposal;
            SaveRecord(false);
        }

        /// <summary>
        /// Switches the Section 21B split of the current property between auto (the total is split
        /// over the seller/buyer pairs) and manual (the total is the sum of the pairs). The save
        /// stores the new mode and splits or totals the pairs.
        /// </summary>
        private void chkIsAutoSection21B_CheckedChanged(object sender, EventArgs e)
        {
            if (isFirstLoad) return;

            if (!ConfirmChangeMode(this.chkIsAutoSection21B, isAutoSection21B,
                isAutoSection21B ? "Change auto Section 21B to manual ?" : "Change manual Section 21B to auto ?"))
                return;

            isAutoSection21B = !isAutoSection21B;
            SaveRecord(false);
        }

        /// <summary>
        /// Validates and asks before a mode change. On refusal the check box is put back without
        /// firing its handler again.
        /// </summary>
        private bool ConfirmChangeMode(CheckEdit chk, bool oldValue, string question)
        {
            // ValidEntry runs first, so a pending invalid value blocks the switch without asking
            // and its message stays shown.
            if (!ValidEntry() ||
                MessageBox.Show(question, "RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // isFirstLoad is raised around the revert, so the CheckedChanged handler returns
                // at once.
                isFirstLoad = true;
                chk.Checked = oldValue;
                isFirstLoad = false;
                return false;
            }
            return true;
        }
    }
}
