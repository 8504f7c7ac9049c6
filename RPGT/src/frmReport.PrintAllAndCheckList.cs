/*
 * Produces the agreement's printed tax forms and checklists from a report window, branching on
 * whether the current party is a seller or a buyer. Print All generates each seller's CKHT1A (or
 * CKHT1B for shares), then a CKHT501 for that seller whose payment amount is the net tax payable
 * less that person's Section21B amounts, and finally each CKHT 3 entry; for a buyer it runs CKHT2A
 * for every buyer and then CKHT502 for every buyer. The checklist path shows frmCheckList,
 * flattens its numbered ticks into one CheckListCKHT1A row and renders a Stimulsoft template
 * embedded in the assembly, either into a preview window or straight to the printer. Much of the
 * state is shared through form fields (isSeller, isShare, isPrintAll, agreeId, propertyId, dsCKHT,
 * dsCKHT1A, stiRptForm, pdisposalDate), so CheckIsSeller must run before either branch is chosen.
 * The remaining handlers clear isPrintAll before showing single reports, or forward grid
 * double-clicks to the Preview button.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RPGT.BusinessFacade;
using System.Data.SqlClient;
using RPGT.Common;
using DevExpress.XtraPrinting;
using Stimulsoft.Report;
using DevExpress.XtraEditors;

namespace RPGT
{
    public partial class frmReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints every form for the current party in one pass; any early return (no report list,
        /// printer not chosen, seller row not found) stops the whole run, and forms already sent
        /// stay sent.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // Running sum of Section21B amounts, reset for each CKHT1A row so one person's
            // deductions never carry over to the next.
            decimal totAmt = 0;
            DsAgreement dsPrint = new DsAgreement();
            int pid = 0;
            bool pIsSeller = true;
            int checkCKHT3Id = 0;
            string exemptionWord = string.Empty;

            // Left set after this method; the single-report handlers below reset it to false
            // themselves.
            isPrintAll = true;
            // Refreshes isSeller (and is read with isShare) before the branch below, so the branch
            // reflects the current grid selection.
            CheckIsSeller();

            if (isSeller)
            {
                if (cmSellerRpt == null)
                    return;

                if (!SelectPrinter())
                    return;

                // Runs once, after a printer is chosen and before any form is generated.
                Update_PrintDate();

                //CKHT1A
                foreach (DsAgreement.SellerRow rowS in dsSeller.Seller)
                {
                    // Non-share agreements get CKHT1A; share agreements take the other branch and
                    // get CKHT1B, but both build the CKHT501 the same way from dsCKHT1A.
                    if (!isShare)
                    {
                        //CKHT1A
                        GenerateCKHT1A(rowS);
                        // GenerateCKHT1A has just filled dsCKHT1A for this seller; it is read
                        // again below to build the matching CKHT501.
                        ShowCKHT1A(false);

                        //CKHT501
                        dsCKHT = new DsAgreement();
                        foreach (DsAgreement.CKHT1ARow rowCKHT1a in dsCKHT1A.CKHT1A)
                        {
                            DsAgreement.CKHT501Row rowCKHT501 = dsCKHT.CKHT501.NewCKHT501Row();

                            rowCKHT501.AgreeId = rowCKHT1a.AgreeId;
                            rowCKHT501.PropertyId = rowCKHT1a.PropertyId;
                            rowCKHT501.SPersonId = rowCKHT1a.SPersonId;
                            rowCKHT501.SName = rowCKHT1a.SName;
                            rowCKHT501.STaxType = rowCKHT1a.STaxType;
                            rowCKHT501.STaxRefNo = rowCKHT1a.STaxRefNo;
                            rowCKHT501.SUseCardId = rowCKHT1a.SUseCardId;
                            rowCKHT501.SCardNo = rowCKHT1a.SCardNo;
                            rowCKHT501.SOldICNo = rowCKHT1a.SOldICNo;
                            rowCKHT501.STelNo0 = rowCKHT1a.STelNo0;
                            rowCKHT501.STelNo1 = rowCKHT1a.STelNo1;
                            rowCKHT501.SCorAddress = rowCKHT1a.SCorAddress;
                            rowCKHT501.SCorPostCode = rowCKHT1a.SCorPostCode;
                            rowCKHT501.SCorTown = rowCKHT1a.SCorTown;
                            rowCKHT501.SCorState = rowCKHT1a.SCorState;

                            totAmt = 0;
                            // Section21B records are fetched with the form's agreeId and
                            // propertyId, not the row's own ids, and the query runs again for
                            // every CKHT1A row; only entries whose SPersonId matches this row are
                            // summed.
                            foreach (DsAgreement.Section21BRow row21B in aInfo.GetRecord_Section21B(agreeId, propertyId).Section21B)
                            {
                                if (row21B.SPersonId == rowCKHT1a.SPersonId)
                                    totAmt += row21B.Amt;
                            }

                            // Payment is clamped at zero: with NetTaxPayable 5000 and matching
                            // Section21B amounts of 3000 and 2500 the difference is -500, so
                            // PaymentAmt is 0; with a single 2000 amount it is 3000.
                            if ((rowCKHT1a.NetTaxPayable - totAmt) >= 0)
                                rowCKHT501.PaymentAmt = rowCKHT1a.NetTaxPayable - totAmt;
                            else
                                rowCKHT501.PaymentAmt = 0;

                            // A null disposal date is carried over as null, since reading
                            // PDisposalDate from a null typed-dataset column would throw.
                            if (rowCKHT1a.IsPDisposalDateNull())
                                rowCKHT501.SetPDisposalDateNull();
                            else
                                rowCKHT501.PDisposalDate = rowCKHT1a.PDisposalDate;

                            // An editor holding the minimum date value counts as no print date, so
                            // the column is stored as null rather than as that date.
                            if (dtPrintDate.DateTime.Date == Convert.ToDateTime("1 Jan 0001"))
                                rowCKHT501.SetPrintDateNull();
                            else
                                rowCKHT501.PrintDate = dtPrintDate.DateTime.Date;

                            dsCKHT.CKHT501.AddCKHT501Row(rowCKHT501);
                        }

                        // Printed once per seller after all of that seller's CKHT501 rows are
                        // added.
                        ShowCKHT501(false);
                    }
                    else  //for share
                    {
                        //CKHT1A
                        GenerateCKHT1A(rowS);
                        // Share agreements print CKHT1B from the same data GenerateCKHT1A
                        // produced.
                        ShowCKHT1B(false);

                        //CKHT501
                        dsCKHT = new DsAgreement();
                        foreach (DsAgreement.CKHT1ARow rowCKHT1a in dsCKHT1A.CKHT1A)
                        {
                            DsAgreement.CKHT501Row rowCKHT501 = dsCKHT.CKHT501.NewCKHT501Row();

                            rowCKHT501.AgreeId = rowCKHT1a.AgreeId;
                            rowCKHT501.PropertyId = rowCKHT1a.PropertyId;
                            rowCKHT501.SPersonId = rowCKHT1a.SPersonId;
                            rowCKHT501.SName = rowCKHT1a.SName;
                            rowCKHT501.STaxType = rowCKHT1a.STaxType;
                            rowCKHT501.STaxRefNo = rowCKHT1a.STaxRefNo;
                            rowCKHT501.SUseCardId = rowCKHT1a.SUseCardId;
                            rowCKHT501.SCardNo = rowCKHT1a.SCardNo;
                            rowCKHT501.SOldICNo = rowCKHT1a.SOldICNo;
                            rowCKHT501.STelNo0 = rowCKHT1a.STelNo0;
                            rowCKHT501.STelNo1 = rowCKHT1a.STelNo1;
                            rowCKHT501.SCorAddress = rowCKHT1a.SCorAddress;
                            rowCKHT501.SCorPostCode = rowCKHT1a.SCorPostCode;
                            rowCKHT501.SCorTown = rowCKHT1a.SCorTown;
                            rowCKHT501.SCorState = rowCKHT1a.SCorState;

                            totAmt = 0;
                            // Same deduction as the non-share branch: Section21B amounts for this
                            // SPersonId under the form's agreeId and propertyId.
                            foreach (DsAgreement.Section21BRow row21B in aInfo.GetRecord_Section21B(agreeId, propertyId).Section21B)
                            {
                                if (row21B.SPersonId == rowCKHT1a.SPersonId)
                                    totAmt += row21B.Amt;
                            }

                            // Clamped at zero exactly as in the non-share branch.
                            if ((rowCKHT1a.NetTaxPayable - totAmt) >= 0)
                                rowCKHT501.PaymentAmt = rowCKHT1a.NetTaxPayable - totAmt;
                            else
                                rowCKHT501.PaymentAmt = 0;

                            if (rowCKHT1a.IsPDisposalDateNull())
                                rowCKHT501.SetPDisposalDateNull();
                            else
                                rowCKHT501.PDisposalDate = rowCKHT1a.PDisposalDate;

                            // The minimum date value again means no print date was given.
                            if (dtPrintDate.DateTime.Date == Convert.ToDateTime("1 Jan 0001"))
                                rowCKHT501.SetPrintDateNull();
                            else
                                rowCKHT501.PrintDate = dtPrintDate.DateTime.Date;

                            dsCKHT.CKHT501.AddCKHT501Row(rowCKHT501);
                        }

                        ShowCKHT501(false);
                    }
                }

                //CKHT3
                foreach (DsAgreement.SellerRptRow rowRpt in dsSellerRpt.SellerRpt)
                {
                    // Only rows whose ReportType text is exactly "CKHT 3" are printed here; other
                    // report types in dsSellerRpt are skipped.
                    if (rowRpt.ReportType == "CKHT 3")
                    {
                        pid = rowRpt.PersonId;
                        pIsSeller = rowRpt.IsSeller;
                        checkCKHT3Id = rowRpt.CheckCKHT3Id;
                        // A null exemption word becomes an empty string before being handed to
                        // GenerateCKHT3.
                        exemptionWord = rowRpt.IsTaxExemptionWordNull() ? string.Empty : rowRpt.TaxExemptionWord;

                        DateTime cFromDate;
                        if (rowRpt.IsFromDateNull())
                        {
                            // A null FromDate is passed on as the minimum date value rather than
                            // as null, because cFromDate is a non-nullable DateTime.
                            cFromDate = Convert.ToDateTime("1 Jan 0001");
                        }
                        else
                        {
                            cFromDate = rowRpt.FromDate;
                        }

                        // Looks the party up by the form's agreeId plus the report row's PersonId
                        // and IsSeller flag.
                        DsAgreement.SellerRow rowSeller = dsSeller.Seller.FindByAgreeIdPersonIdIsSeller(agreeId, pid, pIsSeller);
                        // A missing seller row returns from the whole handler, so any later CKHT 3
                        // rows are not printed either.
                        if (rowSeller == null)
                            return;

                        GenerateCKHT3(rowSeller, checkCKHT3Id, exemptionWord, cFromDate);
                        ShowCKHT3(false);
                    }
                }
            }
            else //BUYER
            {
                // Buyer path: needs the buyer report list, a chosen printer and the print-date
                // update, in the same order as the seller path.
                if (cmBuyerRpt == null)
                    return;

                if (!SelectPrinter())
                    return;

                Update_PrintDate();

                //CKHT2A
                foreach (DsAgreement.BuyerRow rowB in dsBuyer.Buyer)
                {
                    // All CKHT2A forms are printed first, one per buyer.
                    GenerateCKHT2A(rowB);
                    ShowCKHT2A(false);
                }

                //CKHT502
                foreach (DsAgreement.BuyerRow rowB in dsBuyer.Buyer)
                {
                    // A second pass over the same buyers prints every CKHT502 only after all
                    // CKHT2A forms are done, so the forms come out grouped by form, not by buyer.
                    GenerateCKHT502(rowB);
                    ShowCKHT502(false);
                }
            }

           

           
        }

        /// <summary>
        /// Renders the CKHT1A checklist from the ticks in dsCheckList, choosing the template by the
        /// year of pdisposalDate, then previews or prints it depending on isPreview.
        /// </summary>
        private void PrintCheckList_CKHT1A(bool isPreview, DsAgreement dsCheckList)
        {
            StiReport report;
            DsAgreement dsCL = new DsAgreement();

            // Any open preview window is closed and replaced before a new report is built.
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            // A single checklist row holds every tick; each source row sets one column chosen by
            // its ItemNo.
            DsAgreement.CheckListCKHT1ARow rowCL = dsCL.CheckListCKHT1A.NewCheckListCKHT1ARow();

            foreach (DsAgreement.CheckListRow rowCkl in dsCheckList.CheckList)
            {
                // ItemNo 1 to 16 map to Check1 to Check16; any other number is ignored, and if an
                // ItemNo appears twice the later row's value wins.
                switch (rowCkl.ItemNo)
                {
                    case 1:
                        rowCL.Check1 = rowCkl.CheckIt;
                        break;
                    case 2:
                        rowCL.Check2 = rowCkl.CheckIt;
                        break;
                    case 3:
                        rowCL.Check3 = rowCkl.CheckIt;
                        break;
                    case 4:
                        rowCL.Check4 = rowCkl.CheckIt;
                        break;
                    case 5:
                        rowCL.Check5 = rowCkl.CheckIt;
                        break;
                    case 6:
                        rowCL.Check6 = rowCkl.CheckIt;
                        break;
                    case 7:
                        rowCL.Check7 = rowCkl.CheckIt;
                        break;
                    case 8:
                        rowCL.Check8 = rowCkl.CheckIt;
                        break;
                    case 9:
                        rowCL.Check9 = rowCkl.CheckIt;
                        break;
                    case 10:
                        rowCL.Check10 = rowCkl.CheckIt;
                        break;
                    case 11:
                        rowCL.Check11 = rowCkl.CheckIt;
                        break;
                    case 12:
                        rowCL.Check12 = rowCkl.CheckIt;
                        break;
                    case 13:
                        rowCL.Check13 = rowCkl.CheckIt;
                        break;
                    case 14:
                        rowCL.Check14 = rowCkl.CheckIt;
                        break;
                    case 15:
                        rowCL.Check15 = rowCkl.CheckIt;
                        break;
                    case 16:
                        rowCL.Check16 = rowCkl.CheckIt;
                        break;
                }
            }
            // Exactly one row is added, even when dsCheckList has no CheckList rows; then no Check
            // column is assigned a value.
            dsCL.CheckListCKHT1A.AddCheckListCKHT1ARow(rowCL);

            using (WaitCursor wc = new WaitCursor(this))
            {
                // A 2022 disposal year uses the 2022 template; every other year, earlier or later,
                // falls through to the 2023 template.
                if(pdisposalDate.Year == 2022)
                {
                    report = StiReport.GetReportFromAssembly(
                       Assembly.GetExecutingAssembly().GetManifestResourceStream("RPGT.StimulReport._2022.CheckListCKHT1A.dll"));
                }
                else
                {
                    report = StiReport.GetReportFromAssembly(
                      Assembly.GetExecutingAssembly().GetManifestResourceStream("RPGT.StimulReport._2023.CheckListCKHT1A.dll"));
                }
               
                report.ReportName = "Check List CKHT 1A";
                // The report reads only the one-row dataset built above.
                report.RegData(dsCL);
                report.Render();

                // Preview opens the rendered report in a new non-modal frmStimulReport; otherwise
                // it is printed directly.
                if (isPreview)
                {
                    // Either way a fresh frmStimulReport receives the report, so an earlier
                    // preview window is closed rather than reused.
                    if (stiRptForm == null)
                    {
                        stiRptForm = new frmStimulReport();
                    }
                    else
                    {
                        stiRptForm.Close();
                        stiRptForm = new frmStimulReport();
                    }

                    stiRptForm.Report = report;
                    stiRptForm.Text = "Check List CKHT 1A";
                    stiRptForm.Show();
                }
                else
                {
                    report.Print();
                }
            }
        }

        /// <summary>
        /// Renders the CKHT1B checklist; it fills the same CheckListCKHT1A table but only for items
        /// 1 to 14, and always uses the 2017 template whatever the disposal year.
        /// </summary>
        private void PrintCheckList_CKHT1B(bool isPreview, DsAgreement dsCheckList)
        {
            DsAgreement dsCL = new DsAgreement();

            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            // The CheckListCKHT1A table is the data source here as well, so the CKHT1B template
            // reads that table's Check columns.
            DsAgreement.CheckListCKHT1ARow rowCL = dsCL.CheckListCKHT1A.NewCheckListCKHT1ARow();

            foreach (DsAgreement.CheckListRow rowCkl in dsCheckList.CheckList)
            {
                // ItemNo 1 to 14 are mapped; numbers outside that range are dropped, and a
                // repeated ItemNo keeps the last value.
                switch (rowCkl.ItemNo)
                {
                    case 1:
                        rowCL.Check1 = rowCkl.CheckIt;
                        break;
                    case 2:
                        rowCL.Check2 = rowCkl.CheckIt;
                        break;
                    case 3:
                        rowCL.Check3 = rowCkl.CheckIt;
                        break;
                    case 4:
                        rowCL.Check4 = rowCkl.CheckIt;
                        break;
                    case 5:
                        rowCL.Check5 = rowCkl.CheckIt;
                        break;
                    case 6:
                        rowCL.Check6 = rowCkl.CheckIt;
                        break;
                    case 7:
                        rowCL.Check7 = rowCkl.CheckIt;
                        break;
                    case 8:
                        rowCL.Check8 = rowCkl.CheckIt;
                        break;
                    case 9:
                        rowCL.Check9 = rowCkl.CheckIt;
                        break;
                    case 10:
                        rowCL.Check10 = rowCkl.CheckIt;
                        break;
                    case 11:
                        rowCL.Check11 = rowCkl.CheckIt;
                        break;
                    case 12:
                        rowCL.Check12 = rowCkl.CheckIt;
                        break;
                    case 13:
                        rowCL.Check13 = rowCkl.CheckIt;
                        break;
                    case 14:
                        rowCL.Check14 = rowCkl.CheckIt;
                        break;

                }
            }
            dsCL.CheckListCKHT1A.AddCheckListCKHT1ARow(rowCL);

            using (WaitCursor wc = new WaitCursor(this))
            {

                // The only checklist here with a single template, with no year switch on
                // pdisposalDate.
                StiReport report = StiReport.GetReportFromAssembly(
                       Assembly.GetExecutingAssembly().GetManifestResourceStream("RPGT.StimulReport._2017.CheckListCKHT1B.dll"));

                report.ReportName = "Check List CKHT 1B";
                report.RegData(dsCL);
                report.Render();

                // Same preview-or-print choice as the CKHT1A checklist.
                if (isPreview)
                {
                    if (stiRptForm == null)
                    {
                        stiRptForm = new frmStimulReport();
                    }
                    else
                    {
                        stiRptForm.Close();
                        stiRptForm = new frmStimulReport();
                    }

                    stiRptForm.Report = report;
                    stiRptForm.Text = "Check List CKHT 1B";
                    stiRptForm.Show();
                }
                else
                {
                    report.Print();
                }
            }
        }

        /// <summary>
        /// Renders the buyer's CKHT2A checklist from items 1 to 9, reusing the CheckListCKHT1A
        /// table and the same 2022/other-year template switch as CKHT1A.
        /// </summary>
        private void PrintCheckList_CKHT2A(bool isPreview, DsAgreement dsCheckList)
        {
            StiReport report;
            DsAgreement dsCL = new DsAgreement();

            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            DsAgreement.CheckListCKHT1ARow rowCL = dsCL.CheckListCKHT1A.NewCheckListCKHT1ARow();

            foreach (DsAgreement.CheckListRow rowCkl in dsCheckList.CheckList)
            {
                // Only ItemNo 1 to 9 are mapped; other numbers leave no trace in the report data.
                switch (rowCkl.ItemNo)
                {
                    case 1:
                        rowCL.Check1 = rowCkl.CheckIt;
                        break;
                    case 2:
                        rowCL.Check2 = rowCkl.CheckIt;
                        break;
                    case 3:
                        rowCL.Check3 = rowCkl.CheckIt;
                        break;
                    case 4:
                        rowCL.Check4 = rowCkl.CheckIt;
                        break;
                    case 5:
                        rowCL.Check5 = rowCkl.CheckIt;
                        break;
                    case 6:
                        rowCL.Check6 = rowCkl.CheckIt;
                        break;
                    case 7:
                        rowCL.Check7 = rowCkl.CheckIt;
                        break;
                    case 8:
                        rowCL.Check8 = rowCkl.CheckIt;
                        break;
                    case 9:
                        rowCL.Check9 = rowCkl.CheckIt;
                        break;
                }
            }
            dsCL.CheckListCKHT1A.AddCheckListCKHT1ARow(rowCL);

            using (WaitCursor wc = new WaitCursor(this))
            { 
                // Again, only a disposal year of exactly 2022 selects the 2022 template; all other
                // years use 2023.
                if(pdisposalDate.Year == 2022)
                {
                    report = StiReport.GetReportFromAssembly(
                     Assembly.GetExecutingAssembly().GetManifestResourceStream("RPGT.StimulReport._2022.CheckListCKHT2A.dll"));
                }
                else
                {
                    report = StiReport.GetReportFromAssembly(
                      Assembly.GetExecutingAssembly().GetManifestResourceStream("RPGT.StimulReport._2023.CheckListCKHT2A.dll"));
                }
                    

                report.ReportName = "Check List CKHT 2A";
                report.RegData(dsCL);
                report.Render();

                // Same preview-or-print choice as the other checklists.
                if (isPreview)
                {
                    if (stiRptForm == null)
                    {
                        stiRptForm = new frmStimulReport();
                    }
                    else
                    {
                        stiRptForm.Close();
                        stiRptForm = new frmStimulReport();
                    }

                    stiRptForm.Report = report;
                    stiRptForm.Text = "Check List CKHT 2A";
                    stiRptForm.Show();
                }
                else
                {
                    report.Print();
                }
            }
        }

        /// <summary>
        /// Chooses the checklist variant: seller with share gets CKHT1B, seller without share gets
        /// CKHT1A, buyer gets CKHT2A.
        /// </summary>
        private void btnChkList_Click(object sender, EventArgs e)
        {
            // isSeller must be refreshed before the branch, as in Print All.
            CheckIsSeller();

            if (isSeller)
            {
                if (isShare)
                {
                    using (frmCheckList frm = new frmCheckList())
                    {
                        frm.Package = frmCheckList.Selection.CKHT1B;

                        // Prints only when the dialog returns OK; the dialog's isPreview and
                        // dsCheckList are read before the using block disposes it.
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            PrintCheckList_CKHT1B(frm.isPreview, frm.dsCheckList);
                        }
                    }
                }
                else
                {
                    using (frmCheckList frm = new frmCheckList())
                    {
                        frm.Package = frmCheckList.Selection.CKHT1A;

                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            PrintCheckList_CKHT1A(frm.isPreview, frm.dsCheckList);
                        }
                    }
                }
            }
            else
            {
                using (frmCheckList frm = new frmCheckList())
                {
                    frm.Package = frmCheckList.Selection.CKHT2A;

                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        PrintCheckList_CKHT2A(frm.isPreview, frm.dsCheckList);
                    }
                }
            }
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the isPrintAll flag that Print All leaves set, so ShowComputation runs as a
        /// single-report request.
        /// </summary>
        private void btnComputation_Click(object sender, EventArgs e)
        {
            isPrintAll = false;
            ShowComputation();
        }

        /// <summary>
        /// A double-click on either grid behaves exactly as clicking Preview, through the same
        /// handler.
        /// </summary>
        private void gcBuyer_DoubleClick(object sender, EventArgs e)
        {
            btnPreview.PerformClick();
        }

        private void gcSeller_DoubleClick(object sender, EventArgs e)
        {
            btnPreview.PerformClick();
        }

        private void btnSummary_Click(object sender, EventArgs e)
        {
            // Resets isPrintAll before ShowSummary for the same reason as the computation button.
            isPrintAll = false;
            ShowSummary();
        }

        private void btnCompDisposal_Click(object sender, EventArgs e)
        {
            // Resets isPrintAll before showing the gain/loss computation.
            isPrintAll = false;
            ShowGainLossComputation_Data();
        }


    }
}
