/*
 * Event handlers on the main form for the seller list, the acquisition-price and report buttons,
 * loading an agreement, toggling its Completed state, layout and help. They share form-level
 * state: agreeId, isCompleted, isShare, gTrackId, the datasets dsProperty, dsBuyer and dsSeller,
 * the seller currency manager cmSeller, and the aInfo data-access object. Deleting or reordering
 * sellers sets the agreement's IsEditedSeller or IsEditedBuyer flags through aInfo, and the
 * acquisition-price and report buttons read those flags to decide whether frmProgressBar must
 * reprocess prices first. The report path runs in a fixed order: validate dates and portions,
 * warn, recalculate Section 21B, compare the stored TrackId with gTrackId, reprocess, then show
 * frmReport. Both agreement searches reset the form, reload the agreement and capture gTrackId and
 * isCompleted for these later checks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using Microsoft.Win32;
using RPGT.Common;

namespace RPGT
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region Acquisetion Method
        /// <summary>
        /// Opens the state settings dialog modally; the using block disposes it once the dialog
        /// closes.
        /// </summary>
        private void barBtnState_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmStateSetting obj = new frmStateSetting())
            {
                obj.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the acquisition price dialog only when an agreement is loaded and it has at least
        /// one property and one seller.
        /// </summary>
        private void btnAcquisetionPrice_Click(object sender, EventArgs e)
        {
            if (agreeId == 0)
                return;

            if (!haveProperty)
                return;

            if (!haveSeller)
                return;

            // When the agreement's IsEditedSeller flag is set, acquisition prices are reprocessed
            // through frmProgressBar before the price dialog opens, so the dialog shows figures
            // that match the current sellers.
            if (aInfo.GetAgreement_IsEditedSeller(agreeId))
            {
                using (frmProgressBar obj = new frmProgressBar())
                {
                    obj.agreeId = agreeId;
                    obj.needReProcessAcquisition = true;
                    // Only acquisition is reprocessed here; disposal is left alone because this
                    // button deals with the seller side.
                    obj.needReProcessDisposal = false;
                    obj.Package = frmProgressBar.Selection.For_AcquisitionPrice;

                    // If the progress dialog is cancelled or fails, the price dialog is not shown
                    // at all.
                    if (obj.ShowDialog(this) == DialogResult.OK)
                    {
                        using (frmAcquisetionPrice obj_02 = new frmAcquisetionPrice())
                        {
                            obj_02.isCompleted = isCompleted;
                            obj_02.agreeId = agreeId;

                            obj_02.isShare = isShare;
                            obj_02.ShowDialog(this);
                        }
                    }
                }
            }
            else
            {
                // No seller edits are pending, so the price dialog opens directly with the same
                // three settings.
                using (frmAcquisetionPrice obj = new frmAcquisetionPrice())
                {
                    obj.isCompleted = isCompleted;
                    obj.agreeId = agreeId;

                    obj.isShare = isShare;
                    obj.ShowDialog(this);
                }
            }
        }
        #endregion

        #region Seller
        /// <summary>
        /// Adding a seller is blocked when no agreement is loaded, when it is marked completed
        /// locally, or when ValidOnLine_IsCompleted returns true.
        /// </summary>
        private void btnAddSeller_Click(object sender, EventArgs e)
        {
            if (agreeId == 0)
                return;

            if (isCompleted)
                return;

            if (ValidOnLine_IsCompleted())
                return;

            // frmOption2 first asks whether the new seller is a person or a company; only an OK
            // result moves on to the seller form.
            using (frmOption2 obj = new frmOption2())
            {
                obj.Package = frmOption2.Selection.PersonalOrCompany;

                if (obj.ShowDialog(this) == DialogResult.OK)
                {
                    using (frmSeller obj_02 = new frmSeller())
                    {
                        obj_02.Package = frmSeller.Selection.Create;
                        obj_02.agreeId = agreeId;
                        obj_02.isShare = isShare;
                        obj_02.dsProperty = dsProperty;
                        // isOption1 picks a personal seller; any other choice made with OK creates
                        // a company seller.
                        obj_02.isPerson = obj.isOption1 ? true : false;
                        // The seller grid is reloaded only when the new seller is saved with OK.
                        if (obj_02.ShowDialog(this) == DialogResult.OK)
                            GetSellerInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Unlike add and delete, editing has no completed-state guard; isCompleted is passed to
        /// frmSeller instead.
        /// </summary>
        private void btnEditSeller_Click(object sender, EventArgs e)
        {
            if (cmSeller == null)
                return;

            // Position is -1 when the seller list is empty or nothing is selected, and then
            // nothing happens.
            if (cmSeller.Position != -1)
            {
                DsAgreement.SellerRow row = (DsAgreement.SellerRow)((DataRowView)cmSeller.Current).Row;
                if (row == null)
                    return;

                using (new WaitCursor(this))
                {
                    using (frmSeller obj_02 = new frmSeller())
                    {
                        obj_02.isCompleted = isCompleted;
                        obj_02.isShare = isShare;

                        obj_02.dsProperty = dsProperty;
                        obj_02.Package = frmSeller.Selection.Edit;
                        // The dialog gets the form's own dsSeller and cmSeller references plus the
                        // selected row's IsPerson value, not a separate copy of the row.
                        obj_02.Binding_Seller(dsSeller, cmSeller, row.IsPerson);

                        obj_02.agreeId = agreeId;
                        // GetSellerInfo is not called afterwards, so the grid relies on the bound
                        // dsSeller rather than a reload.
                        obj_02.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Deletion has the same guards as adding: a loaded seller list, an agreement not completed
        /// locally, and a false ValidOnLine_IsCompleted.
        /// </summary>
        private void btnDeleteSeller_Click(object sender, EventArgs e)
        {
            if (cmSeller == null)
                return;

            if (isCompleted)
                return;

            if (ValidOnLine_IsCompleted())
                return;

            if (cmSeller.Position != -1)
            {
                DsAgreement.SellerRow row = (DsAgreement.SellerRow)((DataRowView)cmSeller.Current).Row;
                if (row == null)
                    return;

                // The prompt shows the seller's name; answering No leaves the data untouched.
                if (MessageBox.Show(String.Format("Delete this Seller [{0}]?", row.Name), "Superior RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // The agreement flags and the grid change only when aInfo.Delete_Seller returns
                // true.
                if (aInfo.Delete_Seller(row.AgreeId, row.PersonId))
                {
                    // A Section 21B record depends on the seller split, so IsEditedBuyer is set
                    // and the next report run reprocesses disposal.
                    if (aInfo.Exist_Section21B_In_Agreement(agreeId))
                        aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);

                    // An acquisition record likewise depends on the sellers, so IsEditedSeller is
                    // set and the acquisition-price and report buttons reprocess acquisition next
                    // time.
                    if (aInfo.Exist_Acquisetion_In_Agreement(agreeId))
                        aInfo.Update_Agreement_IsEditedSeller(agreeId, true);

                    GetSellerInfo();
                }
            }
        }

        /// <summary>
        /// Double-clicking the grid runs the same path as the Edit button.
        /// </summary>
        private void gcSeller_DoubleClick(object sender, EventArgs e)
        {
            btnEditSeller.PerformClick();
        }

        /// <summary>
        /// Swaps the selected seller's OrderId with the one before it, both in dsSeller and through
        /// aInfo. For example, with the selected seller at 3 and the previous at 2, the row holding
        /// 2 becomes 3 and the selected row becomes 2.
        /// </summary>
        private void btnSellerUp_Click(object sender, EventArgs e)
        {
            bool blnSuccess = false;
            int currentOrderId = 0;
            int currentPersonId = 0;
            int preOrderId = 0;

            try
            {
                if (cmSeller == null)
                    return;

                // When no row is selected, currentOrderId stays 0 and the lookup below runs with
                // 0.
                if (cmSeller.Position != -1)
                {
                    DsAgreement.SellerRow row = (DsAgreement.SellerRow)((DataRowView)cmSeller.Current).Row;
                    if (row == null)
                        return;

                    currentOrderId = row.OrderId;
                    currentPersonId = row.PersonId;
                }

                // A result of 0 or less means no earlier seller exists (the selected one is
                // already first), and nothing changes.
                preOrderId = aInfo.Get_Seller_PreviousOrderId(agreeId, currentOrderId);
                if (preOrderId > 0)
                {
                    // Step one moves the previous seller to the current OrderId. Deleted rows are
                    // skipped because their fields can't be read.
                    foreach (DsAgreement.SellerRow row in dsSeller.Seller)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            if (row.OrderId == preOrderId)
                            {
                                row.OrderId = currentOrderId;
                                aInfo.Update_Seller_OrderId(agreeId, row.PersonId, currentOrderId);

                                blnSuccess = true;
                                break;
                            }
                        }
                    }
                }

                // After step one, two rows share currentOrderId, so step two also matches PersonId
                // to pick the selected seller and give it preOrderId.
                if (blnSuccess)
                {
                    foreach (DsAgreement.SellerRow row in dsSeller.Seller)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            if (row.OrderId == currentOrderId && row.PersonId == currentPersonId)
                            {
                                row.OrderId = preOrderId;
                                aInfo.Update_Seller_OrderId(agreeId, row.PersonId, preOrderId);
                                break;
                            }
                        }
                    }
                }//if (blnSuccess)
            }
            catch
            {
                // An exception ends the swap quietly; the finally block still runs and marks the
                // flags if step one already succeeded.
                return;
            }
            finally
            {
                // The flags are set only if a swap happened and the matching automatic
                // apportioning is in use, because only then do the stored amounts depend on seller
                // order.
                if (blnSuccess)
                {
                    if (aInfo.Exist_Acquisetion_In_Agreement(agreeId))
                    {
                        if (aInfo.GetProperty_HaveUseAutoAPortionAcquisetion(agreeId))
                        {
                            aInfo.Update_Agreement_IsEditedSeller(agreeId, true);
                        }
                    }

                    if (aInfo.Exist_Section21B_In_Agreement(agreeId))
                    {
                        if (aInfo.GetProperty_HaveUseAutoSection21B(agreeId))
                        {
                            aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of btnSellerUp_Click using the next OrderId. For example, with the selected
        /// seller at 2 and the next at 3, the row holding 3 becomes 2 and the selected row becomes
        /// 3.
        /// </summary>
        private void btnSellerDown_Click(object sender, EventArgs e)
        {
            bool blnSuccess = false;
            int currentOrderId = 0;
            int currentPersonId = 0;
            int nextOrderId = 0;


            try
            {
                if (cmSeller == null)
                    return;

                if (cmSeller.Position != -1)
                {
                    DsAgreement.SellerRow row = (DsAgreement.SellerRow)((DataRowView)cmSeller.Current).Row;
                    if (row == null)
                        return;

                    currentOrderId = row.OrderId;
                    currentPersonId = row.PersonId;
                }

                // A result of 0 or less means the selected seller is already last.
                nextOrderId = aInfo.Get_Seller_NextOrderId(agreeId, currentOrderId);
                if (nextOrderId > 0)
                {
                    foreach (DsAgreement.SellerRow row in dsSeller.Seller)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            if (row.OrderId == nextOrderId)
                            {
                                row.OrderId = currentOrderId;
                                aInfo.Update_Seller_OrderId(agreeId, row.PersonId, currentOrderId);

                                blnSuccess = true;
                                break;
                            }
                        }
                    }
                }

                if (blnSuccess)
                {
                    foreach (DsAgreement.SellerRow row in dsSeller.Seller)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            // PersonId is checked because, after the first loop, the next seller
                            // also carries currentOrderId.
                            if (row.OrderId == currentOrderId && row.PersonId == currentPersonId)
                            {
                                row.OrderId = nextOrderId;
                                aInfo.Update_Seller_OrderId(agreeId, row.PersonId, nextOrderId);
                                break;
                            }
                        }
                    }
                }//if (blnSuccess)
            }
            catch
            {
                return;
            }
            finally
            {
                // Same flag rules as in btnSellerUp_Click, run even after an early return or a
                // swallowed exception.
                if (blnSuccess)
                {
                    if (aInfo.Exist_Acquisetion_In_Agreement(agreeId))
                    {
                        if (aInfo.GetProperty_HaveUseAutoAPortionAcquisetion(agreeId))
                        {
                            aInfo.Update_Agreement_IsEditedSeller(agreeId, true);
                        }
                    }

                    if (aInfo.Exist_Section21B_In_Agreement(agreeId))
                    {
                        if (aInfo.GetProperty_HaveUseAutoSection21B(agreeId))
                        {
                            aInfo.Update_Agreement_IsEditedBuyer(agreeId, true);
                        }
                    }
                }
            }
        }
        #endregion

        #region Report Method
        /// <summary>
        /// Checks run in order, and the first failure shows a message and returns false. First
        /// every seller needs an acquired date, then each property needs a disposal date, plus an
        /// RPC date no later than the disposal date when isShare is set. No seller may be acquired
        /// after a disposal, and buyer ownership must add up to seller disposal.
        /// </summary>
        private bool ValidViewReport()
        {
            string strCaption;
            object amt_02;
            decimal amt_03 = 0;

            // This loop runs over all sellers before any property is checked, so the date
            // comparisons below never see a null acquired date.
            foreach (DsAgreement.SellerRow row_02 in dsSeller.Seller)
            {
                if (row_02.RowState != DataRowState.Deleted)
                {
                    if (row_02.IsAcquiredDateNull())
                    {
                        MessageBox.Show(String.Format("Acquired Date not assign for Seller : {0}. Generate Report not allow.", row_02.Name), "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            foreach (DsAgreement.PropertyRow row in dsProperty.Property)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Share properties are named by RealPropertyCompName and others by Title in
                    // every message below.
                    strCaption = (row.IsShare ? row.RealPropertyCompName : row.Title);
                    if (row.IsDisposalDateNull())
                    {
                        MessageBox.Show(String.Format("Disposal Date not assign for Property : {0}. Generate Report not allow.", strCaption), "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    if (isShare)
                    {
                        if (row.IsRPCDateNull())
                        {
                            MessageBox.Show(String.Format("RPC Date not assign for Property : {0}. Generate Report not allow.", strCaption), "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }

                        // DateTime.Compare greater than 0 means the RPC date falls after the
                        // disposal date, which blocks the report.
                        if (DateTime.Compare(row.RPCDate, row.DisposalDate) > 0)
                        {
                            MessageBox.Show(String.Format("Property : [{0}] Disposal Date is less then RPC Date. Generate Report not allow.", strCaption), "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }

                    foreach (DsAgreement.SellerRow row_02 in dsSeller.Seller)
                    {
                        if (row_02.RowState != DataRowState.Deleted)
                        {
                            // Each seller is checked against every property. An acquired date
                            // after the disposal date blocks the report.
                            if (DateTime.Compare(row_02.AcquiredDate, row.DisposalDate) > 0)
                            {
                                MessageBox.Show(String.Format("Property : [{0}] Disposal Date is less then Acquired Date for Seller : {1}. Generate Report not allow.", strCaption, row_02.Name), "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }

                            if (!row_02.IsAcquiredDateNull() && !row.IsRPCDateNull())
                            {
                                // An RPC date later than a seller's acquired date shows
                                // frmWarning1 but does not block; the warning can appear once per
                                // seller and property pair.
                                if (DateTime.Compare(row.RPCDate, row_02.AcquiredDate) > 0)
                                {
                                    using (frmWarning1 obj = new frmWarning1())
                                    {
                                        obj.ShowDialog(this);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Compute returns DBNull when no rows match the AgreeId filter, and that counts as 0.
            // For example, buyers at 0.5 and 0.5 total 1, which passes against a single seller at
            // 1.
            amt_02 = dsBuyer.Buyer.Compute("SUM(PortionOfOwnership)", String.Format("AgreeId = {0}", agreeId));
            decimal amt_01 = (amt_02 is DBNull ? 0 : (decimal)amt_02);

            amt_02 = dsSeller.Seller.Compute("SUM(PortionOfDisposal)", String.Format("AgreeId = {0}", agreeId));
            amt_03 = (amt_02 is DBNull ? 0 : (decimal)amt_02);

            // The totals must match exactly, as decimals; any difference blocks the report.
            if (amt_03 != amt_01)
            {
                MessageBox.Show("[Buyer] : Total Portion of Acquired is not equal to [Seller] : Total Portion of Disposed. Generate Report not allow.", "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the value under the local machine key converts to true;
        /// btnReport_Click shows frmWarning whenever this returns false.
        /// </summary>
        private bool ChkShowIRBPrtGuideLine2010()
        {
            // The key is opened read-only. A missing key, or a missing or unparsable value, counts
            // as false, so the guideline warning is shown.
            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Superior RPGT", false);
                if (regKey == null)
                    return false;

                return Convert.ToBoolean(regKey.GetValue("Not Show IRB Print Form Guide Line 2010"));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Recomputes the Section 21B amount for the first non-deleted pricing property with
        /// IsAutoSection21B set, splits it over every seller and buyer pair, and saves the results
        /// through aInfo on one shared OleDb connection. The property's Section 21B info is saved
        /// whether or not the amount was recalculated.
        /// </summary>
        private void Recalculate_21B_2or3Percent()
        {
            // These locals hide the form's dsBuyer and dsSeller fields, so the records loaded here
            // don't replace the datasets bound to the grids.
            DsAgreement dsBuyer = new DsAgreement();
            DsAgreement dsSeller = new DsAgreement();
            DsAgreement.Section21BRow row_02;

            decimal sellerPortionofDisposalTotal = 0;
            decimal buyerPortionofOwnershipTotal = 0;
            object amt_01, amt_02;

            decimal buyerPortionofOwnership = 0;
            decimal sellerPortionofDisposal = 0;
            decimal section21BAmt = 0;
            decimal calcSection21BAmt = 0;
            decimal distributedCalcSection21BAmt = 0;
            int buyerPersonId = 0;
            int sellerPersonId = 0;

            DsAgreement dsRate = new DsAgreement();
            decimal rate = 0;
            decimal disPriceAmount = 0;

            bool Malaysian_foreigner = false;
            bool Malaysian_MRResident = false;

            using (new WaitCursor(this))
            {
                // The connection is opened once and passed to every update below; the finally
                // block closes it even if an update throws.
                System.Data.OleDb.OleDbConnection objConnection = new System.Data.OleDb.OleDbConnection(Common.Configuration.MyConfiguration.ConnectionString);

                try
                {
                    objConnection.Open();

                    dsSeller = new DsAgreement();
                    dsSeller = aInfo.GetRecord_Seller(agreeId);

                    //sellerPortionofDisposalTotal
                    amt_01 = dsSeller.Seller.Compute("SUM(PortionOfDisposal)", String.Format("AgreeId = {0}", agreeId));
                    // A DBNull total (no sellers) counts as 0.
                    sellerPortionofDisposalTotal = (amt_01 is DBNull ? 0 : (decimal)amt_01);

                    dsBuyer = new DsAgreement();
                    dsBuyer = aInfo.GetRecord_Buyer(agreeId);

                    //buyerPortionofOwnershipTotal
                    amt_02 = dsBuyer.Buyer.Compute("SUM(PortionOfOwnership)", String.Format("AgreeId = {0}", agreeId));
                    buyerPortionofOwnershipTotal = (amt_02 is DBNull ? 0 : (decimal)amt_02);

                    // Properties come from GetRecord_Property_for_Pricing with isShare, not from
                    // the form's dsProperty.
                    foreach (DsAgreement.Property2Row row in aInfo.GetRecord_Property_for_Pricing(agreeId, isShare).Property2)
                    {
                        if (row.RowState != DataRowState.Deleted)
                        {
                            dsRate = new DsAgreement();
                            // dsRate holds this property's existing Section 21B rows; amounts are
                            // written only to pairs found there.
                            dsRate = aInfo.GetRecord_Section21B(agreeId, row.PropertyId);

                            disPriceAmount = aInfo.Get_DisposalPrice(agreeId, row.PropertyId);

                            // DateTime.MinValue stands for a missing Section 21B date when the
                            // property info is saved below.
                            DateTime section21BDate = (row.IsSection21BDateNull() ? DateTime.MinValue : row.Section21BDate);
                            if (row.IsAutoSection21B)
                            {
                                //if DisposalDate >= 01/01/2018 
                                if (row.DisposalDate >= DateTime.Parse("1 Jan 2018"))
                                {
                                    // A SystemPercent of 0 means the rate comes from the sellers;
                                    // any other value is used as the percentage directly.
                                    if (row.SystemPercent == 0)
                                    {
                                        foreach (DsAgreement.SellerRow seller in dsSeller.Seller)
                                        {
                                            if (seller.RowState != DataRowState.Deleted)
                                            {
                                                // A seller who is neither a citizen nor a permanent
                                                // resident marks the foreign flag; any citizen or
                                                // permanent resident marks the other flag.
                                                if (!seller.IsMalaysiaCitizen && !seller.IsPermanentResident)
                                                    Malaysian_foreigner = true;

                                                if (seller.IsMalaysiaCitizen && seller.IsPermanentResident)
                                                    Malaysian_MRResident = true;

                                                if (seller.IsMalaysiaCitizen && !seller.IsPermanentResident)
                                                    Malaysian_MRResident = true;

                                                if (!seller.IsMalaysiaCitizen && seller.IsPermanentResident)
                                                    Malaysian_MRResident = true;
                                            }
                                        }

                                        // Any foreign seller gives 7; only citizens or permanent
                                        // residents give 3; no non-deleted sellers gives 7. For
                                        // example, one citizen and one foreigner set both flags,
                                        // so the rate is 7.
                                        if (Malaysian_MRResident && Malaysian_foreigner)
                                            rate = 7;
                                        else if (Malaysian_MRResident)
                                            rate = 3;
                                        else
                                            rate = 7;
                                    }
                                    else
                                        rate = row.SystemPercent;

                                    // The rate is a percentage, so it is divided by 100. For
                                    // example, a disposal price of 500000 at rate 3 gives
                                    // 15000.00.
                                    section21BAmt = Math.Round(disPriceAmount * (rate / 100), 2);
                                }
                                else if (row.DisposalDate >= DateTime.Parse("1 Jan 2015") && row.DisposalDate <= DateTime.Parse("31 Dec 2017"))
                                {
                                    rate = 3;
                                    // Disposals in the middle date range use 3 percent and earlier
                                    // ones 2 percent; rate is set to match, but only the amount is
                                    // used after this.
                                    section21BAmt = Math.Round(disPriceAmount * Convert.ToDecimal(0.03), 2);
                                }
                                else
                                {
                                    rate = 2;
                                    section21BAmt = Math.Round(disPriceAmount * Convert.ToDecimal(0.02), 2);
                                }

                                // The stored amount is the smaller of the computed amount and the
                                // cash payment. For example, 15000.00 computed against a cash
                                // payment of 10000 stores 10000.
                                if (row.CashPaymentAmt > section21BAmt)
                                    row.Section21BAmt = section21BAmt;
                                else
                                    row.Section21BAmt = row.CashPaymentAmt;

                                //Calc and update 21B
                                foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                                {
                                    // Every seller is combined with every buyer, so the number of
                                    // pairs is the seller count times the buyer count.
                                    sellerPortionofDisposal = sellerRow.PortionOfDisposal;
                                    sellerPersonId = sellerRow.PersonId;

                                    foreach (DsAgreement.BuyerRow buyerRow in dsBuyer.Buyer)
                                    {
                                        buyerPortionofOwnership = buyerRow.PortionOfOwnership;
                                        // Each pair's share is the total times the seller's
                                        // fraction of disposal times the buyer's fraction of
                                        // ownership, rounded to cents. For example, 100.00 with
                                        // one seller and three equal buyers gives 33.33 per pair,
                                        // and 99.99 in all.
                                        calcSection21BAmt = (row.Section21BAmt * (sellerPortionofDisposal / sellerPortionofDisposalTotal) * (buyerPortionofOwnership / buyerPortionofOwnershipTotal));
                                        calcSection21BAmt = Math.Round(calcSection21BAmt, 2);
                                        distributedCalcSection21BAmt = distributedCalcSection21BAmt + calcSection21BAmt;
                                        buyerPersonId = buyerRow.PersonId;

                                        // The pair is looked up by agreement, buyer, seller and
                                        // property; pairs without an existing Section 21B row get
                                        // no update.
                                        row_02 = dsRate.Section21B.FindByAgreeIdBPersonIdSPersonIdPropertyId(agreeId, buyerRow.PersonId, sellerRow.PersonId, row.PropertyId);
                                        if (row_02 != null)
                                        {
                                            row_02.Amt = calcSection21BAmt;


                                            aInfo.Update_Section21B(row_02.AgreeId, row_02.PropertyId, row_02.SPersonId, row_02.BPersonId, row_02.Amt, row_02.ReceiptNo, objConnection);
                                        }
                                    }
                                }

                                // Rounding can leave the pairs a cent or so short of or over the
                                // total. The gap is added to the last pair processed, whose value
                                // is still in calcSection21BAmt, buyerPersonId and sellerPersonId.
                                // In the example, 33.33 plus 0.01 gives 33.34.
                                if (row.Section21BAmt != distributedCalcSection21BAmt)
                                {
                                    calcSection21BAmt = calcSection21BAmt + (row.Section21BAmt - distributedCalcSection21BAmt);
                                    row_02 = dsRate.Section21B.FindByAgreeIdBPersonIdSPersonIdPropertyId(agreeId, buyerPersonId, sellerPersonId, row.PropertyId);
                                    if (row_02 != null)
                                    {
                                        row_02.Amt = calcSection21BAmt;


                                        aInfo.Update_Section21B(row_02.AgreeId, row_02.PropertyId, row_02.SPersonId, row_02.BPersonId, row_02.Amt, row_02.ReceiptNo, objConnection);
                                    }
                                }

                                // Copies the new amount into the matching row of the form's own
                                // dsProperty so the report sees it without a reload.
                                foreach (DsAgreement.PropertyRow r in this.dsProperty.Property)
                                {
                                    if (r.RowState != DataRowState.Deleted)
                                    {
                                        if (r.PropertyId == row.PropertyId)
                                        {
                                            r.Section21BAmt = row.Section21BAmt;
                                            break;
                                        }
                                    }
                                }

                            }//end If

                            aInfo.Update_Property_Section21BInfo(agreeId, row.PropertyId, row.SystemPercent, section21BDate, row.CashPaymentAmt, row.Section21BAmt, row.IsAutoSection21B, row.Section21BShowInForm, objConnection);
                            // The break ends the property loop after the first non-deleted
                            // property, whether or not it was recalculated.
                            break;
                        }
                    }
                }
                finally
                {
                    objConnection.Close();
                }
            }
        }

        /// <summary>
        /// Builds the report only when an agreement with property, buyer and seller data is loaded
        /// and ValidViewReport passes. Section 21B is recalculated first; then pending edits are
        /// checked against the TrackId captured at load.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            bool haveBuyerChanged = false;
            bool haveSellerChanged = false;
            // Clears any concurrency error left on the button by an earlier attempt.
            errorProvider1.SetError(btnReport, string.Empty);

            if (agreeId == 0)
                return;

            if (!haveProperty)
                return;

            if (!haveBuyer)
                return;

            if (!haveSeller)
                return;

            if (!ValidViewReport())
                return;

            // The guideline warning is informational; the report still proceeds after it closes.
            if (!ChkShowIRBPrtGuideLine2010())
            {
                using (frmWarning obj = new frmWarning())
                {
                    obj.ShowDialog(this);
                }
            }

            using (new WaitCursor(this))
            {
                // The recalculation runs and saves before the TrackId check, so it still happens
                // even if the check below stops the report.
                Recalculate_21B_2or3Percent();
                if (aInfo.GetAgreement_IsEditedBuyer(agreeId))
                {
                    // gTrackId is taken when the agreement is loaded. A different stored TrackId
                    // means another user changed the agreement, so the error is shown on the
                    // button and no report opens.
                    if (aInfo.GetAgreement_TrackId(agreeId) != gTrackId)
                    {
                        errorProvider1.SetError(btnReport, "The underlying data has been modified by others since the last time you retrieve it.");
                        return;
                    }
                    else
                    {
                        haveBuyerChanged = true;
                    }
                }

                // The same TrackId check guards seller-side edits.
                if (aInfo.GetAgreement_IsEditedSeller(agreeId))
                {
                    if (aInfo.GetAgreement_TrackId(agreeId) != gTrackId)
                    {
                        errorProvider1.SetError(btnReport, "The underlying data has been modified by others since the last time you retrieve it.");
                        return;
                    }
                    else
                    {
                        haveSellerChanged = true;
                    }
                }

                //process and update AcquisitionPrice and DisposalPrice
                if (haveSellerChanged || haveBuyerChanged)
                {
                    using (frmProgressBar obj = new frmProgressBar())
                    {
                        obj.agreeId = agreeId;
                        // Each side is reprocessed only if its own flag was set: sellers drive
                        // acquisition and buyers drive disposal.
                        obj.needReProcessAcquisition = haveSellerChanged;
                        obj.needReProcessDisposal = haveBuyerChanged;
                        obj.Package = frmProgressBar.Selection.For_ViewReport;

                        // The report opens only if reprocessing finishes with OK.
                        if (obj.ShowDialog(this) == DialogResult.OK)
                        {
                            using (frmReport obj_02 = new frmReport())
                            {
                                obj_02.agreeId = agreeId;
                                obj_02.rpgtRate = rpgtRate;
                                obj_02.agreementNo = agreementNo;

                                obj_02.isShare = isShare;
                                obj_02.BindData(dsProperty, dsBuyer, dsSeller, dsPeriodRate);
                                obj_02.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    // With no pending edits the report opens straight away on the current
                    // datasets.
                    using (frmReport obj = new frmReport())
                    {
                        obj.agreeId = agreeId;
                        obj.rpgtRate = rpgtRate;
                        obj.agreementNo = agreementNo;

                        obj.isShare = isShare;
                        obj.BindData(dsProperty, dsBuyer, dsSeller, dsPeriodRate);
                        obj.ShowDialog();
                    }
                }
            }
        }
        #endregion

        #region Property&Agreement
        /// <summary>
        /// Asks before flipping the Completed state and saves the new value through aInfo before
        /// the check box commits it. Answering No sets e.Cancel, so the box keeps its old state.
        /// </summary>
        private void chkIsCompleted_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (agreeId == 0)
                return;

            // isFirstLoadAgreement is true while an agreement loads, so setting
            // chkIsCompleted.Checked from code skips the prompt and the save.
            if (isFirstLoadAgreement)
                return;

            if (isCompleted)
            {
                if (MessageBox.Show(String.Format("Uncheck the Completed for this agreement [{0}]?", barTxtAgreementNo.Caption), "Superior RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                // The field is flipped here, so the add and delete guards that read isCompleted
                // take effect at once.
                isCompleted = false;
                aInfo.Update_Agreement_IsCompleted(agreeId, isCompleted);
            }
            else
            {
                if (MessageBox.Show(String.Format("Set Completed to this agreement [{0}]?", barTxtAgreementNo.Caption), "Superior RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                isCompleted = true;
                aInfo.Update_Agreement_IsCompleted(agreeId, isCompleted);
            }
        }

        /// <summary>
        /// Loads the agreement picked in the property search. The form is cleared first, and the
        /// panels are shown only when exactly one agreement row comes back.
        /// </summary>
        private void barBtnSchProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmSchAG_Property obj = new frmSchAG_Property())
            {
                if (obj.ShowDialog(this) == DialogResult.OK)
                {
                    ClearAllField();
                    ClearAllDataset();

                    agreeId = obj.agreeId;
                    dsAgree = aInfo.GetRecord_Agreement(agreeId);

                    // Any other count (none or several) leaves the form cleared with nothing
                    // loaded.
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
                        agreementNo = dsAgree.Agreement[0].AgreementNo;

                        if (!dsAgree.Agreement[0].IsAgreeDateNull())
                            barTxtAgreeDate.Caption = dsAgree.Agreement[0].AgreeDate.Date.ToString("dd-MMM-yyyy");

                        barBtnChangeAgreement.Enabled = true;

                        // Set before chkIsCompleted.Checked changes, so
                        // chkIsCompleted_EditValueChanging doesn't prompt; it is cleared only
                        // after all three lists have loaded.
                        isFirstLoadAgreement = true;
                        isCompleted = dsAgree.Agreement[0].IsCompleted;
                        // Stored for the concurrency check in btnReport_Click.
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
        /// Same loading path as barBtnSchProperty_ItemClick, but the agreement comes from the
        /// personal search dialog.
        /// </summary>
        private void barBtnSchPersonal_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmSchAG_Personal obj = new frmSchAG_Personal())
            {
                if (obj.ShowDialog(this) == DialogResult.OK)
                {
                    ClearAllField();
                    ClearAllDataset();

                    agreeId = obj.agreeId;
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
                        agreementNo = dsAgree.Agreement[0].AgreementNo;

                        if (!dsAgree.Agreement[0].IsAgreeDateNull())
                            barTxtAgreeDate.Caption = dsAgree.Agreement[0].AgreeDate.Date.ToString("dd-MMM-yyyy");

                        barBtnChangeAgreement.Enabled = true;

                        // Guards the programmatic Checked change below, just as in the property
                        // search path.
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
        #endregion

        /// <summary>
        /// Centres the groups in panelControl1 whenever it is visible. For example, a width of 1000
        /// gives gbProperty (1000 - 384) / 2 = 308 by integer division, and gbSeller (1000 - 748) /
        /// 2 = 126.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            if (panelControl1.Visible)
            {
                //None ShareProperty Width 325 and distance 5, Total 330 , 335(fix +5?) 665, 
                //ShareProperty Width 370 and distance 7, Total 377 , 384 758, + 24
                gbProperty.Left = Convert.ToInt32((panelControl1.Width - 384) / 2);
                btnReport.Left = Convert.ToInt32((panelControl1.Width - 384) / 2);
                // The report help button sits 25 pixels left of the report button.
                btnHelpReport.Left = Convert.ToInt32((panelControl1.Width - 384) / 2) - 25;

                gbSeller.Left = Convert.ToInt32((panelControl1.Width - 748) / 2);
                btnAcquisetionPrice.Left = Convert.ToInt32((panelControl1.Width - 748) / 2);

                // The buyer group sits 384 pixels to the right of the seller group, at 510 in the
                // example above.
                gbBuyer.Left = gbSeller.Left + 384;
                btnDisposalPrice.Left = gbSeller.Left + 384;
            }
        }

        private void barBtnBlankFormCKHT3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the blank CKHT3 form.
            ShowBlankFormCKHT3();
        }

        /// <summary>
        /// Each help button and its matching menu item call the same help method, so both routes
        /// show the same content.
        /// </summary>
        private void btnHelpProperty_Click(object sender, EventArgs e)
        {
            HelpProperty();
        }
        private void btnHelpSeller_Click(object sender, EventArgs e)
        {
            HelpSeller();
        }
        private void btnHelpBuyer_Click(object sender, EventArgs e)
        {
            HelpBuyer();
        }
        private void btnHelpReport_Click(object sender, EventArgs e)
        {
            HelpReport();
        }
        //Item
        private void barBtnTaxCompServerName_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs ChangeJALRATOServerName from the menu.
            ChangeJALRATOServerName();
        }
        /// <summary>
        /// Menu route to the property help, the same as btnHelpProperty_Click.
        /// </summary>
        private void barButtonHelpProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            HelpProperty();
        }
        private void barButtonHelpSeller_ItemClick(object sender, ItemClickEventArgs e)
        {
            HelpSeller();
        }

        private void barButtonHelpReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            HelpReport();
        }

        private void barButtonHelpBuyer_ItemClick(object sender, ItemClickEventArgs e)
        {
            HelpBuyer();
        }
    }
}
