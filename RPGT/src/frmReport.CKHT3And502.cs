/*
 * Builds report datasets for one agreement's focused seller or buyer and hands them to preview or
 * print routines. The Preview and Print buttons both go through PreviewOrPrint_Report. It reads
 * the focused row of the seller or buyer report grid, picks a generator from the row's report
 * type, and that generator replaces a shared DsAgreement field with fresh rows before the matching
 * Show method runs. The generators read property details from form fields that GetPropertyInfo
 * reloads when the property combo changes, so the selected property decides what every report
 * shows. Get_B_Percent turns a holding period in years, months and days into a rate looked up in
 * dsPeriodRate and stores it in percentB.
 */
using System;
using System.Data;

using DevExpress.XtraEditors;
using System.Drawing.Printing;

using Stimulsoft.Report;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
    public partial class frmReport : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Agreement data access used here for the sum of all sellers' disposal portions and for
        /// the Section21B payment records.
        /// </summary>
        private AgreementInfo aInfo = new AgreementInfo();
        private FirmInfo fInfo = new FirmInfo();
        private DsDefault dsYearMonthDay = new DsDefault();

        private DsAgreement dsDisposal = new DsAgreement();
        private DsAgreement dsAcqPerson = new DsAgreement();
        private DsAgreement dsAcquisetion = new DsAgreement();
        private string firmName = string.Empty;
        private string buyerName = string.Empty;
        private string buyerPOwnershipDesc = string.Empty;
        private string sellerName = string.Empty;
        private PrinterSettings printerSettings = new PrinterSettings();
        /// <summary>
        /// Filled by GenerateCKHT1A and read by the 501 branch of PreviewOrPrint_Report, which
        /// copies each of its CKHT1A rows into a CKHT501 row.
        /// </summary>
        private DsAgreement dsCKHT1A = new DsAgreement();
        /// <summary>
        /// Shared output of GenerateCKHT3 and of the 501 branch. Each assigns a new DsAgreement
        /// before adding rows, so a report never carries rows from an earlier run.
        /// </summary>
        private DsAgreement dsCKHT = new DsAgreement();
        /// <summary>
        /// Rebuilt on every GenerateCKHT502 call: one CKHT502 header row plus CKHT502Seller page
        /// rows holding five seller slots each.
        /// </summary>
        private DsAgreement dsCKHT502 = new DsAgreement();
        private DsAgreement dsComputation = new DsAgreement();
        private DsFirm dsFirm = new DsFirm();

        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the form for a newly chosen property. Convert.ToInt32 turns a null EditValue
        /// into 0. Nothing is done when the id equals the current propertyId or when no Property2
        /// row carries it, so picking the same property again keeps the seller grid and its edits.
        /// </summary>
        private void cbPropertyId_EditValueChanged(object sender, EventArgs e)
        {
            int pId = 0;
            pId = System.Convert.ToInt32(cbPropertyId.EditValue);
            if (pId != propertyId)
            {
                foreach (DsAgreement.Property2Row p in dsPropertyItem.Property2)
                {
                    if (p.PropertyId == pId)
                    {
                        // propertyId must be set before GetPropertyInfo and Initial_DsSellerRpt
                        // run, because both load data for the current propertyId.
                        propertyId = System.Convert.ToInt32(cbPropertyId.EditValue);
                        GetPropertyInfo();

                        Initial_DsSellerRpt(dsSeller);
                        this.gcSeller.DataSource = dsSellerRpt;
                        this.gcSeller.DataMember = "SellerRpt";

                        gridViewSeller.OptionsSelection.EnableAppearanceFocusedCell = false;
                        gridViewSeller.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                        // The currency manager is fetched again after rebinding so that
                        // cmSellerRpt follows the new SellerRpt rows; PreviewOrPrint_Report and
                        // GenerateCKHT3 read its Current and Position.
                        cmSellerRpt = (CurrencyManager)this.BindingContext[dsSellerRpt, "SellerRpt"];

                        // A null stored print date clears the picker; the generators then read 1
                        // Jan 0001 from it and write a null PrintDate.
                        if (p.IsPrintDateNull())
                        {
                            dtPrintDate.Text = string.Empty;
                        }
                        else
                        {
                            dtPrintDate.DateTime = p.PrintDate.Date;
                        }
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the single CKHT3 row for one seller from the seller's identity fields, the
        /// buyerName field and the property fields. Nothing is built when no seller report row is
        /// focused (position -1), and dsCKHT then stays as it was.
        /// </summary>
        private void GenerateCKHT3(DsAgreement.SellerRow row, int checkCKHT3Id, string taxExemptionWord, DateTime fromDate)
        {
            if (cmSellerRpt.Position != -1)
            {
                // Replaced on each call so that the report holds exactly one CKHT3 row.
                dsCKHT = new DsAgreement();

                DsAgreement.CKHT3Row rowC = dsCKHT.CKHT3.NewCKHT3Row();
                rowC.AgreeId = agreeId;
                rowC.PropertyId = propertyId;
                rowC.CheckCKHT3Id = checkCKHT3Id;
                rowC.TaxExemptionWord = taxExemptionWord;
                // 1 Jan 0001 (DateTime.MinValue) stands for no date throughout this file.
                // PreviewOrPrint_Report passes it when the report row has no FromDate, and here it
                // becomes a database null.
                if (fromDate == Convert.ToDateTime("1 Jan 0001"))
                {
                    rowC.SetFromDateNull();
                }
                else
                {
                    rowC.FromDate = fromDate;
                }

                rowC.SPersonId = row.PersonId;
                rowC.SName = row.Name;
                // Nullable typed-dataset columns are tested with their Is...Null methods first,
                // because reading a null typed column throws StrongTypingException.
                if (row.IsAcquiredDateNull())
                {
                    rowC.SetSAcquiredDateNull();
                }
                else
                {
                    rowC.SAcquiredDate = row.AcquiredDate;
                }
                rowC.STaxType = row.TaxType;
                rowC.STaxRefNo = row.TaxRefNo;
                rowC.SUseCardId = row.UseCardId;
                rowC.SCardNo = row.CardNo;
                rowC.SOldICNo = row.OldICNo;
                if (row.IsDateOfBirthNull())
                {
                    rowC.SetSDateOfBirthNull();
                }
                else
                {
                    rowC.SDateOfBirth = row.DateOfBirth;
                }
                rowC.STelNo0 = row.TelNo0;
                rowC.STelNo1 = row.TelNo1;
                // The buyer name comes from the buyerName form field, not from any buyer row.
                rowC.BName = buyerName;
                rowC.PTitle = ptitle;
                rowC.PLotNo = plotNo;
                rowC.PLotArea = plotArea;
                rowC.PLotAreaTDecimal = plotAreaTDecimal;
                // pdisposalDate is a property-level form field; the same 1 Jan 0001 value becomes
                // a null disposal date.
                if (pdisposalDate == Convert.ToDateTime("1 Jan 0001"))
                {
                    rowC.SetPDisposalDateNull();
                }
                else
                {
                    rowC.PDisposalDate = pdisposalDate;
                }
                rowC.PIsLot = pisLot;
                rowC.PLotAreaDesc = plotAreaDesc;
                rowC.PMukim = pmukim;
                rowC.PDistrict = pdistrict;
                rowC.PPropertyState = ppropertyState;
                rowC.PIsShare = pIsShare;
                rowC.PRealPropertyCompName = pRealPropertyCompName;
                // A picker date of 1 Jan 0001 is stored as a null PrintDate rather than as year 1.
                if (dtPrintDate.DateTime.Date == Convert.ToDateTime("1 Jan 0001"))
                {
                    rowC.SetPrintDateNull();
                }
                else
                {
                    rowC.PrintDate = dtPrintDate.DateTime.Date;
                }
                dsCKHT.CKHT3.AddCKHT3Row(rowC);
            }
        }

        /// <summary>
        /// Rounds a holding period up to whole years and looks up the rate for that category and
        /// year count under the 1 Jan 2010 schedule. Categories 1 and 2 give results from 2 to 5:
        /// 1y 6m gives 2, exactly 2y0m0d gives 2, 2y0m1d gives 3, 4y 1m gives 5 and 7y gives 5.
        /// Category 3 gives 5 up to exactly five years and 6 beyond that. Any other category leaves
        /// the period at 0.
        /// </summary>
        private void Get_B_Percent(int category, int aYear, int aMonth, int aDay)
        {
            int aPeriod = 0;
            if (category == 1 || category == 2)
            {
                if (aYear <= 2)
                {
                    if (aYear == 2)
                    {
                        if (aMonth > 0 || aDay > 0)
                        {
                            aPeriod = 3;
                        }
                        else
                        {
                            aPeriod = 2;
                        }
                    }
                    else
                    {
                        aPeriod = 2;
                    }
                }
                else if (aYear > 2 && aYear <= 3)
                {
                    if (aYear == 3)
                    {
                        if (aMonth > 0 || aDay > 0)
                        {
                            aPeriod = 4;
                        }
                        else
                        {
                            aPeriod = 3;
                        }
                    }
                    else
                    {
                        aPeriod = 3;
                    }
                }
                else if (aYear > 3 && aYear <= 4)
                {
                    if (aYear == 4)
                    {
                        if (aMonth > 0 || aDay > 0)
                        {
                            aPeriod = 5;
                        }
                        else
                        {
                            aPeriod = 4;
                        }
                    }
                    else
                    {
                        aPeriod = 4;
                    }
                }
                else if (aYear > 4)
                {
                    aPeriod = 5;
                }
            }
            else if (category == 3)
            {
                if (aYear <= 5)
                {
                    if (aYear == 5)
                    {
                        if (aMonth > 0 || aDay > 0)
                        {
                            aPeriod = 6;
                        }
                        else
                        {
                            aPeriod = 5;
                        }
                    }
                    else
                    {
                        aPeriod = 5;
                    }
                }
                else
                {
                    aPeriod = 6;
                }
            }
            // A missing rate row gives a zero percentB instead of an exception. This includes the
            // period-0 case for an unlisted category.
            DsRate.PeriodRateRow rowPr = dsPeriodRate.PeriodRate.FindByRPGTDateCategoryPeriodYear(Convert.ToDateTime("1 Jan 2010"), category, aPeriod);
            if (rowPr != null)
            {
                percentB = rowPr.Rate;
            }
            else
            {
                percentB = decimal.Zero;
            }
        }

        /// <summary>
        /// Builds the CKHT502 dataset for one buyer. It holds a header row with the buyer's
        /// identity, ownership share, property details and computed amounts, and page rows that
        /// list every seller, five to a page, each with a share and a Section21B amount. Nothing is
        /// built when no buyer report row is focused, and dsCKHT502 then stays as it was.
        /// </summary>
        private void GenerateCKHT502(DsAgreement.BuyerRow rowBu)
        {
            decimal sysPercent = decimal.Zero;
            bool isNonMcm = false;
            bool isNonResident = false;
            DsDefault aDsYmd = new DsDefault();
            int totalPageNo = 0;
            int itemNo = 0;
            bool isSameBuyer = false;

            DsAgreement dsSection21B = new DsAgreement();
            decimal section21BAmt;
            section21BAmt = decimal.Zero;

            int bPersonId = rowBu.PersonId;
            decimal pPortionOfDisposal = decimal.Zero;
            decimal totalPaymentAmt = decimal.Zero;
            decimal pSystem2Percent = decimal.Zero;

            // Sum of all sellers' disposal portions, the denominator for every share computed
            // below; a zero total makes these decimal divisions throw DivideByZeroException.
            decimal totalPortionOfDisposal = aInfo.Get_Seller_SumofPortionOfDisposal(agreeId);

            if (cmBuyerRpt.Position != -1)
            {

                // Replaced on each call so that a second buyer's report does not keep the first
                // buyer's pages.
                dsCKHT502 = new DsAgreement();

                DsAgreement.CKHT502Row rowC = dsCKHT502.CKHT502.NewCKHT502Row();
                rowC.AgreeId = agreeId;
                rowC.AgreementNo = agreementNo;
                rowC.PropertyId = propertyId;
                rowC.BPersonId = rowBu.PersonId;
                rowC.BName = rowBu.Name;
                if (rowBu.IsAcquiredDateNull())
                {
                    rowC.SetBAcquiredDateNull();
                }
                else
                {
                    rowC.BAcquiredDate = rowBu.AcquiredDate;
                }
                rowC.BTaxType = rowBu.TaxType;
                rowC.BTaxRefNo = rowBu.TaxRefNo;
                rowC.BUseCardId = rowBu.UseCardId;
                rowC.BCardNo = rowBu.CardNo;
                rowC.BOldICNo = rowBu.OldICNo;
                if (rowBu.IsDateOfBirthNull())
                {
                    rowC.SetBDateOfBirthNull();
                }
                else
                {
                    rowC.BDateOfBirth = rowBu.DateOfBirth;
                }
                rowC.BTelNo0 = rowBu.TelNo0;
                rowC.BTelNo1 = rowBu.TelNo1;
                rowC.BIsMalaysiaCitizen = rowBu.IsMalaysiaCitizen;
                rowC.BIsPermanentResident = rowBu.IsPermanentResident;
                rowC.BCorAddress = rowBu.CorAddress;
                rowC.BCorPostCode = rowBu.CorPostCode;
                rowC.BCorTown = rowBu.CorTown;
                rowC.BCorState = rowBu.CorState;
                // For share properties, the buyer's portion is shown as a percentage of the total
                // disposed, rounded to 2 places: portion 250 of a 1000 total gives 25.00, and the
                // ownership type and description are blanked. Otherwise the raw portion, type and
                // description pass through unchanged.
                if (pIsShare)
                {
                    rowC.BPortionOfOwnership = Math.Round(rowBu.PortionOfOwnership / totalPortionOfDisposal * 100, 2);
                    rowC.BPortionOfOwnershipTDecimal = GlobalFunction.TotalDecimalPlace(rowC.BPortionOfOwnership);
                    rowC.BPOwnershipType = 0;
                    rowC.BPOwnershipDesc = "";
                }
                else
                {
                    rowC.BPortionOfOwnership = rowBu.PortionOfOwnership;
                    rowC.BPortionOfOwnershipTDecimal = GlobalFunction.TotalDecimalPlace(rowC.BPortionOfOwnership);
                    rowC.BPOwnershipType = rowBu.POwnershipType;
                    rowC.BPOwnershipDesc = rowBu.POwnershipDesc;
                }

                // Loaded once per call and searched again for each seller in the loop below.
                dsSection21B = aInfo.GetRecord_Section21B(agreeId, propertyId);


                totalPaymentAmt = decimal.Zero;
                totalPageNo = 0;
                itemNo = 0;
                // Walks the sellers in table order and places each one in the next free slot, S1
                // to S5, of the current page, opening a new page when all five are taken. With
                // seven sellers, items 1-5 fill page 1 and items 6-7 fill S1 and S2 of page 2, so
                // TotalPage ends at 2. pPortionOfDisposal adds up every seller's raw portion for
                // the non-share total.
                foreach (DsAgreement.SellerRow rowS in dsSeller.Seller)
                {
                    pPortionOfDisposal = pPortionOfDisposal + rowS.PortionOfDisposal;
                    // Page 1 is created on the first seller with every slot zeroed; a slot counts
                    // as free while its PersonId is 0.
                    if (totalPageNo == 0)
                    {
                        totalPageNo = totalPageNo + 1;
                        DsAgreement.CKHT502SellerRow rowCs2 = dsCKHT502.CKHT502Seller.NewCKHT502SellerRow();
                        rowCs2.AgreeId = agreeId;
                        rowCs2.PropertyId = propertyId;
                        rowCs2.BPersonId = bPersonId;
                        rowCs2.PageNo = totalPageNo;
                        rowCs2.S1ItemNo = 0;
                        rowCs2.S1PersonId = 0;
                        rowCs2.S1Name = "";
                        rowCs2.S2ItemNo = 0;
                        rowCs2.S2PersonId = 0;
                        rowCs2.S2Name = "";
                        rowCs2.S3ItemNo = 0;
                        rowCs2.S3PersonId = 0;
                        rowCs2.S3Name = "";
                        rowCs2.S4ItemNo = 0;
                        rowCs2.S4PersonId = 0;
                        rowCs2.S4Name = "";
                        rowCs2.S5ItemNo = 0;
                        rowCs2.S5PersonId = 0;
                        rowCs2.S5Name = "";
                        dsCKHT502.CKHT502Seller.AddCKHT502SellerRow(rowCs2);
                    }

                    // Page rows are keyed by agreement, page number, buyer and property, so this
                    // lookup returns the current last page.
                    DsAgreement.CKHT502SellerRow rowCs = dsCKHT502.CKHT502Seller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, totalPageNo, bPersonId, propertyId);
                    if (rowCs != null)
                    {
                        // A fresh page is added only when all five slots already hold a seller.
                        if (rowCs.S1PersonId != 0 && rowCs.S2PersonId != 0 && rowCs.S3PersonId != 0 && rowCs.S4PersonId != 0 && rowCs.S5PersonId != 0)
                        {
                            totalPageNo = totalPageNo + 1;
                            DsAgreement.CKHT502SellerRow rowCs2 = dsCKHT502.CKHT502Seller.NewCKHT502SellerRow();
                            rowCs2.AgreeId = agreeId;
                            rowCs2.PropertyId = propertyId;
                            rowCs2.BPersonId = bPersonId;
                            rowCs2.PageNo = totalPageNo;
                            rowCs2.S1ItemNo = 0;
                            rowCs2.S1PersonId = 0;
                            rowCs2.S1Name = "";
                            rowCs2.S2ItemNo = 0;
                            rowCs2.S2PersonId = 0;
                            rowCs2.S2Name = "";
                            rowCs2.S3ItemNo = 0;
                            rowCs2.S3PersonId = 0;
                            rowCs2.S3Name = "";
                            rowCs2.S4ItemNo = 0;
                            rowCs2.S4PersonId = 0;
                            rowCs2.S4Name = "";
                            rowCs2.S5ItemNo = 0;
                            rowCs2.S5PersonId = 0;
                            rowCs2.S5Name = "";
                            dsCKHT502.CKHT502Seller.AddCKHT502SellerRow(rowCs2);
                        }
                    }
                    // Looked up again because the previous step may have just opened a new page.
                    DsAgreement.CKHT502SellerRow rowCs3 = dsCKHT502.CKHT502Seller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, totalPageNo, bPersonId, propertyId);
                    if (rowCs3 != null)
                    {

                        section21BAmt = decimal.Zero;
                        // If several Section21B rows match this seller and this buyer, the last
                        // one in table order wins; the amounts are not summed.
                        foreach (DsAgreement.Section21BRow row21B in dsSection21B.Section21B)
                        {
                            if (row21B.SPersonId == rowS.PersonId && row21B.BPersonId == bPersonId)
                            {
                                section21BAmt = row21B.Amt;
                            }
                        }

                        // Checks whether this seller has a live SellerRpt row with a positive
                        // CheckCKHT3Id. Deleted rows are skipped because reading their fields
                        // throws.
                        isSameBuyer = false;
                        foreach (DsAgreement.SellerRptRow row in dsSellerRpt.SellerRpt)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                if (row.PersonId == rowS.PersonId && row.CheckCKHT3Id > 0)
                                {
                                    isSameBuyer = true;
                                    break;
                                }
                            }
                        }

                        // For such a seller, the Section21B amount is zeroed when the disposal
                        // year is 2018 or earlier, which also covers an unset disposal date (year
                        // 1). Only the year is compared, so any date in 2018 counts. A zeroed
                        // amount then adds nothing to TotalPaymentAmt.
                        if (isSameBuyer && pdisposalDate.Year <= Convert.ToDateTime("31 Dec 2018").Year)
                        {
                            section21BAmt = 0;
                        }

                        // totalPaymentAmt sums the per-seller amounts after any zeroing and
                        // becomes the header's TotalPaymentAmt.
                        totalPaymentAmt = totalPaymentAmt + section21BAmt;

                        // itemNo numbers sellers across pages, so the first slot of page 2 is item
                        // 6, not 1.
                        itemNo = itemNo + 1;
                        if (rowCs3.S1PersonId == 0)
                        {
                            rowCs3.S1ItemNo = itemNo;
                            rowCs3.S1PersonId = rowS.PersonId;
                            rowCs3.S1Name = rowS.Name;
                            rowCs3.S1TaxType = rowS.TaxType;
                            rowCs3.S1TaxRefNo = rowS.TaxRefNo;
                            rowCs3.S1CardNo = rowS.CardNo;
                            rowCs3.S1CorAddress = rowS.CorAddress;
                            rowCs3.S1CorPostCode = rowS.CorPostCode;
                            rowCs3.S1CorTown = rowS.CorTown;
                            rowCs3.S1CorState = rowS.CorState;
                            // Share properties show each seller's portion as a percentage of the
                            // total with the disposal type and description blanked, in the same
                            // way as the buyer's portion above.
                            if (pIsShare)
                            {
                                rowCs3.S1PortionOfDisposal = Math.Round(rowS.PortionOfDisposal / totalPortionOfDisposal * 100, 2);
                                rowCs3.S1PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S1PDisposalType = 0;
                                rowCs3.S1PDisposalDesc = "";
                            }
                            else
                            {
                                rowCs3.S1PortionOfDisposal = rowS.PortionOfDisposal;
                                rowCs3.S1PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S1PDisposalType = rowS.PDisposalType;
                                rowCs3.S1PDisposalDesc = rowS.PDisposalDesc;
                            }
                            rowCs3.S1Amt = section21BAmt;
                        }
                        else if (rowCs3.S2PersonId == 0)
                        {
                            // Slots S2 to S5 repeat the S1 assignments. The else-if chain puts
                            // each seller into at most one slot of the page.
                            rowCs3.S2ItemNo = itemNo;
                            rowCs3.S2PersonId = rowS.PersonId;
                            rowCs3.S2Name = rowS.Name;
                            rowCs3.S2TaxType = rowS.TaxType;
                            rowCs3.S2TaxRefNo = rowS.TaxRefNo;
                            rowCs3.S2CardNo = rowS.CardNo;
                            rowCs3.S2CorAddress = rowS.CorAddress;
                            rowCs3.S2CorPostCode = rowS.CorPostCode;
                            rowCs3.S2CorTown = rowS.CorTown;
                            rowCs3.S2CorState = rowS.CorState;
                            if (pIsShare)
                            {
                                rowCs3.S2PortionOfDisposal = Math.Round(rowS.PortionOfDisposal / totalPortionOfDisposal * 100, 2);
                                rowCs3.S2PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S2PDisposalType = 0;
                                rowCs3.S2PDisposalDesc = "";
                            }
                            else
                            {
                                rowCs3.S2PortionOfDisposal = rowS.PortionOfDisposal;
                                rowCs3.S2PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S2PDisposalType = rowS.PDisposalType;
                                rowCs3.S2PDisposalDesc = rowS.PDisposalDesc;
                            }
                            rowCs3.S2Amt = section21BAmt;
                        }
                        else if (rowCs3.S3PersonId == 0)
                        {
                            rowCs3.S3ItemNo = itemNo;
                            rowCs3.S3PersonId = rowS.PersonId;
                            rowCs3.S3Name = rowS.Name;
                            rowCs3.S3TaxType = rowS.TaxType;
                            rowCs3.S3TaxRefNo = rowS.TaxRefNo;
                            rowCs3.S3CardNo = rowS.CardNo;
                            rowCs3.S3CorAddress = rowS.CorAddress;
                            rowCs3.S3CorPostCode = rowS.CorPostCode;
                            rowCs3.S3CorTown = rowS.CorTown;
                            rowCs3.S3CorState = rowS.CorState;
                            if (pIsShare)
                            {
                                rowCs3.S3PortionOfDisposal = Math.Round(rowS.PortionOfDisposal / totalPortionOfDisposal * 100, 2);
                                rowCs3.S3PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S3PDisposalType = 0;
                                rowCs3.S3PDisposalDesc = "";
                            }
                            else
                            {
                                rowCs3.S3PortionOfDisposal = rowS.PortionOfDisposal;
                                rowCs3.S3PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S3PDisposalType = rowS.PDisposalType;
                                rowCs3.S3PDisposalDesc = rowS.PDisposalDesc;
                            }
                            rowCs3.S3Amt = section21BAmt;
                        }
                        else if (rowCs3.S4PersonId == 0)
                        {
                            rowCs3.S4ItemNo = itemNo;
                            rowCs3.S4PersonId = rowS.PersonId;
                            rowCs3.S4Name = rowS.Name;
                            rowCs3.S4TaxType = rowS.TaxType;
                            rowCs3.S4TaxRefNo = rowS.TaxRefNo;
                            rowCs3.S4CardNo = rowS.CardNo;
                            rowCs3.S4CorAddress = rowS.CorAddress;
                            rowCs3.S4CorPostCode = rowS.CorPostCode;
                            rowCs3.S4CorTown = rowS.CorTown;
                            rowCs3.S4CorState = rowS.CorState;
                            if (pIsShare)
                            {
                                rowCs3.S4PortionOfDisposal = Math.Round(rowS.PortionOfDisposal / totalPortionOfDisposal * 100, 2);
                                rowCs3.S4PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S4PDisposalType = 0;
                                rowCs3.S4PDisposalDesc = "";
                            }
                            else
                            {
                                rowCs3.S4PortionOfDisposal = rowS.PortionOfDisposal;
                                rowCs3.S4PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S4PDisposalType = rowS.PDisposalType;
                                rowCs3.S4PDisposalDesc = rowS.PDisposalDesc;
                            }
                            rowCs3.S4Amt = section21BAmt;
                        }
                        else if (rowCs3.S5PersonId == 0)
                        {
                            rowCs3.S5ItemNo = itemNo;
                            rowCs3.S5PersonId = rowS.PersonId;
                            rowCs3.S5Name = rowS.Name;
                            rowCs3.S5TaxType = rowS.TaxType;
                            rowCs3.S5TaxRefNo = rowS.TaxRefNo;
                            rowCs3.S5CardNo = rowS.CardNo;
                            rowCs3.S5CorAddress = rowS.CorAddress;
                            rowCs3.S5CorPostCode = rowS.CorPostCode;
                            rowCs3.S5CorTown = rowS.CorTown;
                            rowCs3.S5CorState = rowS.CorState;
                            if (pIsShare)
                            {
                                rowCs3.S5PortionOfDisposal = Math.Round(rowS.PortionOfDisposal / totalPortionOfDisposal * 100, 2);
                                rowCs3.S5PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S5PDisposalType = 0;
                                rowCs3.S5PDisposalDesc = "";
                            }
                            else
                            {
                                rowCs3.S5PortionOfDisposal = rowS.PortionOfDisposal;
                                rowCs3.S5PortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowS.PortionOfDisposal);
                                rowCs3.S5PDisposalType = rowS.PDisposalType;
                                rowCs3.S5PDisposalDesc = rowS.PDisposalDesc;
                            }
                            rowCs3.S5Amt = section21BAmt;
                        }
                    }
                }

                // Property fields come from form fields that GetPropertyInfo fills for the current
                // propertyId.
                rowC.PTitle = ptitle;
                rowC.PLotNo = plotNo;
                rowC.PLotArea = plotArea;
                rowC.PLotAreaTDecimal = plotAreaTDecimal;
                if (pconstructionDate == Convert.ToDateTime("1 Jan 0001"))
                {
                    rowC.SetPConstructionDateNull();
                }
                else
                {
                    rowC.PConstructionDate = pconstructionDate;
                }
                if (pdisposalDate == Convert.ToDateTime("1 Jan 0001"))
                {
                    rowC.SetPDisposalDateNull();
                }
                else
                {
                    rowC.PDisposalDate = pdisposalDate;
                }
                rowC.PIsLot = pisLot;
                rowC.PLotAreaDesc = plotAreaDesc;
                rowC.PSectionId = psectionId;
                rowC.PSectionDesc = psectionDesc;
                rowC.PMukim = pmukim;
                rowC.PDistrict = pdistrict;
                rowC.PPropertyState = ppropertyState;
                rowC.PAddress = paddress;
                rowC.PPostCode = ppostCode;
                rowC.PTown = ptown;
                rowC.PState = pstate;
                rowC.PTypeOfBuilding = ptypeOfBuilding;
                rowC.PStatusId = pstatusId;
                rowC.POtherStatus = potherStatus;
                rowC.PIsShare = pIsShare;
                rowC.PRealPropertyCompName = pRealPropertyCompName;
                rowC.PIssuedShare = pIssuedShare;
                // The acquired share is always written as zero by this generator.
                rowC.PAcquiredShare = decimal.Zero;
                rowC.PMarketValue = pMarketValue;
                // The same seller sum as totalPortionOfDisposal, rounded here to 4 places.
                rowC.PDisposedShare = Math.Round(aInfo.Get_Seller_SumofPortionOfDisposal(agreeId), 4);
                rowC.PDisposedShareTDecimal = GlobalFunction.TotalDecimalPlace(rowC.PDisposedShare);
                rowC.PTotalDisposalPrice = pTotalDisposalPrice;
                rowC.PCashPaymentAmt = pCashPaymentAmt;
                // The agreement's Section21B amount is split by the buyer's share: 10000 with
                // portion 1 of a total 4 gives 2500.00.
                rowC.PSection21BAmt = Math.Round(pSection21BAmt * (rowBu.PortionOfOwnership / totalPortionOfDisposal), 2);

                // Chooses the percentage applied to totalDisposalPrice from the disposal date.
                // From 1 Jan 2018, a non-zero pSystemPercent is used as given. Otherwise the
                // sellers decide: 7 if any seller is neither citizen nor permanent resident; else
                // 5 if, for a disposal in 2022 or later, a seller with exactly one of those two
                // flags held the property for three years or less; else 3. Dates from 2015 to 2017
                // use 3, and earlier or missing dates use 2.
                if (!rowC.IsPDisposalDateNull() && rowC.PDisposalDate >= Convert.ToDateTime("1 Jan 2018"))
                {
                    if (pSystemPercent == decimal.Zero)
                    {
                        foreach (DsAgreement.SellerRow rowSeller in dsSeller.Seller)
                        {
                            if (rowSeller.RowState != DataRowState.Deleted)
                            {
                                // A seller flagged as both citizen and permanent resident matches
                                // neither branch and cannot raise the rate.
                                if (!rowSeller.IsMalaysiaCitizen && !rowSeller.IsPermanentResident)
                                {
                                    isNonMcm = true;
                                }
                                else if ((rowSeller.IsMalaysiaCitizen && !rowSeller.IsPermanentResident) || (!rowSeller.IsMalaysiaCitizen && rowSeller.IsPermanentResident))
                                {
                                    if (rowC.PDisposalDate.Year >= 2022)
                                    {
                                        // The holding period is read from the single YearMonthDay
                                        // row returned; any other row count leaves isNonResident
                                        // unchanged.
                                        aDsYmd = GlobalFunction.Get_YearMonthDay(rowSeller.AcquiredDate, rowC.PDisposalDate);
                                        if (aDsYmd.YearMonthDay.Count == 1)
                                        {
                                            // A period under three years, or exactly 3y0m0d,
                                            // counts; 3 years and 1 day does not.
                                            if (aDsYmd.YearMonthDay[0].aYear < 3)
                                            {
                                                isNonResident = true;
                                            }
                                            else if (aDsYmd.YearMonthDay[0].aYear == 3 && (aDsYmd.YearMonthDay[0].aMonth == 0 && aDsYmd.YearMonthDay[0].aDay == 0))
                                            {
                                                isNonResident = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The order of the checks is fixed: one non-citizen seller gives 7 even
                        // when another seller would qualify for 5.
                        if (isNonMcm)
                        {
                            sysPercent = 7;
                        }
                        else if (isNonResident)
                        {
                            sysPercent = 5;
                        }
                        else
                        {
                            sysPercent = 3;
                        }
                    }
                    else
                    {
                        sysPercent = pSystemPercent;
                    }
                    // Dividing sysPercent by 100 keeps decimal precision: 500000 at 3 gives
                    // 15000.00 before the buyer split below.
                    pSystem2Percent = Math.Round(totalDisposalPrice * (sysPercent / 100), 2);
                }
                else if (!rowC.IsPDisposalDateNull() && rowC.PDisposalDate >= Convert.ToDateTime("1 Jan 2015") && rowC.PDisposalDate <= Convert.ToDateTime("31 Dec 2017"))
                {
                    sysPercent = 3;
                    pSystem2Percent = Math.Round(totalDisposalPrice * Convert.ToDecimal(0.03), 2);
                }
                else
                {
                    sysPercent = 2;
                    pSystem2Percent = Math.Round(totalDisposalPrice * Convert.ToDecimal(0.02), 2);
                }

                // The amount is then split by the buyer's share: 15000.00 with portion 1 of a
                // total 2 gives 7500.00.
                pSystem2Percent = Math.Round(pSystem2Percent * (rowBu.PortionOfOwnership / totalPortionOfDisposal), 2);
                rowC.PSystem2Percent = pSystem2Percent;
                rowC.TotalPaymentAmt = totalPaymentAmt;
                rowC.TotalPage = totalPageNo;
                // Share properties always total 100 with no decimal places; others total the raw
                // seller portions summed in the loop.
                if (pIsShare)
                {
                    rowC.TotalPortionOfDisposal = 100;
                    rowC.TotalPortionOfDisposalTDecimal = 0;
                }
                else
                {
                    rowC.TotalPortionOfDisposal = pPortionOfDisposal;
                    rowC.TotalPortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(pPortionOfDisposal);
                }
                if (dtPrintDate.DateTime.Date == Convert.ToDateTime("1 Jan 0001"))
                {
                    rowC.SetPrintDateNull();
                }
                else
                {
                    rowC.PrintDate = dtPrintDate.DateTime.Date;
                }
                // The header row is added only after all page rows exist, so TotalPage matches the
                // number of CKHT502Seller rows for this buyer.
                dsCKHT502.CKHT502.AddCKHT502Row(rowC);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            PreviewOrPrint_Report(true);
        }

        /// <summary>
        /// Builds and shows the report for the focused row of the seller or buyer report grid. It
        /// previews when isRptPeview is true and prints otherwise. CheckIsSeller decides which grid
        /// is read, and the report type on that row picks the generator and its Show method. A row
        /// whose person is missing from dsSeller or dsBuyer produces no report.
        /// </summary>
        private void PreviewOrPrint_Report(bool isRptPeview)
        {

            int personId = 0;
            int checkCKHT3Id = 0;
            string taxExemptionWord = string.Empty;
            DateTime fromDate;

            bool aIsSeller = true;
            string aReportType = string.Empty;
            int bPersonId = 0;
            isPrintAll = false;

            decimal pPaymentAmt = decimal.Zero;

            CheckIsSeller();
            if (isSeller)
            {
                if (cmSellerRpt != null)
                {
                    DsAgreement.SellerRptRow rowRpt = (DsAgreement.SellerRptRow)((DataRowView)cmSellerRpt.Current).Row;
                    if (rowRpt != null)
                    {
                        personId = rowRpt.PersonId;
                        aIsSeller = rowRpt.IsSeller;
                        aReportType = rowRpt.ReportType;
                        checkCKHT3Id = rowRpt.CheckCKHT3Id;
                        // A null exemption text becomes an empty string, and a null FromDate
                        // becomes 1 Jan 0001, which GenerateCKHT3 turns back into a null.
                        taxExemptionWord = rowRpt.IsTaxExemptionWordNull() ? string.Empty : rowRpt.TaxExemptionWord;
                        if (rowRpt.IsFromDateNull())
                        {
                            fromDate = Convert.ToDateTime("1 Jan 0001");
                        }
                        else
                        {
                            fromDate = rowRpt.FromDate;
                        }

                        DsAgreement.SellerRow row = dsSeller.Seller.FindByAgreeIdPersonIdIsSeller(agreeId, personId, aIsSeller);
                        if (row != null)
                        {
                            // Update_PrintDate runs before any report rows are built, and only
                            // once a matching seller row exists.
                            Update_PrintDate();

                            // 1A is produced only for non-share properties and 1B only for share
                            // properties; a mismatched pair shows nothing. 1A, 1B and 501 all
                            // start from the CKHT1A rows that GenerateCKHT1A builds.
                            if (aReportType == "1A" || aReportType == "1B" || aReportType == "501")
                            {
                                if (aReportType == "1A")
                                {
                                    if (!isShare)
                                    {
                                        GenerateCKHT1A(row);
                                        ShowCKHT1A(isRptPeview);
                                    }
                                }
                                else if (aReportType == "1B")
                                {
                                    if (isShare)
                                    {
                                        GenerateCKHT1A(row);
                                        ShowCKHT1B(isRptPeview);
                                    }
                                }
                                else
                                {
                                    GenerateCKHT1A(row);
                                    // dsCKHT is replaced so that its CKHT501 table holds only rows
                                    // derived from this run's CKHT1A rows.
                                    dsCKHT = new DsAgreement();
                                    foreach (DsAgreement.CKHT1ARow row1A in dsCKHT1A.CKHT1A)
                                    {
                                        DsAgreement.CKHT501Row rowC = dsCKHT.CKHT501.NewCKHT501Row();
                                        rowC.AgreeId = row1A.AgreeId;
                                        rowC.PropertyId = row1A.PropertyId;
                                        rowC.SPersonId = row1A.SPersonId;
                                        rowC.SName = row1A.SName;
                                        rowC.STaxType = row1A.STaxType;
                                        rowC.STaxRefNo = row1A.STaxRefNo;
                                        rowC.SUseCardId = row1A.SUseCardId;
                                        rowC.SCardNo = row1A.SCardNo;
                                        rowC.SOldICNo = row1A.SOldICNo;
                                        rowC.STelNo0 = row1A.STelNo0;
                                        rowC.STelNo1 = row1A.STelNo1;
                                        rowC.SCorAddress = row1A.SCorAddress;
                                        rowC.SCorPostCode = row1A.SCorPostCode;
                                        rowC.SCorTown = row1A.SCorTown;
                                        rowC.SCorState = row1A.SCorState;
                                        pPaymentAmt = decimal.Zero;
                                        // When PSection21BShowInForm is set, every Section21B
                                        // amount recorded for this seller, across all buyers, is
                                        // summed and deducted from NetTaxPayable.
                                        if (row1A.PSection21BShowInForm)
                                        {
                                            DsAgreement dsSection21B = new DsAgreement();
                                            dsSection21B = aInfo.GetRecord_Section21B(agreeId, propertyId);
                                            foreach (DsAgreement.Section21BRow row21B in dsSection21B.Section21B)
                                            {
                                                if (row21B.SPersonId == row1A.SPersonId)
                                                {
                                                    pPaymentAmt = pPaymentAmt + row21B.Amt;
                                                }
                                            }
                                        }
                                        // The payment never goes below zero: NetTaxPayable 12000
                                        // less 5000 already paid gives 7000, but less 15000 gives
                                        // 0.
                                        if ((row1A.NetTaxPayable - pPaymentAmt) >= 0)
                                        {
                                            rowC.PaymentAmt = row1A.NetTaxPayable - pPaymentAmt;
                                        }
                                        else
                                        {
                                            rowC.PaymentAmt = 0;
                                        }
                                        if (row1A.IsPDisposalDateNull())
                                        {
                                            rowC.SetPDisposalDateNull();
                                        }
                                        else
                                        {
                                            rowC.PDisposalDate = row1A.PDisposalDate;
                                        }
                                        if (dtPrintDate.DateTime.Date == Convert.ToDateTime("1 Jan 0001"))
                                        {
                                            rowC.SetPrintDateNull();
                                        }
                                        else
                                        {
                                            rowC.PrintDate = dtPrintDate.DateTime.Date;
                                        }
                                        dsCKHT.CKHT501.AddCKHT501Row(rowC);
                                    }
                                    ShowCKHT501(isRptPeview);
                                }
                            }
                            else if (aReportType == "CKHT 3")
                            {
                                // CKHT 3 passes the focused row's CheckCKHT3Id, exemption text and
                                // FromDate along with the seller row.
                                GenerateCKHT3(row, checkCKHT3Id, taxExemptionWord, fromDate);
                                ShowCKHT3(isRptPeview);
                            }
                        }
                    }
                }
            }
            else
            {
                // On the buyer side, the BuyerRpt row supplies the buyer's id, and the Buyer table
                // is searched by that id together with the row's IsSeller flag. Only the 2A and
                // 502 types produce a report.
                if (cmBuyerRpt != null)
                {
                    DsAgreement.BuyerRptRow rowRpt = (DsAgreement.BuyerRptRow)((DataRowView)cmBuyerRpt.Current).Row;
                    if (rowRpt != null)
                    {
                        bPersonId = rowRpt.BPersonId;
                        int sPersonId = rowRpt.SPersonId;
                        aIsSeller = rowRpt.IsSeller;
                        aReportType = rowRpt.ReportType;

                        DsAgreement.BuyerRow row = dsBuyer.Buyer.FindByAgreeIdPersonIdIsSeller(agreeId, bPersonId, aIsSeller);

                        if (row != null)
                        {
                            Update_PrintDate();

                            if (aReportType == "2A")
                            {
                                GenerateCKHT2A(row);
                                ShowCKHT2A(isRptPeview);
                            }
                            else if (aReportType == "502")
                            {
                                // GenerateCKHT502 rebuilds dsCKHT502 before ShowCKHT502 is called,
                                // so the shown report reflects this buyer only.
                                GenerateCKHT502(row);
                                ShowCKHT502(isRptPeview);
                            }
                        }
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PreviewOrPrint_Report(false);
        }

    }
}
