/*
 * Builds the lines of a gain/loss computation for the selected property and agreement, one column
 * per seller plus a shared Total column, then prunes and relabels them before calling
 * ShowGainLossComputation. For each seller, GenerateCKHT1A is called and each CKHT1A row becomes a
 * fixed sequence of labelled lines in dsComputation.GainLossRpt, numbered by DescId from 1. Each
 * line is paired with a Total line under PersonId 100 that starts at zero. A second pass sums each
 * DescId into its Total line and deletes zero lines that are not headings or key figures, and a
 * third pass collapses the disposal and acquisition blocks when their price equals the bare
 * consideration. The DescId positions of the key lines are held in local ints shared by all three
 * passes and by the final call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RPGT.Common;
using RPGT.BusinessFacade;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Stimulsoft.Report;
using DevExpress.XtraEditors.Controls;
using System.Data.OleDb;

namespace RPGT
{
    public partial class frmReport : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Rebuilds dsComputation from scratch on every call, reading dsProperty, dsSeller,
        /// dsCKHT1A and dsPropertyItem together with the form's propertyId, agreeId and
        /// pPropertyDescName. With no matching property or no sellers, the report table stays empty
        /// and every position passed on at the end is 0.
        /// </summary>
        private void ShowGainLossComputation_Data()
        {
            // n is the running DescId within one CKHT1A row. It restarts at 1 for every row, so
            // sellers share the same numbering as far as their other-item counts agree.
            int n = 0;
            // Cursor for the DescId sweep in the second pass, where it is reset to 1 before use.
            int lastRow = 1;
            // Starts at 0, so with no CKHT1A rows at all the sweep in the second pass does not
            // run.
            int maxDescId = 0;
            // A fresh DsAgreement replaces the previous result, so rows from an earlier run never
            // carry over into this one.
            dsComputation = new DsAgreement();

            // These markers record the DescIds of lines that must survive zero-sum pruning, that
            // the collapse pass finds by position, or that the final call receives. They are
            // assigned inside the CKHT1A loop, so afterwards they hold the positions from the last
            // row processed, and they stay 0 if no row was processed.
            int gainLossintRow = 0;
            int dispositionintRow = 0;
            int acquisitionintRow = 0;
            int considerationPaidintRow = 0;
            int lessDescintRow = 0;
            int lessDisposalintRow = 0;
            int lessAcquisitionintRow = 0;
            // These hold the summed Consideration received and Consideration paid positions in the
            // collapse pass, where they are compared with Disposal Price and Acquisition Price.
            decimal valFirstPerson = 0, valOtherPeson = 0;
            int considerationReceivedTotalintRow = 0;
            // val receives what DataTable.Compute returns. SUM over no matching rows yields
            // DBNull, which is read as 0 into amt.
            object val;
            decimal amt;
            // newRow is the row being added, row is reused for every seller or Total lookup by the
            // four-part key, and TotalRow is used only when deleting or relabelling Total lines.
            DsAgreement.GainLossRptRow newRow, row, TotalRow;
            // The wait cursor covers building, pruning and collapsing only. The Property2 copy and
            // the final call run after it is disposed.
            using (new WaitCursor(this))
            {
                #region temp dataset perpare
                // Only the Property row whose PropertyId equals this.propertyId is processed, and
                // the break below ends the scan after that first match.
                foreach (DsAgreement.PropertyRow propertyRow in dsProperty.Property)
                {
                    if (propertyRow.PropertyId == this.propertyId)
                    {
                        // Every seller in dsSeller contributes. For each one, the CKHT1A rows are
                        // produced and then walked in full.
                        foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                        {
                            // Called for each seller just before dsCKHT1A.CKHT1A is walked, so the
                            // rows read below are those present after this call for the current
                            // seller.
                            GenerateCKHT1A(sellerRow);
                            // Each CKHT1A row yields one block. With no other items it runs: 1
                            // Consideration received, 2 Less:, 3 Renovation Cost, 4 Retaining
                            // Cost, 5 Legal Fee, 6 Sales Commission, 7 Administration Fee, 8
                            // Disposal Price, 9 LESS:, 10 Consideration paid, 11 Add/(Less):, 12
                            // Legal Fee, 13 Stamp Duty, 14 Commission Fee, 15 Compensation
                            // Received, 16 Insurance Compensation, 17 Deposit Forfeited, 18
                            // Acquisition Price, 19 GAIN/(LOSS). Each other item inserts one line
                            // and shifts every later DescId up by one.
                            foreach (DsAgreement.CKHT1ARow CKHT1ARow in dsCKHT1A.CKHT1A)
                            {
                                // Total
                                n = 1;
                                // DescId 1 is Consideration received in every seller's block,
                                // whatever its other items. It is exempt from pruning and is later
                                // compared with the Disposal Price sum.
                                considerationReceivedTotalintRow = n;
                                // Consideration received
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                // AgreeId comes from the CKHT1A row, while every lookup below uses
                                // the form's agreeId. Existing Total lines are found again only
                                // when the two values agree.
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                // DescId orders the lines within a column and aligns them across
                                // sellers and the Total column. Together with AgreeId, PersonId
                                // and PropertyId it forms the key that
                                // FindByAgreeIdPersonIdDescIdPropertyId searches on.
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Consideration received";
                                // D2, the amount received, is stored positive. The disposal costs
                                // below are stored negated, so they read as deductions in the same
                                // column.
                                newRow.Amt = CKHT1ARow.D2;
                                // The four-part key must be unique. Each person can therefore
                                // contribute only one block per agreement and property, because a
                                // second block for the same person would reuse DescId 1.
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                // The Total line is keyed on the form's agreeId and PersonId 100.
                                // It is added only when no Total exists yet for this DescId and
                                // property, so the first seller to reach a DescId creates it and
                                // later sellers reuse it.
                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Consideration received";
                                    // Zero keeps the Total out of its own SUM in the pruning pass.
                                    // Summing all rows of the DescId then gives only the sellers'
                                    // amounts.
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Less:
                                lessDisposalintRow = n;
                                // Heading line with a zero amount. Its DescId, kept in
                                // lessDisposalintRow, spares it from pruning and lets the collapse
                                // pass delete it with Disposal Price.
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Less:";
                                newRow.Amt = 0;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                // The heading's Total is created like any other Total. The summing
                                // pass later writes 0 into it, and the exemption keeps it in
                                // place.
                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Less:";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Renovation Cost
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Renovation Cost";
                                // Renovation cost D3a, negated. Like every cost line, it is
                                // removed in the pruning pass when its amounts sum to zero across
                                // all sellers.
                                newRow.Amt = -CKHT1ARow.D3a;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Renovation Cost";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Retaining Cost
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Retaining Cost";
                                // Retaining cost D3b, negated in the same way as D3a.
                                newRow.Amt = -CKHT1ARow.D3b;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Retaining Cost";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Legal Fee
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Legal Fee";
                                // Disposal legal fee D3c, negated. This is separate from the
                                // acquisition Legal Fee further down, which comes from D8a and
                                // stays positive.
                                newRow.Amt = -CKHT1ARow.D3c;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Legal Fee";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Sales Commission
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Sales Commission";
                                // Sales commission D3d, negated.
                                newRow.Amt = -CKHT1ARow.D3d;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Sales Commission";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Administration Fee
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Administration Fee";
                                // Administration fee D3e, negated. No n++ follows this block,
                                // because the other-item loop pre-increments n and the n++ after
                                // that loop moves on to Disposal Price.
                                newRow.Amt = -CKHT1ARow.D3e;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Administration Fee";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }

                                // Other Item
                                foreach (DsAgreement.DisposalOtherItemRow OtherItemRow in dsCKHT1A.DisposalOtherItem)
                                {
                                    // Only items whose SPersonId matches the current CKHT1A row
                                    // are listed. Each takes the next DescId, uses its
                                    // DisposalDesc as the text and its TotalAmt negated. Example:
                                    // two matching items take DescIds 8 and 9, and Disposal Price
                                    // then lands on 10.
                                    if (OtherItemRow.SPersonId == CKHT1ARow.SPersonId)
                                    {
                                        n++;
                                        newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                        newRow.AgreeId = CKHT1ARow.AgreeId;
                                        newRow.PropertyId = CKHT1ARow.PropertyId;
                                        newRow.DescId = n;
                                        newRow.PersonId = CKHT1ARow.SPersonId;
                                        newRow.PersonName = CKHT1ARow.SName;
                                        newRow.Description = OtherItemRow.DisposalDesc;
                                        newRow.Amt = -OtherItemRow.TotalAmt;
                                        dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                        row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                        if (row == null)
                                        {
                                            newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                            newRow.AgreeId = CKHT1ARow.AgreeId;
                                            newRow.PropertyId = CKHT1ARow.PropertyId;
                                            newRow.DescId = n;
                                            newRow.PersonId = 100;
                                            newRow.PersonName = "Total";
                                            // The Total line takes the item description of the
                                            // first seller to reach this DescId. A later seller
                                            // with a different item at the same DescId shares that
                                            // line and its text.
                                            newRow.Description = OtherItemRow.DisposalDesc;
                                            newRow.Amt = 0;
                                            dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                        }
                                    }
                                }

                                n++;
                                // dispositionintRow marks Disposal Price for the pruning
                                // exemption, the collapse comparison and the final call.
                                dispositionintRow = n;
                                // Disposal Price
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Disposal Price";
                                // Disposal Price is D2 less D3a through D3f. Example: D2 of 500000
                                // with deductions summing to 20000 gives 480000.
                                newRow.Amt = CKHT1ARow.D2 - (CKHT1ARow.D3a + CKHT1ARow.D3b + CKHT1ARow.D3c
                                                                + CKHT1ARow.D3d + CKHT1ARow.D3e + CKHT1ARow.D3f);
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Disposal Price";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // LESS:
                                lessDescintRow = n;
                                // Second heading, kept in lessDescintRow only to exempt it from
                                // pruning. The collapse pass never touches it.
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "LESS:";
                                newRow.Amt = 0;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "LESS:";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // The Consideration paid position is exempt from pruning and is
                                // compared with Acquisition Price in the collapse pass.
                                considerationPaidintRow = n;
                                // Consideration paid
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Consideration paid";
                                // D7 and the acquisition costs that follow are stored positive,
                                // unlike the disposal costs, because here they add to the price.
                                newRow.Amt = CKHT1ARow.D7;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Consideration paid";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Add/(Less):
                                lessAcquisitionintRow = n;
                                // Add/(Less): heading, kept in lessAcquisitionintRow. The collapse
                                // pass deletes it together with Acquisition Price.
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Add/(Less):";
                                newRow.Amt = 0;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Add/(Less):";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Legal Fee
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Legal Fee";
                                // Acquisition legal fee D8a, stored positive.
                                newRow.Amt = CKHT1ARow.D8a;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Legal Fee";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Stamp Duty
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Stamp Duty";
                                // Stamp duty D8b, stored positive.
                                newRow.Amt = CKHT1ARow.D8b;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Stamp Duty";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Commission Fee
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Commission Fee";
                                // Commission fee D8c, stored positive. As with Administration Fee,
                                // no n++ follows, because the other-item loop and the n++ after it
                                // advance the numbering.
                                newRow.Amt = CKHT1ARow.D8c;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Commission Fee";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }

                                // Other Item
                                foreach (DsAgreement.AcquisetionOtherItemRow OtherItemRow in dsCKHT1A.AcquisetionOtherItem)
                                {
                                    // The current seller's acquisition items are kept positive,
                                    // the opposite sign from disposal items, and each takes the
                                    // next DescId.
                                    if (OtherItemRow.SPersonId == CKHT1ARow.SPersonId)
                                    {
                                        n++;
                                        newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                        newRow.AgreeId = CKHT1ARow.AgreeId;
                                        newRow.PropertyId = CKHT1ARow.PropertyId;
                                        newRow.DescId = n;
                                        newRow.PersonId = CKHT1ARow.SPersonId;
                                        newRow.PersonName = CKHT1ARow.SName;
                                        newRow.Description = OtherItemRow.AcquisetionDesc;
                                        newRow.Amt = OtherItemRow.TotalAmt;
                                        dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                        row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                        if (row == null)
                                        {
                                            newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                            newRow.AgreeId = CKHT1ARow.AgreeId;
                                            newRow.PropertyId = CKHT1ARow.PropertyId;
                                            newRow.DescId = n;
                                            newRow.PersonId = 100;
                                            newRow.PersonName = "Total";
                                            newRow.Description = OtherItemRow.AcquisetionDesc;
                                            newRow.Amt = 0;
                                            dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                        }
                                    }
                                }

                                // Compensation Received
                                n++;
                                // Compensation, insurance and forfeited deposit (D10, D11, D12)
                                // are stored negated because they reduce the acquisition price.
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Compensation Received";
                                newRow.Amt = -CKHT1ARow.D10;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Compensation Received";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Insurance Compensation
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Insurance Compensation";
                                newRow.Amt = -CKHT1ARow.D11;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Insurance Compensation";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // Deposit Forfeited
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Deposit Forfeited";
                                newRow.Amt = -CKHT1ARow.D12;
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Deposit Forfeited";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // The Acquisition Price position is exempt from pruning, compared
                                // with Consideration paid in the collapse pass, and passed to the
                                // final call.
                                acquisitionintRow = n;
                                // Acquisition Price
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "Acquisition Price";
                                // Acquisition Price is D7 plus D8a through D8d, less D10, D11 and
                                // D12. Example: D7 of 300000, D8 items of 10000 in all and D10 to
                                // D12 of 5000 in all give 305000.
                                newRow.Amt = CKHT1ARow.D7 + CKHT1ARow.D8a + CKHT1ARow.D8b + CKHT1ARow.D8c + CKHT1ARow.D8d -
                                                (CKHT1ARow.D10 + CKHT1ARow.D11 + CKHT1ARow.D12);
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "Acquisition Price";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                                n++;

                                // GAIN/(LOSS)
                                gainLossintRow = n;
                                // A block with more other items ends on a higher DescId. Taking
                                // the maximum rather than the latest n keeps the sweep from
                                // stopping short of an earlier, longer block.
                                maxDescId = Math.Max(maxDescId, n);
                                newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                newRow.AgreeId = CKHT1ARow.AgreeId;
                                newRow.PropertyId = CKHT1ARow.PropertyId;
                                newRow.DescId = n;
                                newRow.PersonId = CKHT1ARow.SPersonId;
                                newRow.PersonName = CKHT1ARow.SName;
                                newRow.Description = "GAIN/(LOSS)";
                                // The gain is Disposal Price minus Acquisition Price, written out
                                // in full rather than read from the rows above. With the figures
                                // above, 480000 - 305000 = 175000, and a negative result is a
                                // loss.
                                newRow.Amt = CKHT1ARow.D2 - (CKHT1ARow.D3a + CKHT1ARow.D3b + CKHT1ARow.D3c + CKHT1ARow.D3d + CKHT1ARow.D3e + CKHT1ARow.D3f)
                                    - (CKHT1ARow.D7 + CKHT1ARow.D8a + CKHT1ARow.D8b + CKHT1ARow.D8c + CKHT1ARow.D8d - CKHT1ARow.D10 - CKHT1ARow.D11 - CKHT1ARow.D12);
                                dsComputation.GainLossRpt.AddGainLossRptRow(newRow);

                                // In the next pass, the Total GAIN/(LOSS) becomes the sum of the
                                // sellers' gains at this DescId.
                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, n, CKHT1ARow.PropertyId);
                                if (row == null)
                                {
                                    newRow = dsComputation.GainLossRpt.NewGainLossRptRow();
                                    newRow.AgreeId = CKHT1ARow.AgreeId;
                                    newRow.PropertyId = CKHT1ARow.PropertyId;
                                    newRow.DescId = n;
                                    newRow.PersonId = 100;
                                    newRow.PersonName = "Total";
                                    newRow.Description = "GAIN/(LOSS)";
                                    newRow.Amt = 0;
                                    dsComputation.GainLossRpt.AddGainLossRptRow(newRow);
                                }
                            }
                        }
                        // Ends the property scan once the matching row has been processed.
                        break;
                    }
                }
                #endregion

                #region Property K Remove Row
                // Summing and pruning pass: for the selected property it walks DescIds 1 to
                // maxDescId, writes each DescId's sum into its Total line and removes lines that
                // add up to nothing.
                foreach (DsAgreement.PropertyRow propertyRow in dsProperty.Property)
                {
                    // Uses the same property filter as the first pass, but without a break, so
                    // every matching Property row runs a sweep.
                    if (propertyRow.PropertyId == this.propertyId)
                    {
                        // Reset for each matching property so that every sweep starts from DescId
                        // 1.
                        lastRow = 1;
                        // maxDescId holds the highest DescId of any seller's GAIN/(LOSS) row. The
                        // loop therefore visits every line exactly once.
                        while (lastRow <= maxDescId)
                        {
                            // The SUM covers every row at this DescId, sellers and Total alike.
                            // Because the Total still holds 0 here, the result is the sellers'
                            // sum. Example: sellers with 200000 and 300000 at DescId 1 give
                            // 500000.
                            val = dsComputation.GainLossRpt.Compute("SUM(Amt)", $"AgreeId = {agreeId} AND PropertyId = {propertyRow.PropertyId} AND DESCId = {lastRow}");
                            // Amt holds decimals, so Compute returns a boxed decimal that is cast
                            // directly. DBNull arises only when no row carries this DescId.
                            amt = val is DBNull ? 0 : (decimal)val;
                            // Writing the sum into the Total means later Compute calls at this
                            // DescId include the Total as well, doubling their result.
                            row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, lastRow, propertyRow.PropertyId);
                            if (row != null)
                                row.Amt = amt;

                            // A zero sum removes the line unless its DescId is one of the eight
                            // marked positions. Headings carry 0 and would otherwise always
                            // vanish. The test is on the sum, so amounts that cancel between
                            // sellers also remove the line.
                            if (amt == 0 && lastRow != lessDescintRow && lastRow != gainLossintRow && lastRow != lessDisposalintRow &&
                                lastRow != lessAcquisitionintRow && lastRow != dispositionintRow && lastRow != acquisitionintRow && lastRow != considerationReceivedTotalintRow &&
                                lastRow != considerationPaidintRow)
                            {
                                #region Delete Non Required
                                // Deletion goes seller by seller, using the seller's PersonId as
                                // the row key. The Total at this DescId is deleted only inside the
                                // branch where a seller row was found.
                                foreach (DsAgreement.SellerRow SellerRow in dsSeller.Seller)
                                {
                                    row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, SellerRow.PersonId, lastRow, propertyRow.PropertyId);
                                    if (row != null)
                                    {
                                        // Rows created in this method are still in the Added
                                        // state, so Delete removes them from the table outright.
                                        // After the first deletion, the Total lookup for the
                                        // remaining sellers returns null, which the check allows
                                        // for.
                                        row.Delete();
                                        TotalRow = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, lastRow, propertyRow.PropertyId);
                                        if (TotalRow != null)
                                            TotalRow.Delete();
                                    }
                                }
                                #endregion
                            }
                            // Advances even after deletions, since removing the rows at one DescId
                            // never renumbers the others.
                            lastRow++;
                        }
                    }
                }
                #endregion


                #region If Disposal Price equals Consideration, Delete Disposal Price and Less:
                // Collapse pass. It runs after pruning, so the Total lines already hold their
                // sums, and each SUM below counts the sellers plus the Total, which is twice the
                // seller total on both sides of each comparison, leaving equality unaffected.
                foreach (DsAgreement.PropertyRow propertyRow in dsProperty.Property)
                {
                    if (propertyRow.PropertyId == this.propertyId)
                    {
                        // If the disposal deductions net to zero, Disposal Price equals
                        // Consideration received. Example: D2 of 500000 with no deductions gives
                        // 500000 at both positions.
                        val = dsComputation.GainLossRpt.Compute("SUM(Amt)", $"AgreeId = {agreeId} AND PropertyId = {propertyRow.PropertyId} AND DESCId = {dispositionintRow}");
                        decimal DispositionAmt = val is DBNull ? 0 : (decimal)val;

                        // DescId 1 is the same position for every seller, unlike the Disposal
                        // Price position, which moves with the number of disposal items.
                        val = dsComputation.GainLossRpt.Compute("SUM(Amt)", $"AgreeId = {agreeId} AND PropertyId = {propertyRow.PropertyId} AND DESCId = {considerationReceivedTotalintRow}");
                        valFirstPerson = val is DBNull ? 0 : (decimal)val;

                        // When the two are equal, the Less: heading and Disposal Price lines are
                        // removed and Consideration received is relabelled Disposal Price, so one
                        // line stands in for the whole block.
                        if (DispositionAmt == valFirstPerson)
                        {
                            foreach (DsAgreement.SellerRow SellerRow in dsSeller.Seller)
                            {
                                // Each lookup tolerates a row that is already gone. A Total is
                                // removed only alongside a seller row found at the same DescId.
                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, SellerRow.PersonId, lessDisposalintRow, propertyRow.PropertyId);
                                if (row != null)
                                {
                                    row.Delete();
                                    TotalRow = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, lessDisposalintRow, propertyRow.PropertyId);
                                    if (TotalRow != null)
                                        TotalRow.Delete();
                                }

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, SellerRow.PersonId, dispositionintRow, propertyRow.PropertyId);
                                if (row != null)
                                {
                                    row.Delete();
                                    TotalRow = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, dispositionintRow, propertyRow.PropertyId);
                                    if (TotalRow != null)
                                        TotalRow.Delete();
                                }

                                // Relabelling changes only Description, on the seller line and on
                                // the Total line. Amount and DescId stay as they were.
                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, SellerRow.PersonId, considerationReceivedTotalintRow, propertyRow.PropertyId);
                                if (row != null)
                                {
                                    row.Description = "Disposal Price";
                                    TotalRow = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, considerationReceivedTotalintRow, propertyRow.PropertyId);
                                    if (TotalRow != null)
                                        TotalRow.Description = "Disposal Price";
                                }
                            }
                        }

                        // The same test runs for the acquisition side. Equal sums mean the
                        // adjustments net to nothing, so the Add/(Less): heading and Acquisition
                        // Price lines go and Consideration paid is relabelled Acquisition Price.
                        val = dsComputation.GainLossRpt.Compute("SUM(Amt)", $"AgreeId = {agreeId} AND PropertyId = {propertyRow.PropertyId} AND DESCId = {acquisitionintRow}");
                        decimal AcquisitionAmt = val is DBNull ? 0 : (decimal)val;

                        // Consideration paid comes after any disposal items, so its DescId depends
                        // on how many disposal items the last processed seller had.
                        val = dsComputation.GainLossRpt.Compute("SUM(Amt)", $"AgreeId = {agreeId} AND PropertyId = {propertyRow.PropertyId} AND DESCId = {considerationPaidintRow}");
                        valOtherPeson = val is DBNull ? 0 : (decimal)val;

                        if (AcquisitionAmt == valOtherPeson)
                        {
                            foreach (DsAgreement.SellerRow SellerRow in dsSeller.Seller)
                            {
                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, SellerRow.PersonId, lessAcquisitionintRow, propertyRow.PropertyId);
                                if (row != null)
                                {
                                    row.Delete();
                                    TotalRow = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, lessAcquisitionintRow, propertyRow.PropertyId);
                                    if (TotalRow != null)
                                        TotalRow.Delete();
                                }

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, SellerRow.PersonId, acquisitionintRow, propertyRow.PropertyId);
                                if (row != null)
                                {
                                    row.Delete();
                                    TotalRow = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, acquisitionintRow, propertyRow.PropertyId);
                                    if (TotalRow != null)
                                        TotalRow.Delete();
                                }

                                row = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, SellerRow.PersonId, considerationPaidintRow, propertyRow.PropertyId);
                                if (row != null)
                                {
                                    row.Description = "Acquisition Price";
                                    TotalRow = dsComputation.GainLossRpt.FindByAgreeIdPersonIdDescIdPropertyId(agreeId, 100, considerationPaidintRow, propertyRow.PropertyId);
                                    if (TotalRow != null)
                                        TotalRow.Description = "Acquisition Price";
                                }

                            }


                        }
                    }
                }
                #endregion
            }

            #region Property P
            // Copies each Property2 row matching propertyId into dsComputation.Property2, with the
            // form's pPropertyDescName and with Section21BAmt and PrintDate set to null. This runs
            // even when no gain/loss lines were built.
            foreach (DsAgreement.Property2Row propertyRow in dsPropertyItem.Property2)
            {
                if (propertyRow.PropertyId == this.propertyId)
                {
                    // A new row is created in dsComputation rather than importing the source row.
                    // Only the columns set here are filled, and the others are left as
                    // NewProperty2Row creates them.
                    DsAgreement.Property2Row rowNew = dsComputation.Property2.NewProperty2Row();
                    rowNew.PropertyId = propertyRow.PropertyId;
                    rowNew.PropertyName = propertyRow.PropertyName;
                    rowNew.PPropertyDescName = this.pPropertyDescName;
                    rowNew.SetSection21BAmtNull();
                    rowNew.SetPrintDateNull();
                    dsComputation.Property2.AddProperty2Row(rowNew);
                }
            }
            #endregion

            // Passes the DescIds of Disposal Price, Acquisition Price and GAIN/(LOSS) as recorded
            // from the last CKHT1A row processed. All three are 0 when no row was processed, and
            // the first two may name lines that the collapse pass removed.
            ShowGainLossComputation(dispositionintRow, acquisitionintRow, gainLossintRow);

        }

    }

}
