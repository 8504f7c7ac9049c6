/*
 * Lets a user enter, for each property of an agreement, the acquisition costs and the disposal
 * amounts received, with each amount split across the agreement's sellers in two grids built at
 * run time. On load and on each property change, the stored header rows and per-seller rows are
 * fetched and seeded with standard zero rows when missing. They are then pivoted into in-memory
 * tables with one column per seller and bound to the grids. An auto-apportion flag decides which
 * cells can be edited: in auto mode the total is typed and divided among the sellers by their
 * disposal portion, and in manual mode each seller's amount is typed and the total is summed.
 * Saving checks a shared track id, deletes the stored rows and inserts everything again from the
 * grid tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
    public partial class frmAcquisetionPrice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Guard flag. While it is true, chkIsAutoAportion_CheckedChanged returns at once, so code
        /// that sets the checkbox itself (loading, switching property, undoing a refused change)
        /// does not start the validate, save and recalculate sequence. Each such block sets it to
        /// true and then back to false.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Properties of the agreement that can be priced. Each property row carries its own
        /// auto-apportion flag, which is read on selection and written on save.
        /// </summary>
        private DsAgreement dsProperty = new DsAgreement();
        /// <summary>
        /// Sellers of the agreement. Their order sets the order of the person columns in both
        /// grids, and their PortionOfDisposal values drive every automatic split.
        /// </summary>
        private DsAgreement dsSeller = new DsAgreement();

        /// <summary>
        /// Stored acquisition header rows and their per-seller amounts for the selected property.
        /// Each fetch replaces them rather than merging, and LoadActualData_2_VirtualDataset pivots
        /// them into the grid table.
        /// </summary>
        private DsAgreement dsAcquisetion = new DsAgreement();
        private DsAgreement dsAcquisetionPerson = new DsAgreement();

        /// <summary>
        /// The same pair for disposal-received rows, pivoted by
        /// LoadActualData_2_VirtualDataset_Received into the second grid's table.
        /// </summary>
        private DsAgreement dsDisposalReceived = new DsAgreement();
        private DsAgreement dsDisposalReceivedPerson = new DsAgreement();

        /// <summary>
        /// agreeId, isShare and isCompleted are set by the caller before the form loads, because
        /// OnLoad reads them. A zero agreeId makes the build and save methods return early, and
        /// isCompleted makes the form read only.
        /// </summary>
        public int agreeId;
        public bool isShare;
        /// <summary>
        /// The selected property; 0 means none, and every fetch and build method returns early on
        /// it. isAutoAportionAcquisetion mirrors the selected property's flag and decides which
        /// grid cells can be edited.
        /// </summary>
        private int propertyId;
        private bool isAutoAportionAcquisetion;
        public bool isCompleted;

        /// <summary>
        /// Pivoted table bound to gridControl1. It has the fixed columns AgreeId, PropertyId,
        /// AcquisetionId, AcquisetionDesc and TotalAmt, plus one column per seller named by the
        /// PersonId text. The edit handlers, ValidEntry and SaveRecord all treat any column outside
        /// the fixed five as a person column and convert its name back to an int.
        /// </summary>
        private DataSet dsAcquisetionvirInfo = new DataSet();

        /// <summary>
        /// Same layout for gridControl2, with DisposalRId and DisposalRDesc as the id and
        /// description columns.
        /// </summary>
        private DataSet dsDisposalvirReceivedInfo = new DataSet();

        /// <summary>
        /// Binding position trackers over the two pivoted tables, fetched again each time a grid is
        /// rebuilt. DeleteItem reads the current acquisition row through cm and does nothing while
        /// cm is still null.
        /// </summary>
        private CurrencyManager cm;
        private CurrencyManager cmDisReceived;
        private AgreementInfo aInfo = new AgreementInfo();

        /// <summary>
        /// Computed in GetSellerInfo and shared by all the apportioning code. The seller with this
        /// OrderId absorbs the rounding remainder, and the portion total is the divisor of every
        /// split.
        /// </summary>
        private int minSellerOrderId;
        private decimal totalPortionOfDisposal;

        /// <summary>
        /// Binds the property lookup and selects the first property. propertyId is assigned before
        /// EditValue, so cbPropertyId_EditValueChanged sees no change and does not reload. With no
        /// properties, propertyId keeps its prior value (0 on first load) and the later fetches
        /// return early.
        /// </summary>
        private void LoadPropertyId()
        {
            dsProperty = aInfo.GetRecord_Property_for_Pricing(agreeId, isShare);

            this.cbPropertyId.Properties.DataSource = dsProperty.Property2;
            this.cbPropertyId.Properties.DisplayMember = "PropertyName";
            this.cbPropertyId.Properties.ValueMember = "PropertyId";

            if (dsProperty.Property2.Count > 0)
            {
                propertyId = dsProperty.Property2[0].PropertyId;
                isAutoAportionAcquisetion = dsProperty.Property2[0].IsAutoAportionAcquisetion;
                
                // Both of these assignments run while isFirstLoad is true during OnLoad, so
                // setting the checkbox here does not start a mode switch.
                this.cbPropertyId.EditValue = propertyId;
                this.chkIsAutoAportion.Checked = isAutoAportionAcquisetion;
            }
        }

        /// <summary>
        /// Loads the sellers and derives the two apportioning values from them. DataTable.Compute
        /// returns DBNull when no row matches, and that is mapped to 0. The casts rely on
        /// PortionOfDisposal being decimal and OrderId being int. Example: portions 40, 35 and 25
        /// with OrderIds 2, 3 and 5 give a total of 100 and a minimum of 2.
        /// </summary>
        private void GetSellerInfo()
        {
            dsSeller = new DsAgreement();
            dsSeller = aInfo.GetRecord_Seller(agreeId);

            // The filter is built from the int agreeId, for example AgreeId = 12, so it needs no
            // quoting.
            object result = dsSeller.Seller.Compute("SUM(PortionOfDisposal)", "AgreeId = " + agreeId.ToString());
            totalPortionOfDisposal = (result is DBNull) ? 0 : (decimal)result;

            object result2 = dsSeller.Seller.Compute("MIN(OrderId)", "AgreeId = " + agreeId.ToString());
            minSellerOrderId = (result2 is DBNull) ? 0 : (int)result2;
        }

        /// <summary>
        /// Resets to an empty typed dataset before the zero check. With no property selected, later
        /// code therefore sees empty tables instead of the previous property's rows.
        /// </summary>
        private void GetDisposalReceivedInfo()
        {
            dsDisposalReceived = new DsAgreement();

            if (propertyId == 0) return;
            dsDisposalReceived = aInfo.GetRecord_DisposalReceived(agreeId, propertyId);
        }

        /// <summary>
        /// Same reset-then-fetch pattern for the per-seller disposal amounts.
        /// </summary>
        private void GetDisposalReceivedPersonInfo()
        {
            dsDisposalReceivedPerson = new DsAgreement();

            if (propertyId == 0) return;
            dsDisposalReceivedPerson = aInfo.GetRecord_DisposalReceivedPerson(agreeId, propertyId);
        }

        /// <summary>
        /// Rebuilds gridView2's columns from scratch: description, total, then one column per
        /// seller in seller order, and binds the new pivoted table. Clearing the columns and
        /// repository items first drops the editors, and their handlers, from the previous build.
        /// It must run after dsProperty and dsSeller are loaded, and before
        /// LoadActualData_2_VirtualDataset_Received, which fills the table created here.
        /// </summary>
        private void Generate_VirtualDataset_Received()
        {
            dsDisposalvirReceivedInfo = GlobalFunction.CreateDataSet_DisposalReceivedInfo(dsProperty, dsSeller);

            int i = 0;
            #region GridView2
            this.gridView2.Columns.Clear();
            this.gridControl2.RepositoryItems.Clear();

            DevExpress.XtraGrid.Columns.GridColumn col;
            DevExpress.XtraGrid.Columns.GridColumn col1;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit;

            col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            rTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            // The total column is added before the description column, so Columns[0] below is the
            // total column even though it is shown second (VisibleIndex 1). Person columns then
            // sit at index 2 onward, matching i.
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col });
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rTextEdit });

            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col1 });
            // The total column can take focus only in auto mode, the mode in which it can be
            // edited. Person columns get the opposite setting below.
            this.gridView2.Columns[i].OptionsColumn.TabStop = isAutoAportionAcquisetion;
            this.gridView2.Columns[i].OptionsColumn.AllowFocus = isAutoAportionAcquisetion;

            col1.Caption = "Descripton";
            col1.FieldName = "DisposalRDesc";
            col1.Name = "DisposalRDesc";
            col1.Visible = true;
            col1.VisibleIndex = i;
            col1.Width = 250;
            // Disposal descriptions cannot be edited at all here, unlike the acquisition grid.
            col1.OptionsColumn.AllowEdit = false;

            i = i + 1;
            col.Caption = "Total Amount";
            col.ColumnEdit = rTextEdit;
            col.FieldName = "TotalAmt";
            col.Name = "TotalAmt";
            col.Visible = true;
            col.VisibleIndex = 1;
            col.Width = 100;
            col.OptionsFilter.AllowAutoFilter = false;
            col.OptionsFilter.AllowFilter = false;
            rTextEdit.AutoHeight = false;
            rTextEdit.Mask.EditMask = "n0";
            rTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rTextEdit.Name = "TotalAmount";
            rTextEdit.Mask.UseMaskAsDisplayFormat = true;
            // Read-only state and the recalculating handler follow the mode. In auto mode the
            // typed total is split among sellers; in manual mode the total is derived from the
            // seller amounts.
            rTextEdit.ReadOnly = !isAutoAportionAcquisetion;
            if (isAutoAportionAcquisetion)
            {
                rTextEdit.EditValueChanged += new System.EventHandler(this.rTextEditRTotalAmt_EditValueChanged);
            }

            // One column per seller. FieldName and Name are the PersonId text, which must match
            // the column names GlobalFunction.CreateDataSet_DisposalReceivedInfo gives the table,
            // and which the person handler parses back to an int.
            foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
            {
                i = i + 1;
                DevExpress.XtraGrid.Columns.GridColumn col2;
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit2;

                col2 = new DevExpress.XtraGrid.Columns.GridColumn();
                rTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col2 });
                this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rTextEdit2 });
                this.gridView2.Columns[i].OptionsColumn.TabStop = !isAutoAportionAcquisetion;
                this.gridView2.Columns[i].OptionsColumn.AllowFocus = !isAutoAportionAcquisetion;

                col2.Caption = dr.Name;
                col2.ColumnEdit = rTextEdit2;
                col2.FieldName = dr.PersonId.ToString();
                col2.Name = dr.PersonId.ToString();
                col2.Visible = true;
                col2.VisibleIndex = i;
                col2.Width = 100;
                col2.OptionsFilter.AllowAutoFilter = false;
                col2.OptionsFilter.AllowFilter = false;
                rTextEdit2.AutoHeight = false;
                rTextEdit2.Mask.EditMask = "n0";
                rTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                rTextEdit2.Name = dr.PersonId.ToString();
                rTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                rTextEdit2.ReadOnly = isAutoAportionAcquisetion;
                if (!isAutoAportionAcquisetion)
                {
                    rTextEdit2.EditValueChanged += new System.EventHandler(this.rTextEditRPersonAmt_EditValueChanged);
                }

            }
            #endregion

            // DataSource is assigned after the columns exist, so the grid binds to the prepared
            // column set rather than generating its own.
            gridControl2.DataSource = dsDisposalvirReceivedInfo;
            gridControl2.DataMember = "DisposalReceivedInfo";

            // Binding position for the disposal table, fetched after DataSource is set so that it
            // tracks the new table.
            cmDisReceived = (CurrencyManager)this.BindingContext[dsDisposalvirReceivedInfo, "DisposalReceivedInfo"];
        }

        /// <summary>
        /// Manual mode: recomputes the focused row's total as the value being typed plus the stored
        /// values of every other person column. The cell being edited is read from the active
        /// editor's text, because its new value is not in the row yet, and it is skipped in the
        /// loop by matching the focused column's Name. Example: two sellers at 300 and 200 and a
        /// third typed as 500 give a total of 1000.
        /// </summary>
        private void rTextEditRPersonAmt_EditValueChanged(object sender, EventArgs e)
        {
            decimal TotalAmount = 0;
            decimal PersonTotal = 0;
            int personId = 0;

            try
            {
                // Empty or unparsable text counts as 0. Masked n0 text with group separators, such
                // as 1,234, parses under the current culture.
                TotalAmount = Convert.ToDecimal(this.gridControl2.FocusedView.ActiveEditor.Text);
            }
            catch
            {
                TotalAmount = 0;
            }
            try
            {
                // The column Name holds the PersonId. A non-numeric name yields 0, and then no
                // column is skipped by that test.
                personId = Convert.ToInt32(this.gridView2.FocusedColumn.Name);
            }
            catch
            {
                personId = 0;
            }
            DevExpress.XtraGrid.Views.Grid.GridView gView = this.gridControl2.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            PersonTotal = 0;
            // Iterates the data table's columns, not the grid's, and looks each one up in the view
            // by name. Every data column outside the fixed five must therefore have a grid column
            // of the same name.
            foreach (DataColumn dc in dsDisposalvirReceivedInfo.Tables["DisposalReceivedInfo"].Columns)
            {
                if (dc.ColumnName == "AgreeId") continue;
                if (dc.ColumnName == "PropertyId") continue;
                if (dc.ColumnName == "DisposalRId") continue;
                if (dc.ColumnName == "DisposalRDesc") continue;
                if (dc.ColumnName == "TotalAmt") continue;
                if (dc.ColumnName == personId.ToString()) continue;

                PersonTotal = PersonTotal + Convert.ToDecimal(gView.GetRowCellValue(gView.FocusedRowHandle, gView.Columns[dc.ColumnName]));
            }
            gView.SetRowCellValue(gView.FocusedRowHandle, gView.Columns["TotalAmt"], (TotalAmount + PersonTotal).ToString());
        }

        /// <summary>
        /// Auto mode: splits the total being typed across the sellers by PortionOfDisposal over
        /// totalPortionOfDisposal and rounds each share to a whole number. The difference between
        /// the typed total and the sum of the rounded shares goes to the seller with the lowest
        /// OrderId. Example: a total of 100 over three equal portions gives 33 each, a sum of 99,
        /// so the first seller gets 34.
        /// </summary>
        private void rTextEditRTotalAmt_EditValueChanged(object sender, EventArgs e)
        {
            decimal portionOfDisposal = 0;

            decimal TotalAmount = 0;
            decimal amount = 0;
            decimal XTotalAmount = 0;

            int minpersonId = 0;
            decimal XminAmount = 0;
            try
            {
                TotalAmount = Convert.ToDecimal(this.gridControl2.FocusedView.ActiveEditor.Text);
            }
            catch
            {
                TotalAmount = 0;
            }

            DevExpress.XtraGrid.Views.Grid.GridView gView = this.gridControl2.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
            {
                portionOfDisposal = dr.PortionOfDisposal;

                try
                {
                    // Math.Round with no mode rounds halves to even, so 2.5 becomes 2. A zero
                    // portion total throws DivideByZeroException, which is caught here as a share
                    // of 0, so the whole total goes to the lowest-order seller through the
                    // remainder step.
                    amount = Math.Round((TotalAmount * portionOfDisposal) / totalPortionOfDisposal, 0);
                }
                catch
                {
                    amount = 0;
                }
                XTotalAmount = XTotalAmount + amount;

                // If several sellers share the lowest OrderId, the last one iterated gets the
                // remainder.
                if (dr.OrderId == minSellerOrderId)
                {
                    minpersonId = dr.PersonId;
                    XminAmount = amount;
                }
                gView.SetRowCellValue(gView.FocusedRowHandle, gView.Columns[dr.PersonId.ToString()], amount.ToString());
            }
            // The remainder is signed, because rounding up can make the shares exceed the total.
            // Example: a total of 5 over three equal portions gives 1.67 each, rounded to 2, a sum
            // of 6, so the lowest-order seller ends at 1.
            if (TotalAmount != XTotalAmount)
            {
                amount = XminAmount + (TotalAmount - XTotalAmount);
                gView.SetRowCellValue(gView.FocusedRowHandle, gView.Columns[minpersonId.ToString()], amount.ToString());
            }
        }

        /// <summary>
        /// Pivots the stored disposal rows into the grid table: one row per header, with each
        /// person row's Amt written into the column named by its PersonId. It does nothing unless
        /// both header and person rows exist. Every PersonId in the person rows must have a column
        /// in the table, because the DataRow indexer throws for an unknown column name.
        /// </summary>
        private void LoadActualData_2_VirtualDataset_Received()
        {
            if (dsDisposalReceived.DisposalReceived.Count == 0) return;
            if (dsDisposalReceivedPerson.DisposalReceivedPerson.Count == 0) return;

            foreach (DsAgreement.DisposalReceivedRow mDRR in dsDisposalReceived.DisposalReceived)
            {
                DataRow dr = dsDisposalvirReceivedInfo.Tables["DisposalReceivedInfo"].NewRow();
                dr["AgreeId"] = mDRR.AgreeId;
                dr["PropertyId"] = mDRR.PropertyId;
                dr["DisposalRId"] = mDRR.DisposalRId;

                // The description is looked up again by key in dsDisposalReceived, and a missing
                // key gives an empty string.
                dr["DisposalRDesc"] = GetDisposalRDesc(mDRR.DisposalRId);
                dr["TotalAmt"] = mDRR.TotalAmt;

                foreach (DsAgreement.DisposalReceivedPersonRow mDRPR in dsDisposalReceivedPerson.DisposalReceivedPerson)
                {
                    if (mDRR.DisposalRId == mDRPR.DisposalRId)
                    {
                        dr[mDRPR.PersonId.ToString()] = mDRPR.Amt;
                    }
                }
                dsDisposalvirReceivedInfo.Tables["DisposalReceivedInfo"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Same reset-then-fetch pattern as the disposal fetches, for the acquisition headers.
        /// </summary>
        private void GetAcquisetionInfo()
        {
            dsAcquisetion = new DsAgreement();

            if (propertyId == 0) return;
            dsAcquisetion = aInfo.GetRecord_Acquisetion(agreeId, propertyId);
        }

        private void GetAcquisetionPersonInfo()
        {
            dsAcquisetionPerson = new DsAgreement();

            if (propertyId == 0) return;
            dsAcquisetionPerson = aInfo.GetRecord_AcquisetionPerson(agreeId, propertyId);
        }

        /// <summary>
        /// Same pivot for acquisition rows into the AcquisetionInfo table. A person row is matched
        /// to its header by AcquisetionId alone, which is enough because both sets were fetched for
        /// the same agreement and property.
        /// </summary>
        private void LoadActualData_2_VirtualDataset()
        {
            if (dsAcquisetion.Acquisetion.Count == 0) return;
            if (dsAcquisetionPerson.AcquisetionPerson.Count == 0) return;

            foreach (DsAgreement.AcquisetionRow mDRR in dsAcquisetion.Acquisetion)
            {
                DataRow dr = dsAcquisetionvirInfo.Tables["AcquisetionInfo"].NewRow();
                dr["AgreeId"] = mDRR.AgreeId;
                dr["PropertyId"] = mDRR.PropertyId;
                dr["AcquisetionId"] = mDRR.AcquisetionId;

                dr["AcquisetionDesc"] = GetAcquisetionDesc(mDRR.AcquisetionId);
                dr["TotalAmt"] = mDRR.TotalAmt;

                foreach (DsAgreement.AcquisetionPersonRow mDRPR in dsAcquisetionPerson.AcquisetionPerson)
                {
                    if (mDRR.AcquisetionId == mDRPR.AcquisetionId)
                    {
                        dr[mDRPR.PersonId.ToString()] = mDRPR.Amt;
                    }
                }
                dsAcquisetionvirInfo.Tables["AcquisetionInfo"].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Makes sure stored disposal rows exist for the property, then builds and fills the second
        /// grid. With no header rows, it inserts the two standard items with ids 1 and 2 and zero
        /// totals, clears any leftover person rows, adds a zero row per seller per item and fetches
        /// again. With headers but no person rows, it adds a zero row per header per seller. With
        /// no agreement, property or sellers, it returns early and leaves the grid as it was.
        /// </summary>
        private void Generate_ReceivedData_View()
        {
            if (agreeId == 0) return;
            if (propertyId == 0) return;

            if (dsSeller.Seller.Count == 0) return;

            if (dsDisposalReceived.DisposalReceived.Count == 0)
            {
                using (new WaitCursor(this))
                {
                    aInfo.AddNew_DisposalReceived(agreeId, propertyId, 1, "Consideration for rights revoked or surrendered", 0);
                    aInfo.AddNew_DisposalReceived(agreeId, propertyId, 2, "Consideration of the use or exploit the property", 0);

                    // Person rows left over from earlier headers are removed, so only the freshly
                    // seeded zero rows remain for ids 1 and 2.
                    if (dsDisposalReceivedPerson.DisposalReceivedPerson.Count > 0)
                    {
                        aInfo.Delete_All_DisposalReceivedPerson(agreeId, propertyId);
                    }

                    if (dsSeller.Seller.Count > 0)
                    {
                        foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
                        {
                            aInfo.AddNew_DisposalReceivedPerson(agreeId, propertyId, 1, dr.PersonId, 0);
                            aInfo.AddNew_DisposalReceivedPerson(agreeId, propertyId, 2, dr.PersonId, 0);
                        }
                    }
                }
                // Fetches again so the datasets hold what was just inserted, because the pivot
                // below reads them.
                GetDisposalReceivedInfo();
                GetDisposalReceivedPersonInfo();
            }
            else
            {
                if (dsDisposalReceivedPerson.DisposalReceivedPerson.Count == 0)
                {
                    foreach (DsAgreement.DisposalReceivedRow dsRow in dsDisposalReceived.DisposalReceived)
                    {
                        foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
                        {
                            // One zero amount per header per seller, so every seller column has a
                            // stored value to pivot.
                            aInfo.AddNew_DisposalReceivedPerson(agreeId, propertyId, dsRow.DisposalRId, dr.PersonId, 0);
                        }
                    }
                    GetDisposalReceivedPersonInfo();
                }
            }
            
            // The build must come before the load, because it creates the table that the load adds
            // rows to.
            Generate_VirtualDataset_Received();
            LoadActualData_2_VirtualDataset_Received();
        }

        /// <summary>
        /// Primary-key lookup on agreement, item id and property in the fetched headers. It returns
        /// an empty string when the row is missing, which ValidEntry then rejects as a blank
        /// description.
        /// </summary>
        private string GetAcquisetionDesc(int disposalId)
        {
            DsAgreement.AcquisetionRow acquisetionRow = dsAcquisetion.Acquisetion.FindByAgreeIdAcquisetionIdPropertyId(agreeId, disposalId, propertyId);

            if (acquisetionRow == null) return "";
            return acquisetionRow.AcquisetionDesc;
        }

        /// <summary>
        /// Same lookup for disposal headers, with the same empty-string fallback.
        /// </summary>
        private string GetDisposalRDesc(int disposalRId)
        {
            DsAgreement.DisposalReceivedRow disposalReceivedRow = dsDisposalReceived.DisposalReceived.FindByAgreeIdDisposalRIdPropertyId(agreeId, disposalRId, propertyId);
            
            if (disposalReceivedRow == null) return "";

            return disposalReceivedRow.DisposalRDesc;
        }

        /// <summary>
        /// Same seeding as the disposal view, with seven standard acquisition items, ids 1 to 7.
        /// gridView1_ShowingEditor protects their descriptions and DeleteItem refuses to delete
        /// their ids. It is called on load, on property change and after a mode switch, each time
        /// after the acquisition and seller fetches it tests.
        /// </summary>
        private void Generate_Data_View()
        {
            if (agreeId == 0) return;
            if (propertyId == 0) return;

            if (dsSeller.Seller.Count == 0) return;

            if (dsAcquisetion.Acquisetion.Count == 0)
            {
                using (new WaitCursor(this))
                {
                    // The descriptions written here are the exact strings that
                    // gridView1_ShowingEditor matches, so a change must be made in both places.
                    aInfo.AddNew_Acquisetion(agreeId, propertyId, 1, "Acquisition Price", 0);
                    aInfo.AddNew_Acquisetion(agreeId, propertyId, 2, "Legal Fee", 0);
                    aInfo.AddNew_Acquisetion(agreeId, propertyId, 3, "Stamp Duty", 0);
                    aInfo.AddNew_Acquisetion(agreeId, propertyId, 4, "Commission Fee", 0);
                    aInfo.AddNew_Acquisetion(agreeId, propertyId, 5, "Compensation Received", 0);
                    aInfo.AddNew_Acquisetion(agreeId, propertyId, 6, "Insurance Compensation", 0);
                    aInfo.AddNew_Acquisetion(agreeId, propertyId, 7, "Deposit Forfeited", 0);

                    if (dsAcquisetionPerson.AcquisetionPerson.Count > 0)
                    {
                        aInfo.Delete_All_AcquisetionPerson(agreeId, propertyId);
                    }

                    if (dsSeller.Seller.Count > 0)
                    {
                        foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
                        {
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, 1, dr.PersonId, 0);
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, 2, dr.PersonId, 0);
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, 3, dr.PersonId, 0);
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, 4, dr.PersonId, 0);
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, 5, dr.PersonId, 0);
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, 6, dr.PersonId, 0);
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, 7, dr.PersonId, 0);
                        }
                    }
                }
                // Fetches again so that Generate_VirtualDataset and the pivot see the seeded rows.
                GetAcquisetionInfo();
                GetAcquisetionPersonInfo();
            }
            else
            {
                if (dsAcquisetionPerson.AcquisetionPerson.Count == 0)
                {
                    foreach (DsAgreement.AcquisetionRow dsRow in dsAcquisetion.Acquisetion)
                    {
                        foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
                        {
                            aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, dsRow.AcquisetionId, dr.PersonId, 0);
                        }
                    }
                    GetAcquisetionPersonInfo();
                }
            }

            Generate_VirtualDataset();
            LoadActualData_2_VirtualDataset();
        }

        /// <summary>
        /// Builds gridView1 like the disposal grid but with footer sums. The total column and each
        /// seller column show their Sum, and the description column shows the label Total through a
        /// custom summary. The description column can be edited here, so rows added through the top
        /// new-item row can be named.
        /// </summary>
        private void Generate_VirtualDataset()
        {
            dsAcquisetionvirInfo = GlobalFunction.CreateDataSet_AcquisetionInfo(dsProperty, dsSeller);
            int i = 0;
            #region GridView1
            this.gridView1.Columns.Clear();
            this.gridControl1.RepositoryItems.Clear();

            DevExpress.XtraGrid.Columns.GridColumn col;
            DevExpress.XtraGrid.Columns.GridColumn col1;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit;

            col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            rTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col });
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rTextEdit });

            // As in the disposal grid, index 0 is the total column because it was added first.
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col1 });
            this.gridView1.Columns[i].OptionsColumn.TabStop = isAutoAportionAcquisetion;
            this.gridView1.Columns[i].OptionsColumn.AllowFocus = isAutoAportionAcquisetion;

            col1.Caption = "Descripton";
            col1.FieldName = "AcquisetionDesc";
            col1.Name = "AcquisetionDesc";
            col1.Visible = true;
            col1.VisibleIndex = i;
            col1.Width = 150;
            col1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            col1.SummaryItem.DisplayFormat = "Total";

            i = i + 1;
            col.Caption = "Total Amount";
            col.ColumnEdit = rTextEdit;
            col.FieldName = "TotalAmt";
            col.Name = "TotalAmt";
            col.Visible = true;
            col.VisibleIndex = 1;
            col.Width = 100;
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            col.SummaryItem.DisplayFormat = "{0:n0}";
            col.OptionsFilter.AllowAutoFilter = false;
            col.OptionsFilter.AllowFilter = false;
            rTextEdit.AutoHeight = false;
            rTextEdit.Mask.EditMask = "n0";
            rTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rTextEdit.Name = "TotalAmount";
            rTextEdit.Mask.UseMaskAsDisplayFormat = true;
            rTextEdit.ReadOnly = !isAutoAportionAcquisetion;
            if (isAutoAportionAcquisetion)
            {
                // The handler is attached only in auto mode. In manual mode the total column is
                // read-only and its value comes from rTextEditPersonAmt_EditValueChanged.
                rTextEdit.EditValueChanged += new System.EventHandler(this.rTextEditTotalAmt_EditValueChanged);
            }

            // Person columns in seller order. Their names go back into SaveRecord as PersonId
            // values through Convert.ToInt32.
            foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
            {
                i = i + 1;
                DevExpress.XtraGrid.Columns.GridColumn col2;
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit2;

                col2 = new DevExpress.XtraGrid.Columns.GridColumn();
                rTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col2 });
                this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rTextEdit2 });
                this.gridView1.Columns[i].OptionsColumn.TabStop = !isAutoAportionAcquisetion;
                this.gridView1.Columns[i].OptionsColumn.AllowFocus = !isAutoAportionAcquisetion;

                col2.Caption = dr.Name;
                col2.ColumnEdit = rTextEdit2;
                col2.FieldName = dr.PersonId.ToString();
                col2.Name = dr.PersonId.ToString();
                col2.Visible = true;
                col2.VisibleIndex = i;
                col2.Width = 100;
                col2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                col2.SummaryItem.DisplayFormat = "{0:n0}";
                col2.OptionsFilter.AllowAutoFilter = false;
                col2.OptionsFilter.AllowFilter = false;
                rTextEdit2.AutoHeight = false;
                rTextEdit2.Mask.EditMask = "n0";
                rTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                rTextEdit2.Name = dr.PersonId.ToString();
                rTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                rTextEdit2.ReadOnly = isAutoAportionAcquisetion;
                if (!isAutoAportionAcquisetion)
                {
                    rTextEdit2.EditValueChanged += new System.EventHandler(this.rTextEditPersonAmt_EditValueChanged);
                }
            }
            #endregion

            gridControl1.DataSource = dsAcquisetionvirInfo;
            gridControl1.DataMember = "AcquisetionInfo";

            // Position tracker over the new table, used by DeleteItem to find the current row.
            cm = (CurrencyManager)this.BindingContext[dsAcquisetionvirInfo, "AcquisetionInfo"];
        }

        /// <summary>
        /// Acquisition-grid counterpart of rTextEditRPersonAmt_EditValueChanged: the focused row's
        /// total becomes the typed value plus every other seller column of that row. It writes
        /// TotalAmt on each change of the editor value, so the total and its footer sum track the
        /// cell while the user types.
        /// </summary>
        private void rTextEditPersonAmt_EditValueChanged(object sender, EventArgs e)
        {
            decimal TotalAmount = 0;
            decimal PersonTotal = 0;
            int personId = 0;

            try
            {
                TotalAmount = Convert.ToDecimal(this.gridControl1.FocusedView.ActiveEditor.Text);
            }
            catch
            {
                TotalAmount = 0;
            }
            try
            {
                personId = Convert.ToInt32(this.gridView1.FocusedColumn.Name);
            }
            catch
            {
                personId = 0;
            }
            DevExpress.XtraGrid.Views.Grid.GridView gView = this.gridControl1.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            PersonTotal = 0;
            foreach (DataColumn dc in dsAcquisetionvirInfo.Tables["AcquisetionInfo"].Columns)
            {
                if (dc.ColumnName == "AgreeId") continue;
                if (dc.ColumnName == "PropertyId") continue;
                if (dc.ColumnName == "AcquisetionId") continue;
                if (dc.ColumnName == "AcquisetionDesc") continue;
                if (dc.ColumnName == "TotalAmt") continue;
                if (dc.ColumnName == personId.ToString()) continue;

                PersonTotal = PersonTotal + Convert.ToDecimal(gView.GetRowCellValue(gView.FocusedRowHandle, gView.Columns[dc.ColumnName]));
            }
            gView.SetRowCellValue(gView.FocusedRowHandle, gView.Columns["TotalAmt"], (TotalAmount + PersonTotal).ToString());
        }

        /// <summary>
        /// Acquisition-grid counterpart of rTextEditRTotalAmt_EditValueChanged. Example with
        /// portions 50, 30 and 20 and a typed total of 999: the shares 499.5, 299.7 and 199.8 round
        /// to 500, 300 and 200, a sum of 1000. The lowest-order seller's share is then lowered by
        /// 1.
        /// </summary>
        private void rTextEditTotalAmt_EditValueChanged(object sender, EventArgs e)
        {
            decimal portionOfDisposal = 0;

            decimal TotalAmount = 0;
            decimal amount = 0;
            decimal XTotalAmount=0;

            int minpersonId = 0;
            decimal XminAmount = 0;
            try
            {
                TotalAmount = Convert.ToDecimal(this.gridControl1.FocusedView.ActiveEditor.Text);
            }
            catch
            {
                TotalAmount = 0;
            }
            
            DevExpress.XtraGrid.Views.Grid.GridView gView = this.gridControl1.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
            {
                portionOfDisposal = dr.PortionOfDisposal;

                try
                {
                    amount = Math.Round((TotalAmount * portionOfDisposal) / totalPortionOfDisposal, 0);
                }
                catch
                {
                    amount = 0;
                }
                XTotalAmount = XTotalAmount + amount;

                if (dr.OrderId == minSellerOrderId)
                {
                    minpersonId = dr.PersonId;
                    XminAmount = amount;
                }
                gView.SetRowCellValue(gView.FocusedRowHandle, gView.Columns[dr.PersonId.ToString()], amount.ToString());
            }
            if (TotalAmount != XTotalAmount)
            {
                amount = XminAmount + (TotalAmount - XTotalAmount);
                gView.SetRowCellValue(gView.FocusedRowHandle, gView.Columns[minpersonId.ToString()], amount.ToString());
            }
        }

        public frmAcquisetionPrice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads everything in dependency order: the property list (which sets propertyId), the
        /// sellers (portion total and lowest order), the acquisition rows and their grid, then the
        /// disposal rows and their grid. isFirstLoad stays true throughout, so setting the checkbox
        /// does not start a mode switch. base.OnLoad is called last, so Load event subscribers see
        /// the filled form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            using (new WaitCursor(this))
            {
                isFirstLoad = true;

                LoadPropertyId();
                GetSellerInfo();
                
                GetAcquisetionInfo();
                GetAcquisetionPersonInfo();
                Generate_Data_View();

                GetDisposalReceivedInfo();
                GetDisposalReceivedPersonInfo();
                Generate_ReceivedData_View();

                xtraTabControl1.SelectedTabPageIndex = 0;

                // The form becomes read only when the caller says the agreement is completed or,
                // failing that, when the stored agreement says so. In both cases the save button
                // and the mode checkbox are disabled.
                if (isCompleted)
                {
                    this.chkIsAutoAportion.Enabled = false;
                    this.btnSave.Enabled = false;
                    this.ActiveControl = this.btnClose;
                }
                else
                {
                    if (aInfo.Get_Agreement_IsCompleted(agreeId))
                    {
                        this.chkIsAutoAportion.Enabled = false;
                        this.btnSave.Enabled = false;
                        this.ActiveControl = this.btnClose;
                    }
                    else
                    {
                        this.ActiveControl = this.btnSave;
                    }
                }
                isFirstLoad = false;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Reloads both grids when a different property is chosen. A null EditValue converts to 0.
        /// The new id is adopted only if it appears in the property list. The checkbox is set under
        /// the isFirstLoad guard, so it follows the property's stored flag without starting a mode
        /// switch. Unsaved grid edits for the previous property are lost, because the tables are
        /// rebuilt from storage.
        /// </summary>
        private void cbPropertyId_EditValueChanged(object sender, EventArgs e)
        {
            int propertyId_C = 0;

            propertyId_C = Convert.ToInt32(this.cbPropertyId.EditValue);

            if (propertyId_C != propertyId)
            {
                foreach (DsAgreement.Property2Row p2R in dsProperty.Property2)
                {
                    if (p2R.PropertyId == propertyId_C)
                    {
                        propertyId = Convert.ToInt32(this.cbPropertyId.EditValue);
                        isFirstLoad = true;

                        isAutoAportionAcquisetion = p2R.IsAutoAportionAcquisetion;
                        this.chkIsAutoAportion.Checked = p2R.IsAutoAportionAcquisetion;

                        GetAcquisetionInfo();
                        GetAcquisetionPersonInfo();
                        Generate_Data_View();

                        GetDisposalReceivedInfo();
                        GetDisposalReceivedPersonInfo();
                        Generate_ReceivedData_View();

                        isFirstLoad = false;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks editing of the description cell on the seven standard rows, which are matched by
        /// their text, while other descriptions stay editable. Any exception, such as a null cell
        /// value on the new-item row, is swallowed and the editor is shown.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.gridView1.FocusedColumn.FieldName == "AcquisetionDesc")
                {
                    string acquisetionDesc = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "AcquisetionDesc").ToString(); ;
                    switch (acquisetionDesc)
                    {
                        case "Acquisition Price": e.Cancel = true; break;
                        case "Legal Fee": e.Cancel = true; break;
                        case "Stamp Duty": e.Cancel = true; break;
                        case "Commission Fee": e.Cancel = true; break;
                        case "Compensation Received": e.Cancel = true; break;
                        case "Insurance Compensation": e.Cancel = true; break;
                        case "Deposit Forfeited": e.Cancel = true; break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs before a save or a mode switch and clears earlier error marks first. The stored
        /// agreement track id must equal frmMain.gTrackId, the id this session last read or wrote;
        /// otherwise another save has changed the agreement and the check fails. Then each
        /// acquisition row that is not deleted needs a description, and amounts must not be
        /// negative. Only TotalAmt is checked in auto mode and only the seller columns in manual
        /// mode, matching which cells can be edited.
        /// </summary>
        private bool ValidEntry()
        {
            decimal amount;
            decimal nAmount;

            this.errorProvider1.SetError(this.btnSave, string.Empty);

            this.barStatus.Caption = string.Empty;

            if (aInfo.GetAgreement_TrackId(agreeId) != frmMain.gTrackId)
            {
                this.errorProvider1.SetError(this.btnSave, "Error updating the record since the underlying data has been modified by others since the last time you retrieve it");
                btnClose.Focus();
                return false;
            }

            foreach (DataRow dr in dsAcquisetionvirInfo.Tables["AcquisetionInfo"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (Convert.ToString(dr["AcquisetionDesc"]).Trim().Length == 0)
                    {
                        this.errorProvider1.SetError(this.btnSave, "Discription is blank. Save not allow.");
                        this.barStatus.Caption = "Discription is blank. Save not allow.";
                        btnSave.Focus();
                        return false;
                    }

                    if (isAutoAportionAcquisetion)
                    {
                        try
                        {
                            // DBNull or unconvertible values count as 0, so empty cells pass.
                            amount = Convert.ToDecimal(dr["TotalAmt"]);
                        }
                        catch
                        {
                            amount = 0;
                        }
                        if (amount < 0)
                        {
                            this.errorProvider1.SetError(this.btnSave, "Amount is negative. Save not allow.");
                            this.barStatus.Caption = "Amount is negative. Save not allow.";
                            btnSave.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        foreach (DataColumn dcAcquisetion in dsAcquisetionvirInfo.Tables["AcquisetionInfo"].Columns)
                        {
                            if (dcAcquisetion.ColumnName == "AgreeId") continue;
                            if (dcAcquisetion.ColumnName == "PropertyId") continue;
                            if (dcAcquisetion.ColumnName == "AcquisetionId") continue;
                            if (dcAcquisetion.ColumnName == "AcquisetionDesc") continue;
                            if (dcAcquisetion.ColumnName == "TotalAmt") continue;

                            try
                            {
                                nAmount = Convert.ToDecimal(dr[dcAcquisetion.ColumnName]);
                            }
                            catch
                            {
                                nAmount = 0;
                            }
                            if (nAmount < 0)
                            {
                                this.errorProvider1.SetError(this.btnSave, "Amount is negative. Save not allow.");
                                this.barStatus.Caption = "Amount is negative. Save not allow.";
                                btnSave.Focus();
                                return false;
                            }
                        }
                    }
                }
            }

            // Disposal rows get the same amount checks but no description check, since their
            // descriptions cannot be edited.
            foreach (DataRow dr in dsDisposalvirReceivedInfo.Tables["DisposalReceivedInfo"].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    if (isAutoAportionAcquisetion)
                    {
                        try
                        {
                            amount = Convert.ToDecimal(dr["TotalAmt"]);
                        }
                        catch
                        {
                            amount = 0;
                        }
                        if (amount < 0)
                        {
                            this.errorProvider1.SetError(this.btnSave, "Amount is negative. Save not allow.");
                            this.barStatus.Caption = "Amount is negative. Save not allow.";
                            // Switches to the disposal tab so the failing grid is in view.
                            this.xtraTabControl1.SelectedTabPageIndex = 1;
                            btnSave.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        foreach (DataColumn dcDisRece in dsDisposalvirReceivedInfo.Tables["DisposalReceivedInfo"].Columns)
                        {
                            if (dcDisRece.ColumnName == "AgreeId") continue;
                            if (dcDisRece.ColumnName == "PropertyId") continue;
                            if (dcDisRece.ColumnName == "DisposalRId") continue;
                            if (dcDisRece.ColumnName == "DisposalRDesc") continue;
                            if (dcDisRece.ColumnName == "TotalAmt") continue;

                            try
                            {
                                nAmount = Convert.ToDecimal(dr[dcDisRece.ColumnName]);
                            }
                            catch
                            {
                                nAmount = 0;
                            }
                            if (nAmount < 0)
                            {
                                this.errorProvider1.SetError(this.btnSave, "Amount is negative. Save not allow.");
                                this.barStatus.Caption = "Amount is negative. Save not allow.";
                                this.xtraTabControl1.SelectedTabPageIndex = 1;
                                btnSave.Focus();
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveRecord(true);
        }

        /// <summary>
        /// Replaces the stored rows for the current property with the grid contents over one
        /// connection. It deletes all acquisition headers, writes the property's auto-apportion
        /// flag, inserts each row that is not deleted plus one person row per seller column, then
        /// does the same for disposal rows. haveQuestion false skips the confirmation; the mode
        /// switch uses it. A zero agreement or property, a completed agreement or failed validation
        /// saves nothing.
        /// </summary>
        private void SaveRecord(bool haveQuestion)
        {
            // A new track id is made per save, so the next ValidEntry compares against this value.
            Guid oNewGuid = Guid.NewGuid();
            int acquisetionId = 0;
            string acquisetionDesc;
            int disposalRId = 0;
            string disposalRDesc;
            decimal TotalAmt = 0;
            int personId = 0;

            if (agreeId == 0) return;
            if (propertyId == 0) return;
            if (isCompleted) return;

            if (!ValidEntry()) return;

            if (haveQuestion)
            {
                if (MessageBox.Show("Save Record ?", "Superior RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            using (new WaitCursor(this))
            {
                // The finally block runs even if a write throws, so the new track id is still
                // stored and the connection closed. gTrackId is updated only when the track id
                // update reports success, which keeps this session's next check in step with
                // storage.
                OleDbConnection con = new OleDbConnection(Common.Configuration.MyConfiguration.ConnectionString);
                try
                {
                    con.Open();

                    aInfo.Delete_All_Acquisetion(agreeId, propertyId, con);

                    // Writes the flag held in dsProperty for this property, which the mode switch
                    // has already updated.
                    foreach (DsAgreement.Property2Row p2Row in dsProperty.Property2)
                    {
                        if (p2Row.PropertyId == propertyId)
                        {
                            aInfo.Update_Property_IsAutoAportionAcquisetion(agreeId, p2Row.PropertyId, p2Row.IsAutoAportionAcquisetion, con);
                            break;
                        }
                    }

                    foreach (DataRow dr in dsAcquisetionvirInfo.Tables["AcquisetionInfo"].Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            acquisetionId = Convert.ToInt32(dr["AcquisetionId"]);
                            acquisetionDesc = Convert.ToString(dr["AcquisetionDesc"]).Trim();

                            try
                            {
                                TotalAmt = Convert.ToDecimal(dr["TotalAmt"]);
                            }
                            catch
                            {
                                TotalAmt = 0;
                            }
                            // Single quotes in the description are doubled before it is passed on.
                            aInfo.AddNew_Acquisetion(agreeId, propertyId, acquisetionId, acquisetionDesc.Replace("'", "''"), TotalAmt, con);

                            foreach (DataColumn dcAcquisetion in dsAcquisetionvirInfo.Tables["AcquisetionInfo"].Columns)
                            {
                                if (dcAcquisetion.ColumnName == "AgreeId") continue;
                                if (dcAcquisetion.ColumnName == "PropertyId") continue;
                                if (dcAcquisetion.ColumnName == "AcquisetionId") continue;
                                if (dcAcquisetion.ColumnName == "AcquisetionDesc") continue;
                                if (dcAcquisetion.ColumnName == "TotalAmt") continue;

                                // Every column beyond the fixed five is taken as a PersonId, so
                                // its name must be numeric.
                                personId = Convert.ToInt32(dcAcquisetion.ColumnName);

                                try
                                {
                                    TotalAmt = Convert.ToDecimal(dr[dcAcquisetion.ColumnName]);
                                }
                                catch
                                {
                                    TotalAmt = 0;
                                }
                                aInfo.AddNew_AcquisetionPerson(agreeId, propertyId, acquisetionId, personId, TotalAmt, con);
                            }

                        }
                    }

                    // Disposal rows follow the same delete-then-insert sequence on the same
                    // connection.
                    aInfo.Delete_All_DisposalReceived(agreeId, propertyId, con);

                    foreach (DataRow dr in dsDisposalvirReceivedInfo.Tables["DisposalReceivedInfo"].Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            disposalRId = Convert.ToInt32(dr["DisposalRId"]);
                            disposalRDesc = Convert.ToString(dr["DisposalRDesc"]).Trim();

                            try
                            {
                                TotalAmt = Convert.ToDecimal(dr["TotalAmt"]);
                            }
                            catch
                            {
                                TotalAmt = 0;
                            }
                            aInfo.AddNew_DisposalReceived(agreeId, propertyId, disposalRId, disposalRDesc.Replace("'", "''"), TotalAmt, con);

                            foreach (DataColumn dcDispR in dsDisposalvirReceivedInfo.Tables["DisposalReceivedInfo"].Columns)
                            {
                                if (dcDispR.ColumnName == "AgreeId") continue;
                                if (dcDispR.ColumnName == "PropertyId") continue;
                                if (dcDispR.ColumnName == "DisposalRId") continue;
                                if (dcDispR.ColumnName == "DisposalRDesc") continue;
                                if (dcDispR.ColumnName == "TotalAmt") continue;

                                personId = Convert.ToInt32(dcDispR.ColumnName);

                                try
                                {
                                    TotalAmt = Convert.ToDecimal(dr[dcDispR.ColumnName]);
                                }
                                catch
                                {
                                    TotalAmt = 0;
                                }
                                aInfo.AddNew_DisposalReceivedPerson(agreeId, propertyId, disposalRId, personId, TotalAmt, con);
                            }
                        }
                    }
                }
                finally
                {
                    if (aInfo.Update_Agreement_TrackId(agreeId, oNewGuid.ToString()))
                    {
                        frmMain.gTrackId = oNewGuid.ToString();
                    }
                    con.Close();
                }
                // The caption uses the lookup's display text, which is the property name.
                string m_PropertyName = this.cbPropertyId.Text;

                this.barStatus.Caption = "Record saved for property - [" + m_PropertyName + "]";
            }
        }

        /// <summary>
        /// Deletes the current acquisition row unless its AcquisetionId is one of the standard ids
        /// 1 to 7. DataRow.Delete marks a stored row as Deleted, which ValidEntry and SaveRecord
        /// skip, and removes a newly added row outright. Storage changes only at the next save,
        /// which deletes all rows and inserts the rest again.
        /// </summary>
        private void DeleteItem()
        {
            if (cm == null) return;
            if (isCompleted) return;

            if (cm.Position != -1)
            {
                DataRow dr = ((DataRowView)cm.Current).Row;
                if (dr == null) return;

                if (Convert.ToInt32(dr["AcquisetionId"]) != 1 &&
                    Convert.ToInt32(dr["AcquisetionId"]) != 2 &&
                    Convert.ToInt32(dr["AcquisetionId"]) != 3 &&
                    Convert.ToInt32(dr["AcquisetionId"]) != 4 &&
                    Convert.ToInt32(dr["AcquisetionId"]) != 5 &&
                    Convert.ToInt32(dr["AcquisetionId"]) != 6 &&
                    Convert.ToInt32(dr["AcquisetionId"]) != 7)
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

        /// <summary>
        /// Turns two ADO.NET constraint messages on AcquisetionDesc, a duplicate under a unique
        /// constraint and a null, into plain message boxes. It sets the mode to Ignore instead of
        /// the grid's default handling, and any other row error keeps the default handling. The
        /// match is on message text, so it depends on that exact wording and column name.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            if (e.ErrorText.Contains("Column 'AcquisetionDesc' is constrained to be unique."))
            {
                MessageBox.Show("Description is Duplicate", "Superior RPGT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.ExceptionMode = ExceptionMode.Ignore;
            }
            else
            {
                if (e.ErrorText.Contains("Column 'AcquisetionDesc' does not allow nulls."))
                {
                    MessageBox.Show("Description is Blank", "Superior RPGT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.ExceptionMode = ExceptionMode.Ignore;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches the selected property between auto and manual apportioning. The current grids
        /// must validate first. A refusal, by validation or by answering No, puts the checkbox back
        /// under the isFirstLoad guard so this handler does not run again. On Yes, the grids are
        /// saved without a second question, the flag is stored, the amounts are recalculated in
        /// storage and both grids are rebuilt from the fetched rows.
        /// </summary>
        private void chkIsAutoAportion_CheckedChanged(object sender, EventArgs e)
        {
            if (isFirstLoad) return;
            if (!ValidEntry())
            {
                isFirstLoad = true;
                this.chkIsAutoAportion.Checked = isAutoAportionAcquisetion;
                isFirstLoad = false;
                return;
            }

            // isAutoAportionAcquisetion still holds the old mode here, while the checkbox already
            // shows the new one.
            if (isAutoAportionAcquisetion)
            {
                if (MessageBox.Show("Change auto aportion to manual aportion ?", "Superior RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    isFirstLoad = true;
                    this.chkIsAutoAportion.Checked = true;
                    isFirstLoad = false;
                    return;
                }

                // The save runs before the flag changes, so current edits are stored under the old
                // mode and the recalculation starts from them.
                SaveRecord(false);
                isFirstLoad = true;

                DsAgreement.Property2Row p2Row = dsProperty.Property2.FindByPropertyId(propertyId);
                if (p2Row != null)
                {
                    isAutoAportionAcquisetion = false;
                    p2Row.IsAutoAportionAcquisetion = isAutoAportionAcquisetion;
                    aInfo.Update_Property_IsAutoAportionAcquisetion(agreeId, propertyId, isAutoAportionAcquisetion);
                    
                    // Manual mode derives totals from seller amounts, so the stored totals are
                    // recomputed as sums of the just-saved seller rows before fetching again.
                    Recalculate_To_ManualAportion();
                    
                    GetAcquisetionInfo();
                    GetAcquisetionPersonInfo();
                    Generate_Data_View();

                    GetDisposalReceivedInfo();
                    GetDisposalReceivedPersonInfo();
                    Generate_ReceivedData_View();
                }
                isFirstLoad = false;
            }
            else
            {
                if (MessageBox.Show("Change manual aportion to auto aportion ?", "Superior RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    isFirstLoad = true;
                    this.chkIsAutoAportion.Checked = false;
                    isFirstLoad = false;
                    return;
                }

                SaveRecord(false);
                isFirstLoad = true;
                DsAgreement.Property2Row p2Row = dsProperty.Property2.FindByPropertyId(propertyId);
                if (p2Row != null)
                {
                    isAutoAportionAcquisetion = true;
                    p2Row.IsAutoAportionAcquisetion = isAutoAportionAcquisetion;
                    aInfo.Update_Property_IsAutoAportionAcquisetion(agreeId, propertyId, isAutoAportionAcquisetion);

                    // Headers are fetched first because Recalculate_To_AutoAportion splits their
                    // stored TotalAmt. Person rows are fetched only afterwards, so the rebuilt
                    // grids show the recalculated shares.
                    GetAcquisetionInfo();
                    GetDisposalReceivedInfo();

                    Recalculate_To_AutoAportion();

                    GetAcquisetionPersonInfo();
                    Generate_Data_View();

                    GetDisposalReceivedPersonInfo();
                    Generate_ReceivedData_View();
                }
                isFirstLoad = false;
            }
        }

        /// <summary>
        /// Rewrites every stored seller amount from the header totals held in dsAcquisetion and
        /// dsDisposalReceived, using the same rounding and lowest-order remainder rule as the grid
        /// handlers. Example: a total of 1000 with portions 1 and 2 gives 333.33 and 666.67,
        /// rounded to 333 and 667. That sums to 1000, so no correction is written.
        /// </summary>
        private void Recalculate_To_AutoAportion()
        {
            decimal TotalAmount = 0;
            decimal amount = 0;
            decimal XTotalAmount;

            int minpersonId = 0;
            decimal XminAmount = 0;
            decimal portionOfDisposal = 0;

            if (agreeId == 0) return;
            if (propertyId == 0) return;

            OleDbConnection con = new OleDbConnection(Common.Configuration.MyConfiguration.ConnectionString);
            try
            {
                con.Open();

                foreach (DsAgreement.AcquisetionRow mAR in dsAcquisetion.Acquisetion)
                {
                    TotalAmount = mAR.TotalAmt;
                    // XTotalAmount restarts for each header. minpersonId and XminAmount are set
                    // again on every pass that meets the lowest-order seller.
                    XTotalAmount = 0;
                    foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
                    {
                        portionOfDisposal = dr.PortionOfDisposal;

                        try
                        {
                            amount = Math.Round((TotalAmount * portionOfDisposal) / totalPortionOfDisposal, 0);
                        }
                        catch
                        {
                            amount = 0;
                        }
                        XTotalAmount = XTotalAmount + amount;

                        if (dr.OrderId == minSellerOrderId)
                        {
                            minpersonId = dr.PersonId;
                            XminAmount = amount;
                        }
                        aInfo.Update_AcquisetionPerson_Amt(agreeId, propertyId, mAR.AcquisetionId, dr.PersonId, amount, con);
                    }
                    if (TotalAmount != XTotalAmount)
                    {
                        amount = XminAmount + (TotalAmount - XTotalAmount);
                        aInfo.Update_AcquisetionPerson_Amt(agreeId, propertyId, mAR.AcquisetionId, minpersonId, amount, con);
                    }
                }

                // Disposal headers get the same split and remainder correction as the acquisition
                // headers above.
                foreach (DsAgreement.DisposalReceivedRow mDRR in dsDisposalReceived.DisposalReceived)
                {
                    TotalAmount = mDRR.TotalAmt;
                    XTotalAmount = 0;
                    foreach (DsAgreement.SellerRow dr in dsSeller.Seller)
                    {
                        portionOfDisposal = dr.PortionOfDisposal;

                        try
                        {
                            amount = Math.Round((TotalAmount * portionOfDisposal) / totalPortionOfDisposal, 0);
                        }
                        catch
                        {
                            amount = 0;
                        }
                        XTotalAmount = XTotalAmount + amount;

                        if (dr.OrderId == minSellerOrderId)
                        {
                            minpersonId = dr.PersonId;
                            XminAmount = amount;
                        }
                        aInfo.Update_DisposalReceivedPerson_Amt(agreeId, propertyId, mDRR.DisposalRId, dr.PersonId, amount);
                    }
                    if (TotalAmount != XTotalAmount)
                    {
                        amount = XminAmount + (TotalAmount - XTotalAmount);
                        aInfo.Update_DisposalReceivedPerson_Amt(agreeId, propertyId, mDRR.DisposalRId, minpersonId, amount);
                    }
                }
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Fetches the stored rows that SaveRecord has just written and sets each header's TotalAmt
        /// to the sum of its seller amounts through DataTable.Compute. DBNull, meaning no person
        /// rows, is stored as 0. Example: seller amounts 120 and 80 under AcquisetionId 3 give a
        /// stored total of 200.
        /// </summary>
        private void Recalculate_To_ManualAportion()
        {
            object result;
            decimal totalAmount = 0;

            if (agreeId == 0) return;
            if (propertyId == 0) return;
            
            dsAcquisetion = new DsAgreement();
            dsAcquisetion = aInfo.GetRecord_Acquisetion(agreeId, propertyId);

            dsAcquisetionPerson = new DsAgreement();
            dsAcquisetionPerson = aInfo.GetRecord_AcquisetionPerson(agreeId, propertyId);

            OleDbConnection con = new OleDbConnection(Common.Configuration.MyConfiguration.ConnectionString);
            try
            {
                con.Open();

                foreach (DsAgreement.AcquisetionRow mAR in dsAcquisetion.Acquisetion)
                {
                    // The filter is built from the int id, for example AcquisetionId = 3.
                    result = dsAcquisetionPerson.AcquisetionPerson.Compute("SUM(Amt)", "AcquisetionId = " + mAR.AcquisetionId);
                    totalAmount = (result is DBNull) ? 0 : (decimal)result;

                    aInfo.Update_Acquisetion_TotalAmt(agreeId, propertyId, mAR.AcquisetionId, totalAmount, con);
                }

                dsDisposalReceived = new DsAgreement();
                dsDisposalReceived = aInfo.GetRecord_DisposalReceived(agreeId, propertyId);
            
                dsDisposalReceivedPerson = new DsAgreement();
                dsDisposalReceivedPerson = aInfo.GetRecord_DisposalReceivedPerson(agreeId, propertyId);

                foreach (DsAgreement.DisposalReceivedRow mDR in dsDisposalReceived.DisposalReceived)
                {
                    result = dsDisposalReceivedPerson.DisposalReceivedPerson.Compute("SUM(Amt)", "DisposalRId = " + mDR.DisposalRId);
                    totalAmount = (result is DBNull) ? 0 : (decimal)result;

                    aInfo.Update_DisposalReceived_TotalAmt(agreeId, propertyId, mDR.DisposalRId, totalAmount);
                }
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// The button and the Delete key in gridView1 share DeleteItem, so both honour the same
        /// protection of the standard rows.
        /// </summary>
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

    }
}
