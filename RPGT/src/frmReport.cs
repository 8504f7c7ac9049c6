/*
 * Builds the seller and buyer print lists for one agreement and caches the property, main-seller
 * and main-buyer details that the printed forms draw on. A caller sets agreeId and isShare, then
 * calls BindData. BindData loads the property list, makes the first property current and reads its
 * details through GetPropertyInfo, then builds both report lists and binds them to their grids.
 * The seller list decides, seller by seller, whether a CKHT 3 is added, and it reads the disposal
 * and RPC dates that GetPropertyInfo leaves in shared fields, so the property must be loaded
 * first. Smaller helpers read which tab is active, save the print date for the current property,
 * and copy printer choices from a print dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Compression;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Stimulsoft.Report;
using DevExpress.XtraEditors.Repository;
using RPGT.Common;
using RPGT.BusinessFacade;


namespace RPGT
{
    public partial class frmReport : DevExpress.XtraEditors.XtraForm
    {
        private bool isPrintAll = false;
        /// <summary>
        /// Set by CheckIsSeller from the selected tab, and false until that method first runs.
        /// </summary>
        private bool isSeller = false;

        private frmStimulReport stiRptForm;
       
        /// <summary>
        /// Key for the database lookups and row searches in BindData, GetPropertyInfo and
        /// Update_PrintDate, so the caller must set it before calling BindData.
        /// </summary>
        public int agreeId;
        public string agreementNo;
        /// <summary>
        /// Set by the caller. It picks 1B over 1A in the seller list, is passed to the property
        /// list query, and lets the RPC date start a seller's holding period.
        /// </summary>
        public bool isShare;
        /// <summary>
        /// Current property id. It stays 0 until BindData finds at least one property, and both
        /// GetPropertyInfo and Update_PrintDate key on it.
        /// </summary>
        private int propertyId = 0;

        /// <summary>
        /// dsSeller and dsBuyer hold the references passed to BindData, not copies, so row edits
        /// made through either reference are seen through the other.
        /// </summary>
        private DsAgreement dsSeller;
        private DsAgreement dsBuyer;
        /// <summary>
        /// Both are replaced by new datasets on every call to their Initial_ method; the grids and
        /// currency managers follow whichever instance BindData bound last.
        /// </summary>
        private DsAgreement dsSellerRpt;
        private DsAgreement dsBuyerRpt;
        /// <summary>
        /// Searched by agreement and property id in GetPropertyInfo, so BindData sets it before
        /// that call.
        /// </summary>
        private DsAgreement dsProperty;
        private DsRate dsPeriodRate;
        public decimal rpgtRate = 0;

        /// <summary>
        /// Give the current position in the SellerRpt and BuyerRpt tables through the form's
        /// BindingContext, taken once each list is bound.
        /// </summary>
        private System.Windows.Forms.CurrencyManager cmSellerRpt;
        private System.Windows.Forms.CurrencyManager cmBuyerRpt;

        /// <summary>
        /// Property list for the lookup, loaded in BindData; Update_PrintDate writes saved print
        /// dates back into its Property2 rows.
        /// </summary>
        public DsAgreement dsPropertyItem;
        /// <summary>
        /// Disposal id 1 of the current property, set by GetPropertyInfo, and null when that
        /// disposal row does not exist.
        /// </summary>
        private DsAgreement.DisposalRow rowDisposal;
        private DsAgreement.AcquisetionPersonRow rowAcqPerson;

        /// <summary>
        /// Firm details start empty, with the tax type at 0.
        /// </summary>
        private string firmAddress = string.Empty;
        private string firmPostCode = string.Empty;
        private string firmTown = string.Empty;
        private string firmState = string.Empty;
        private string firmTelNo0 = string.Empty;
        private string firmTelNo1 = string.Empty;
        private int firmTaxType = 0;
        private string firmTaxRefNo = string.Empty;
        private string firmEmail = string.Empty;

        /// <summary>
        /// Main-buyer fields, copied in BindData from the first non-deleted buyer whose OrderId
        /// equals the lowest order id for the agreement. Strings start empty, numbers at 0, flags
        /// false and dates at the minimum DateTime value, which stands for a missing date.
        /// </summary>
        private int minBuyerOrderId = 0;
        private int buyerPersonId = 0;
        private int buyerPOwnershipType = 0;
        private int buyerPortionOfOwnershipTDecimal = 0;
        private decimal buyerPortionOfOwnership = 0;
        private DateTime buyerAcquiredDate = System.Convert.ToDateTime("1 Jan 0001");
        private int buyerTaxType = 0;
        private string buyerTaxRefNo = string.Empty;
        private int buyerUseCardId = 0;
        private string buyerCardNo = string.Empty;
        private string buyerOldICNo = string.Empty;
        private DateTime buyerDateOfBirth = System.Convert.ToDateTime("1 Jan 0001");
        private string buyerTelNo0 = string.Empty;
        private string buyerTelNo1 = string.Empty;
        private bool buyerIsMalaysiaCitizen = false;
        private bool buyerIsPermanentResident = false;
        private string buyerCorAddress = string.Empty;
        private string buyerCorPostCode = string.Empty;
        private string buyerCorTown = string.Empty;
        private string buyerCorState = string.Empty;
        private int buyerRelationshipId = 0;
        private string buyerRelationshipDesc = string.Empty;
        private bool buyerHaveNominee = false;
        private string buyerNomineeName = string.Empty;
        private int buyerNorTaxType = 0;
        private string buyerNorTaxRefNo = string.Empty;
        private int buyerNorUseCardId = 0;
        private string buyerNorCardNo = string.Empty;
        private string buyerNorOldICNo = string.Empty;
        private DateTime buyerNorDateOfBirth = System.Convert.ToDateTime("1 Jan 0001");
        private string buyerNorTelNo0 = string.Empty;
        private string buyerNorTelNo1 = string.Empty;
        private string buyerNorCorAddress = string.Empty;
        private string buyerNorCorPostCode = string.Empty;
        private string buyerNorCorTown = string.Empty;
        private string buyerNorCorState = string.Empty;

        /// <summary>
        /// Main-seller fields, filled the same way from the seller rows; the portion and disposal
        /// type here belong to that one seller, not to all sellers together.
        /// </summary>
        private int minSellerOrderId = 0;
        private int sellerPersonId = 0;
        private DateTime sellerAcquiredDate = System.Convert.ToDateTime("1 Jan 0001");
        private decimal sellerPortionOfDisposal = 0;
        private int sellerPDisposalType = 0;
        private string sellerPDisposalDesc = string.Empty;
        private int sellerTaxType = 0;
        private string sellerTaxRefNo = string.Empty;
        private int sellerUseCardId = 0;
        private string sellerCardNo = string.Empty;
        private string sellerEmail = string.Empty;
        private string sellerOldICNo = string.Empty;
        private DateTime sellerDateOfBirth = System.Convert.ToDateTime("1 Jan 0001");
        private string sellerTelNo0 = string.Empty;
        private string sellerTelNo1 = string.Empty;
        private bool sellerIsMalaysiaCitizen = false;
        private bool sellerIsPermanentResident = false;
        private string sellerCorAddress = string.Empty;
        private string sellerCorPostCode = string.Empty;
        private string sellerCorTown = string.Empty;
        private string sellerCorState = string.Empty;
        private int sellerRelationshipId = 0;
        private string sellerRelationshipDesc = string.Empty;
        private bool sellerHaveNominee = false;
        private string sellerNomineeName = string.Empty;
        private int sellerNorTaxType = 0;
        private string sellerNorTaxRefNo = string.Empty;
        private int sellerNorUseCardId = 0;
        private string sellerNorCardNo = string.Empty;
        private string sellerNorEmail = string.Empty;
        private string sellerNorOldICNo = string.Empty;
        private bool sellerNorIsMalaysiaCitizen = false;
        private bool sellerNorIsPermanentResident = false;
        private DateTime sellerNorDateOfBirth = System.Convert.ToDateTime("1 Jan 0001");
        private string sellerNorTelNo0 = string.Empty;
        private string sellerNorTelNo1 = string.Empty;
        private string sellerNorCorAddress = string.Empty;
        private string sellerNorCorPostCode = string.Empty;
        private string sellerNorCorTown = string.Empty;
        private string sellerNorCorState = string.Empty;

        /// <summary>
        /// Property fields copied from the current Property row by GetPropertyInfo, with the
        /// minimum DateTime value wherever a date column is null.
        /// </summary>
        private bool pSection21BShowInForm = false;
        private string pPropertyDescName = string.Empty;
        private string ptitle = string.Empty;
        private string plotNo = string.Empty;
        private decimal plotArea = 0;
		private decimal pSystemPercent = 0;
        private int plotAreaTDecimal = 0;
        private DateTime pSection21BDate = System.Convert.ToDateTime("1 Jan 0001");
        private bool pIsResidential = false;
        private bool pIsOwnOccupied = false;
        private bool pIsRentOut = false;
        private bool pIsOwnOccupiedB4Disposal = false;
        private DateTime pconstructionDate = System.Convert.ToDateTime("1 Jan 0001");
        private DateTime pdisposalDate = System.Convert.ToDateTime("1 Jan 0001");
        private bool pisLot = false;
        private string plotAreaDesc = string.Empty;
        private int psectionId = 0;
        private string psectionDesc = string.Empty;
        private string pmukim = string.Empty;
        private string pdistrict = string.Empty;
        private string ppropertyState = string.Empty;
        private string paddress = string.Empty;
        private string ppostCode = string.Empty;
        private string ptown = string.Empty;
        private string pstate = string.Empty;
        private string ptypeOfBuilding = string.Empty;
        private int pstatusId = 0;
        private string potherStatus = string.Empty;
        /// <summary>
        /// Comes from the property row and decides the share wording of pPropertyDescName, while
        /// the caller-set isShare drives the seller list.
        /// </summary>
        private bool pIsShare = false;
        private decimal pCashPaymentAmt = 0;
        private decimal pSection21BAmt = 0;
        private decimal pIssuedShare = 0;
        private decimal pAcquiredShare = 0;
        private decimal pMarketValue = 0;
        private decimal pDisposedShare = 0;
        /// <summary>
        /// Read by Initial_DsSellerRpt as the earliest possible start of a share holder's holding
        /// period.
        /// </summary>
        private DateTime pRPCDate = System.Convert.ToDateTime("1 Jan 0001");
        private decimal pValueOfPropertyShare = 0;
        private decimal pTangibleAsset = 0;
        private string pRealPropertyCompName = string.Empty;
        private decimal sumOfPortionOfDisposal = 0;

        /// <summary>
        /// The D-numbered totals share their labels with the D-numbered columns of the CKHT1A rows,
        /// and all start at zero.
        /// </summary>
        private decimal totalD2 = 0;
        private decimal totalDisposalPrice = 0;
        private decimal totalMarketValue = 0;
        private decimal pTotalDisposalPrice = 0;

        private decimal totalD3a = 0;
        private decimal totalRenovationCost = 0;
        private decimal totalD3b = 0;
        private decimal totalRetainingCost = 0;
        private decimal totalD3c = 0;
        private decimal totalLegalFee = 0;
        private decimal totalD3d = 0;
        private decimal totalSalesCommission = 0;
        private decimal totalD3dStampDuty = 0;
        private decimal totalStampDuty = 0;

        private decimal totalD3e = 0;
        private decimal totalAdministrationFee = 0;
        private decimal totalD3f = 0;
        private string strD3fDesc = string.Empty;
        private decimal totalOtherCost = 0;
        private decimal totalD5 = 0;
        private decimal totalD7 = 0;
        private decimal totalD8a = 0;

        private decimal totalD8b = 0;
        private decimal totalD8c = 0;
        private decimal totalD8d = 0;
        private string strD8dDesc = string.Empty;
        private decimal totalD10 = 0;

        private decimal totalD11 = 0;
        private decimal totalD12 = 0;
        private decimal totalD9 = 0;
        private decimal totalD13 = 0;
        private decimal totalD14 = 0;
        private decimal totalD15 = 0;
        private decimal totalD16 = 0;

        /// <summary>
        /// sIsPerson gates the holding-period CKHT 3 for the later disposals in
        /// Initial_DsSellerRpt; while it stays false, those sellers get no holding-period form.
        /// </summary>
        private decimal sUnabsorbLosses = 0;
        private decimal sTaxRelief = 0;
        private bool sIsMalaysiaCitizen = false;
        private bool sIsPermanentResident = false;
        private bool sIsPerson = false;
        private bool sIsTaxExemption = false;

        /// <summary>
        /// The L-numbered figures and the tax payable amounts all start at zero.
        /// </summary>
        private decimal totalL2 = 0;
        private decimal totalL3 = 0;
        private decimal totalL4 = 0;
        private decimal totalL5 = 0;
        private decimal totalL6 = 0;
        private decimal totalL7 = 0;
        private decimal percentB = 0;
        private decimal totalL8usePercentB = 0;
        private decimal totalL8 = 0;
        private decimal totalL8TaxRelief = 0;
        private decimal netTaxPayable = 0;
        private decimal netTaxPayableAfterDeduceTaxExemption = 0;
        private decimal netTaxPayableFinal = 0;
        private decimal totalL9 = 0;

        private decimal taxReliefCarForward = 0;

        /// <summary>
        /// Current property row set by GetPropertyInfo, and null when the search finds nothing.
        /// </summary>
        private DsAgreement.PropertyRow rowProperty = null;

        /// <summary>
        /// Designer-managed container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrintAll;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        /// <summary>
        /// Bound in BindData to the SellerRpt table of the dataset that Initial_DsSellerRpt builds.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSeller;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSeller;
        private DevExpress.XtraGrid.Columns.GridColumn SellerOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn SellerName;
        /// <summary>
        /// Bound in BindData to the BuyerRpt table of the dataset that Initial_DsBuyerRpt builds.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBuyer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBuyer;
        private DevExpress.XtraGrid.Columns.GridColumn BuyerOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn BuyerName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// Shows Property2 rows by PropertyName with PropertyId as the value; BindData selects the
        /// first entry.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbPropertyId;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Shows the stored print date of the first property; Update_PrintDate saves only its date
        /// part.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtPrintDate;
        private DevExpress.XtraEditors.SimpleButton btnChkList;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        /// <summary>
        /// Its selected page index sets isSeller in CheckIsSeller.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.Columns.GridColumn ReportType;
        private DevExpress.XtraGrid.Columns.GridColumn ReportTypeBuyer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnSummary;
        private DevExpress.XtraEditors.SimpleButton btnComputation;
        private DevExpress.XtraEditors.SimpleButton btnCompDisposal;
        private DevExpress.XtraEditors.CheckEdit chkIncludeTaxAgent;
        private DevExpress.XtraEditors.SimpleButton btnPrintAllComputation;
        private DevExpress.XtraEditors.CheckEdit chkPreSign;

        /// <summary>
        /// Builds the seller print list from scratch. Each non-deleted seller always gets its
        /// return form, 1B for shares or 1A otherwise, plus a 501. Rows marked deleted are skipped,
        /// and an empty seller table gives an empty list.
        /// </summary>
        private void Initial_DsSellerRpt(DsAgreement dsMSeller)
        {
            DsDefault dt_YMD = new DsDefault();
            DsAgreement.SellerRptRow rowSellerRpt;
            DateTime acDate;
            // Reset for each seller before the CKHT 3 checks, so a match for one seller never
            // blocks the checks for the next.
            bool isFoundMatch = false;

            // A fresh dataset is made on every call, so rows from an earlier call never carry
            // over; BindData rebinds the grid and currency manager to the new instance straight
            // after.
            dsSellerRpt = new DsAgreement();

            // Rows come out in seller table order, with each seller's rows kept together: the
            // return form, then 501, then at most one CKHT 3.
            foreach (DsAgreement.SellerRow sellerRow in dsMSeller.Seller)
            {
                // Deleted rows are skipped before any column is read, since ADO.NET throws when
                // current values of a deleted row are read.
                if (sellerRow.RowState != DataRowState.Deleted)
                {
                    rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                    rowSellerRpt.AgreeId = sellerRow.AgreeId;
                    rowSellerRpt.PersonId = sellerRow.PersonId;
                    rowSellerRpt.IsSeller = sellerRow.IsSeller;
                    // A CheckCKHT3Id of 0 and a null FromDate mark the return form and 501 rows as
                    // carrying no CKHT 3 reason.
                    rowSellerRpt.CheckCKHT3Id = 0;
                    rowSellerRpt.SetFromDateNull();
                    // The return form follows the form's isShare flag, not the property row's
                    // IsShare.
                    if (isShare == true)
                    { rowSellerRpt.ReportType = "1B" ; }
                    else
                    { rowSellerRpt.ReportType = "1A" ; }
                    rowSellerRpt.Name = sellerRow.Name;
                    // Adding the row puts it in SellerRpt at once, so the next row for the same
                    // seller follows it directly.
                    dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);

                    // The 501 row repeats the seller's keys and name, with only the report type
                    // changed.
                    rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                    rowSellerRpt.AgreeId = sellerRow.AgreeId;
                    rowSellerRpt.PersonId = sellerRow.PersonId;
                    rowSellerRpt.IsSeller = sellerRow.IsSeller;
                    rowSellerRpt.CheckCKHT3Id = 0;
                    rowSellerRpt.SetFromDateNull();
                    rowSellerRpt.ReportType = "501";
                    rowSellerRpt.Name = sellerRow.Name;
                    dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);

                    // Each seller gets at most one CKHT 3, in this order: declared exemption, then
                    // no gain, then holding period. isFoundMatch stops the later checks once one
                    // form is added.
                    isFoundMatch=false;
                    // For a declared exemption, CheckCKHT3Id takes the seller's TaxExemptionId, or
                    // 2 when that is null.
                    if (!isFoundMatch && sellerRow.IsTaxExemption)
                    {
                        rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                        rowSellerRpt.AgreeId = sellerRow.AgreeId;
                        rowSellerRpt.PersonId = sellerRow.PersonId;
                        rowSellerRpt.IsSeller = sellerRow.IsSeller;
                        rowSellerRpt.CheckCKHT3Id = sellerRow.IsTaxExemptionIdNull() ? 2 : sellerRow.TaxExemptionId;
                        // TaxExemptionWord is set only on this exemption row, and a null source
                        // value becomes an empty string.
                        rowSellerRpt.TaxExemptionWord = sellerRow.IsTaxExemptionWordNull() ? string.Empty : sellerRow.TaxExemptionWord;
                        rowSellerRpt.SetFromDateNull();
                        rowSellerRpt.ReportType = "CKHT 3";
                        rowSellerRpt.Name = sellerRow.Name;
                        dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);
                        isFoundMatch = true;
                    }
                    if (!isFoundMatch)
                    {
                        // GenerateCKHT1A rebuilds dsCKHT1A for this seller. The loss test runs
                        // only when that gives exactly one row, and it is reached only when no
                        // exemption form was added.
                        GenerateCKHT1A(sellerRow);
                        if (dsCKHT1A.CKHT1A.Count == 1)
                        {
                            // With Count already checked to be 1, this loop body runs exactly
                            // once.
                            foreach (DsAgreement.CKHT1ARow rowCKHT1A in dsCKHT1A.CKHT1A)
                            {
                                // This is the same net figure the CKHT1A row carries: D2, less the
                                // D3a to D3f costs, less D7 and D8a to D8d, with D10 to D12 added
                                // back. A result of zero or below adds a CKHT 3 with id 3.
                                // Example: D2 500,000, D3 total 20,000, D7 plus D8 480,000 and D10
                                // to D12 at 0 give 0, so the form is added.
                                if ((rowCKHT1A.D2 - (rowCKHT1A.D3a + rowCKHT1A.D3b + rowCKHT1A.D3c + rowCKHT1A.D3d + rowCKHT1A.D3e + rowCKHT1A.D3f) - (rowCKHT1A.D7 + rowCKHT1A.D8a + rowCKHT1A.D8b + rowCKHT1A.D8c + rowCKHT1A.D8d - rowCKHT1A.D10 - rowCKHT1A.D11 - rowCKHT1A.D12)) <= 0) //amended 20042017
                                {
                                    rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                                    rowSellerRpt.AgreeId = sellerRow.AgreeId;
                                    rowSellerRpt.PersonId = sellerRow.PersonId;
                                    rowSellerRpt.IsSeller = sellerRow.IsSeller;
                                    // Id 3 marks the no-gain case, so it can be told apart from 1
                                    // for the holding period and from the exemption ids.
                                    rowSellerRpt.CheckCKHT3Id = 3;
                                    rowSellerRpt.SetFromDateNull();
                                    rowSellerRpt.ReportType = "CKHT 3";
                                    rowSellerRpt.Name = sellerRow.Name;
                                    dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);
                                    isFoundMatch = true;
                                }
                            }
                        }
                    }
                    // Reached only when neither the exemption test nor the no-gain test added a
                    // form for this seller.
                    if (!isFoundMatch)
                    {
                        if (isShare)
                        {
                            // For shares the holding period starts from the later of the RPC date
                            // and the seller's acquired date. An unset RPC date holds 1 Jan 0001,
                            // so the acquired date wins.
                            if (System.DateTime.Compare(pRPCDate, sellerRow.IsAcquiredDateNull() ? System.Convert.ToDateTime("1 Jan 0001") : sellerRow.AcquiredDate) >= 0)
                            { acDate = pRPCDate; }
                            else
                            { acDate = sellerRow.AcquiredDate; }
                        }
                        else
                        {
                            // Outside the share case, a null acquired date becomes the minimum
                            // DateTime value before the holding period is measured.
                            acDate = sellerRow.IsAcquiredDateNull() ? System.Convert.ToDateTime("1 Jan 0001") : sellerRow.AcquiredDate;
                        }
                        // The holding-period check needs pdisposalDate and pRPCDate, which
                        // GetPropertyInfo fills. If it has not run, both stay at 1 Jan 0001.
                        dt_YMD = GlobalFunction.Get_YearMonthDay(acDate, pdisposalDate);
                        // When the result holds other than exactly one entry, no holding-period
                        // form is added. Fewer than five whole years, such as 4 years 11 months,
                        // also adds nothing, because only the five-year and over-five-year
                        // branches add rows.
                        if (dt_YMD.YearMonthDay.Count == 1)
                        {
                            // Five years exactly, with no months or days over, does not count. At
                            // least one extra day is needed. Example: 5 years 0 months 1 day
                            // qualifies, but 5 years 0 months 0 days does not.
                            if ((dt_YMD.YearMonthDay[0].aYear == 5))
                            {
                                if ((dt_YMD.YearMonthDay[0].aMonth > 0) || (dt_YMD.YearMonthDay[0].aDay > 0))
                                {
                                    // For a disposal on or after 1 Jan 2015, the holding-period
                                    // form is added only when sIsPerson is set. For an earlier
                                    // disposal it is added for any seller.
                                    if (pdisposalDate >= System.Convert.ToDateTime("1 Jan 2015")  )
                                    {
                                        if (sIsPerson )
                                        {
                                            rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                                            rowSellerRpt.AgreeId = sellerRow.AgreeId;
                                            rowSellerRpt.PersonId = sellerRow.PersonId;
                                            rowSellerRpt.IsSeller = sellerRow.IsSeller;
                                            // Id 1 marks the holding-period case.
                                            rowSellerRpt.CheckCKHT3Id = 1;
                                            // FromDate records the start date used for the holding
                                            // period. On the other CKHT 3 rows FromDate is left
                                            // null.
                                            rowSellerRpt.FromDate = acDate;
                                            rowSellerRpt.ReportType = "CKHT 3";
                                            rowSellerRpt.Name = sellerRow.Name;
                                            dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);
                                            isFoundMatch = true;  
                                        }
                                    }
                                    else
                                    {
                                            rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                                            rowSellerRpt.AgreeId = sellerRow.AgreeId;
                                            rowSellerRpt.PersonId = sellerRow.PersonId;
                                            rowSellerRpt.IsSeller = sellerRow.IsSeller;
                                            rowSellerRpt.CheckCKHT3Id = 1;
                                            rowSellerRpt.FromDate = acDate;
                                            rowSellerRpt.ReportType = "CKHT 3";
                                            rowSellerRpt.Name = sellerRow.Name;
                                            dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);
                                            isFoundMatch = true;
                                    }
                                 }
                            }
                            // More than five whole years follows the same date and sIsPerson rule
                            // as the five-year case above.
                            if (dt_YMD.YearMonthDay[0].aYear > 5)
                            {
                                if (pdisposalDate >= System.Convert.ToDateTime("1 Jan 2015"))
                                {
                                    if (sIsPerson)
                                    {
                                        rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                                        rowSellerRpt.AgreeId = sellerRow.AgreeId;
                                        rowSellerRpt.PersonId = sellerRow.PersonId;
                                        rowSellerRpt.IsSeller = sellerRow.IsSeller;
                                        rowSellerRpt.CheckCKHT3Id = 1;
                                        rowSellerRpt.FromDate = acDate;
                                        rowSellerRpt.ReportType = "CKHT 3";
                                        rowSellerRpt.Name = sellerRow.Name;
                                        dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);
                                        isFoundMatch = true;
                                    }
                                }
                                else
                                {
                                    rowSellerRpt = dsSellerRpt.SellerRpt.NewSellerRptRow();
                                    rowSellerRpt.AgreeId = sellerRow.AgreeId;
                                    rowSellerRpt.PersonId = sellerRow.PersonId;
                                    rowSellerRpt.IsSeller = sellerRow.IsSeller;
                                    rowSellerRpt.CheckCKHT3Id = 1;
                                    rowSellerRpt.FromDate = acDate;
                                    rowSellerRpt.ReportType = "CKHT 3";
                                    rowSellerRpt.Name = sellerRow.Name;
                                    dsSellerRpt.SellerRpt.AddSellerRptRow(rowSellerRpt);
                                    isFoundMatch = true;
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Each non-deleted buyer always gets a 2A and a 502. The seller set passed in is not read
        /// here, and SPersonId is left at 0.
        /// </summary>
        private void Initial_DsBuyerRpt(DsAgreement dsMBuyer, DsAgreement dsMSeller)
        {
            // A new dataset on each call, so calling this again replaces the list instead of
            // adding to it.
            dsBuyerRpt = new DsAgreement();

            // Output keeps buyer table order, each buyer giving its 2A row immediately followed by
            // its 502 row.
            foreach (DsAgreement.BuyerRow buyerRow in dsMBuyer.Buyer)
            {
                // Deleted rows are skipped before any of their columns are read.
                if (buyerRow.RowState != DataRowState.Deleted)
                {
                    DsAgreement.BuyerRptRow rowBuyerRpt = dsBuyerRpt.BuyerRpt.NewBuyerRptRow();
                    rowBuyerRpt.AgreeId = buyerRow.AgreeId;
                    // The buyer's PersonId goes into BPersonId, the buyer-side key of the report
                    // row.
                    rowBuyerRpt.BPersonId = buyerRow.PersonId;
                    rowBuyerRpt.IsSeller = buyerRow.IsSeller;
                    rowBuyerRpt.ReportType = "2A";
                    rowBuyerRpt.Name = buyerRow.Name;
                    rowBuyerRpt.SPersonId = 0;
                    dsBuyerRpt.BuyerRpt.AddBuyerRptRow(rowBuyerRpt);

                    DsAgreement.BuyerRptRow rowBuyerRpt2 = dsBuyerRpt.BuyerRpt.NewBuyerRptRow();
                    rowBuyerRpt2.AgreeId = buyerRow.AgreeId;
                    rowBuyerRpt2.BPersonId = buyerRow.PersonId;
                    rowBuyerRpt2.IsSeller = buyerRow.IsSeller;
                    rowBuyerRpt2.ReportType = "502";
                    rowBuyerRpt2.Name = buyerRow.Name;
                    rowBuyerRpt2.SPersonId = 0;
                    dsBuyerRpt.BuyerRpt.AddBuyerRptRow(rowBuyerRpt2);

  
                }
            }
        }

     
        /// <summary>
        /// The order matters here. dsProperty must be set before GetPropertyInfo, and
        /// GetPropertyInfo must run before Initial_DsSellerRpt, because the seller checks read the
        /// property dates. With no property rows, those dates stay at 1 Jan 0001 and the print date
        /// is not touched.
        /// </summary>
        public void BindData(DsAgreement dsMProperty, DsAgreement dsMBuyer, DsAgreement dsMSeller,DsRate dsMPeriodRate)
        {
            // Both sets are stored by reference first, and dsProperty is the set GetPropertyInfo
            // searches below.
            dsPeriodRate = dsMPeriodRate;
            dsProperty = dsMProperty;

            #region Bind Property to LookUpEdit
            // The lookup list is loaded from the database for agreeId and isShare, both of which
            // the caller must set before this call.
            dsPropertyItem = aInfo.GetRecord_Property_for_Pricing(agreeId,isShare);
            // PropertyName is shown and PropertyId is the value, so EditValue below takes a
            // PropertyId.
            cbPropertyId.Properties.DataSource = dsPropertyItem.Property2;
            cbPropertyId.Properties.DisplayMember = "PropertyName";
            cbPropertyId.Properties.ValueMember = "PropertyId";
            // With no property, propertyId keeps its earlier value, 0 on first use,
            // GetPropertyInfo is not called, and the print date editor keeps whatever it showed.
            if (dsPropertyItem.Property2.Count > 0)
            {
                // The first property in the list becomes the current one.
                propertyId = dsPropertyItem.Property2[0].PropertyId;
                cbPropertyId.EditValue = propertyId;
                // Reads the chosen property's details and its disposal id 1 total into the shared
                // fields.
                GetPropertyInfo();
                // A null print date clears the editor instead of showing 1 Jan 0001.
                if (dsPropertyItem.Property2[0].IsPrintDateNull())
                {
                    dtPrintDate.Text = string.Empty;
                }
                else
                {
                    // Taking .Date drops the stored time of day, so the editor holds a plain date.
                    dtPrintDate.DateTime = dsPropertyItem.Property2[0].PrintDate.Date;
                }
            }
            #endregion

            // dsSeller and dsMSeller point at the same set, so the loop below reads the same rows
            // the seller list was built from.
            dsSeller = dsMSeller;

            dsBuyer = dsMBuyer;
            Initial_DsSellerRpt(dsMSeller);
            // Binding happens after the list is rebuilt, so the grid shows the new dataset
            // instance.
            gcSeller.DataSource = dsSellerRpt;
            gcSeller.DataMember = "SellerRpt";
            // The focused cell gets no separate colouring, and the focus rectangle is drawn around
            // that single cell.
            gridViewSeller.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewSeller.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            // The currency manager tracks the grid's current SellerRpt row for later printing.
            cmSellerRpt = (System.Windows.Forms.CurrencyManager)this.BindingContext[dsSellerRpt, "SellerRpt"];

            // The lowest order id from the database picks the main seller. Only the first
            // non-deleted row with that id is copied. If none matches, the seller fields keep
            // their earlier values.
            minSellerOrderId = aInfo.Get_Seller_MinOrderId(agreeId);
            foreach (DsAgreement.SellerRow rowSeller in dsSeller.Seller)
            {
                if (rowSeller.RowState != DataRowState.Deleted)
                {
                    // Only an exact OrderId match is taken; if the database minimum matches no
                    // non-deleted row in this set, no seller field changes.
                    if (rowSeller.OrderId == minSellerOrderId)
                    {
                        sellerPersonId = rowSeller.PersonId;
                        sellerName = rowSeller.Name;
                        // Null dates are stored as 1 Jan 0001 so later code does not need null
                        // checks.
                        if (rowSeller.IsAcquiredDateNull())
                        { sellerAcquiredDate = System.Convert.ToDateTime("1 Jan 0001"); }
                        else
                        { sellerAcquiredDate = rowSeller.AcquiredDate; }
                        // These columns are read straight from the typed row, so each must hold a
                        // value for the main seller; a DBNull in any of them raises the typed
                        // dataset's StrongTypingException.
                        sellerTaxType = rowSeller.TaxType;
                        sellerTaxRefNo = rowSeller.TaxRefNo;
                        sellerUseCardId = rowSeller.UseCardId;
                        sellerCardNo = rowSeller.CardNo;
                        sellerEmail = rowSeller.IsEmailNull() ? string.Empty : rowSeller.Email;
                        sellerOldICNo = rowSeller.OldICNo;
                        if (rowSeller.IsDateOfBirthNull())
                        { sellerDateOfBirth = System.Convert.ToDateTime("1 Jan 0001"); }
                        else
                        { sellerDateOfBirth = rowSeller.DateOfBirth; }
                        sellerTelNo0 = rowSeller.TelNo0;
                        sellerTelNo1 = rowSeller.TelNo1;
                        sellerIsMalaysiaCitizen = rowSeller.IsMalaysiaCitizen;
                        sellerIsPermanentResident = rowSeller.IsPermanentResident;
                        sellerCorAddress = rowSeller.CorAddress;
                        sellerCorPostCode = rowSeller.CorPostCode;
                        sellerCorTown = rowSeller.CorTown;
                        sellerCorState = rowSeller.CorState;
                        sellerRelationshipId = rowSeller.RelationshipId;
                        sellerRelationshipDesc = rowSeller.RelationshipDesc;
                        // Portion, disposal type and its description come from this one seller,
                        // not from a sum over all sellers.
                        sellerPortionOfDisposal = rowSeller.PortionOfDisposal;
                        sellerPDisposalType = rowSeller.PDisposalType;
                        sellerPDisposalDesc = rowSeller.PDisposalDesc;
                        sellerHaveNominee = rowSeller.HaveNominee;
                        sellerNomineeName = rowSeller.NomineeName;
                        // The Nor fields are copied as they stand; only the email, the two flags
                        // and the date among them are null-checked.
                        sellerNorTaxType = rowSeller.NorTaxType;
                        sellerNorTaxRefNo = rowSeller.NorTaxRefNo;
                        sellerNorUseCardId = rowSeller.NorUseCardId;
                        sellerNorCardNo = rowSeller.NorCardNo;
                        sellerNorEmail = rowSeller.IsNorEmailNull() ? string.Empty : rowSeller.NorEmail;
                        // A null nominee citizen or resident flag is read as false.
                        sellerNorIsMalaysiaCitizen = rowSeller.IsNorIsMalaysiaCitizenNull() ? false : rowSeller.NorIsMalaysiaCitizen;
                        sellerNorIsPermanentResident = rowSeller.IsNorIsPermanentResidentNull() ? false : rowSeller.NorIsPermanentResident;
                        sellerNorOldICNo = rowSeller.NorOldICNo;
                        if (rowSeller.IsNorDateOfBirthNull())
                        { sellerNorDateOfBirth = System.Convert.ToDateTime("1 Jan 0001"); }
                        else
                        { sellerNorDateOfBirth = rowSeller.NorDateOfBirth; }
                        sellerNorTelNo0 = rowSeller.NorTelNo0;
                        sellerNorTelNo1 = rowSeller.NorTelNo1;
                        sellerNorCorAddress = rowSeller.NorCorAddress;
                        sellerNorCorPostCode = rowSeller.NorCorPostCode;
                        sellerNorCorTown = rowSeller.NorCorTown;
                        sellerNorCorState = rowSeller.NorCorState;

                        break;
                    }
                }
            }

            // The buyer list is built after the main seller is copied, and neither step depends on
            // the other.
            Initial_DsBuyerRpt(dsMBuyer,dsMSeller);
            gcBuyer.DataSource = dsBuyerRpt;
            gcBuyer.DataMember = "BuyerRpt";
            // Same focus look as the seller grid: no separate colour for the focused cell and a
            // rectangle around it.
            gridViewBuyer.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewBuyer.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            // The currency manager tracks the current BuyerRpt row.
            cmBuyerRpt = (System.Windows.Forms.CurrencyManager)this.BindingContext[dsBuyerRpt, "BuyerRpt"];

            // The main buyer is picked the same way as the main seller: the lowest order id, the
            // first non-deleted match, and earlier values kept when nothing matches.
            minBuyerOrderId = aInfo.Get_Buyer_MinOrderId(agreeId);
            foreach (DsAgreement.BuyerRow rowBuyer in dsBuyer.Buyer)
            {
                if (rowBuyer.RowState != DataRowState.Deleted)
                {
                    // Same exact-match rule as for sellers, so a database minimum with no matching
                    // row here leaves every buyer field unchanged.
                    if (rowBuyer.OrderId == minBuyerOrderId)
                    {
                        buyerPersonId = rowBuyer.PersonId;
                        buyerName = rowBuyer.Name;
                        buyerPortionOfOwnership = rowBuyer.PortionOfOwnership;
                        // The count of decimal places is kept so the portion can be printed at its
                        // entered precision.
                        buyerPortionOfOwnershipTDecimal = GlobalFunction.TotalDecimalPlace(rowBuyer.PortionOfOwnership);
                        buyerPOwnershipType = rowBuyer.POwnershipType;
                        buyerPOwnershipDesc = rowBuyer.IsPOwnershipDescNull() ? string.Empty : rowBuyer.POwnershipDesc;
                        if (rowBuyer.IsAcquiredDateNull())
                        { buyerAcquiredDate = System.Convert.ToDateTime("1 Jan 0001"); }
                        else
                        { buyerAcquiredDate = rowBuyer.AcquiredDate; }
                        // As for the seller, these columns must hold values for the main buyer, or
                        // the typed row raises StrongTypingException.
                        buyerTaxType = rowBuyer.TaxType;
                        buyerTaxRefNo = rowBuyer.TaxRefNo;
                        buyerUseCardId = rowBuyer.UseCardId;
                        buyerCardNo = rowBuyer.CardNo;
                        buyerOldICNo = rowBuyer.OldICNo;
                        if (rowBuyer.IsDateOfBirthNull())
                        { buyerDateOfBirth = System.Convert.ToDateTime("1 Jan 0001"); }
                        else
                        { buyerDateOfBirth = rowBuyer.DateOfBirth; }
                        buyerTelNo0 = rowBuyer.TelNo0;
                        buyerTelNo1 = rowBuyer.TelNo1;
                        buyerIsMalaysiaCitizen = rowBuyer.IsMalaysiaCitizen;
                        buyerIsPermanentResident = rowBuyer.IsPermanentResident;
                        buyerCorAddress = rowBuyer.CorAddress;
                        buyerCorPostCode = rowBuyer.CorPostCode;
                        buyerCorTown = rowBuyer.CorTown;
                        buyerCorState = rowBuyer.CorState;
                        buyerRelationshipId = rowBuyer.RelationshipId;
                        buyerRelationshipDesc = rowBuyer.RelationshipDesc;
                        buyerHaveNominee = rowBuyer.HaveNominee;
                        buyerNomineeName = rowBuyer.NomineeName;
                        // The buyer's Nor fields are all read directly except the date of birth.
                        buyerNorTaxType = rowBuyer.NorTaxType;
                        buyerNorTaxRefNo = rowBuyer.NorTaxRefNo;
                        buyerNorUseCardId = rowBuyer.NorUseCardId;
                        buyerNorCardNo = rowBuyer.NorCardNo;
                        buyerNorOldICNo = rowBuyer.NorOldICNo;
                        if (rowBuyer.IsNorDateOfBirthNull())
                        { buyerNorDateOfBirth = System.Convert.ToDateTime("1 Jan 0001"); }
                        else
                        { buyerNorDateOfBirth = rowBuyer.NorDateOfBirth; }
                        buyerNorTelNo0 = rowBuyer.NorTelNo0;
                        buyerNorTelNo1 = rowBuyer.NorTelNo1;
                        buyerNorCorAddress = rowBuyer.NorCorAddress;
                        buyerNorCorPostCode = rowBuyer.NorCorPostCode;
                        buyerNorCorTown = rowBuyer.NorCorTown;
                        buyerNorCorState = rowBuyer.NorCorState;

                        break;
                    }
                }
            }
            
        }
     
        /// <summary>
        /// Tab index 0 is the seller tab. Any other tab is treated as buyer printing.
        /// </summary>
        private void CheckIsSeller()
        {
            // isSeller reflects the tab selected at the moment of the call, not any later change
            // of tab.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                isSeller = true;
            }
            else
            {
                isSeller = false;
            }
        }
        
        /// <summary>
        /// This writes the date part of the print date into the cached row and saves it for each
        /// row matching the current property. Time of day is dropped.
        /// </summary>
        private void Update_PrintDate()
        {
            // The loop does not stop at a match, so if several Property2 rows share propertyId,
            // each one is updated and saved.
            foreach (DsAgreement.Property2Row rowProperty2 in dsPropertyItem.Property2)
            {
                if (rowProperty2.PropertyId == propertyId)
                {
                    // Keeps the cached lookup list in step with what is saved, so later reads of
                    // PrintDate here see the new date.
                    rowProperty2.PrintDate = dtPrintDate.DateTime.Date;
                    // The save is keyed by agreeId and the current propertyId, the same pair
                    // GetPropertyInfo reads.
                    aInfo.Update_Property_PrintDate(agreeId, propertyId, dtPrintDate.DateTime.Date);
                }
            }
        }

        #region Print
        
        /// <summary>
        /// The chosen printer, paper source, copies and collation are copied onto printerSettings
        /// only when the dialog returns OK. Cancel returns false and leaves the earlier settings as
        /// they were.
        /// </summary>
        private bool SelectPrinter()
        {
            // The using block disposes the dialog on both the OK path and the cancel path.
            using (PrintDialog dlg = new PrintDialog())
            {
                // A new PrinterSettings makes the dialog open on the system default printer each
                // time.
                dlg.PrinterSettings = new PrinterSettings();
                // Passing this makes the dialog modal to the report form.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Only these four settings are copied onto printerSettings; any other setting
                    // on it stays as it was.
                    printerSettings.PrinterName = dlg.PrinterSettings.PrinterName;
                    printerSettings.DefaultPageSettings.PaperSource = dlg.PrinterSettings.DefaultPageSettings.PaperSource;
                    printerSettings.Copies = dlg.PrinterSettings.Copies;
                    printerSettings.Collate = dlg.PrinterSettings.Collate;
                    return true;
                }
            }
            return false;

        }

        #endregion

        /// <summary>
        /// Loads the current property's details into the p fields, reads its disposal id 1 total,
        /// and builds pPropertyDescName. It needs dsProperty, agreeId and propertyId set first;
        /// BindData calls it after choosing the first property, and the seller list then reads the
        /// pdisposalDate and pRPCDate it leaves behind. A missing property row makes it return
        /// early, keeping every p field, the disposal total and the description from the last run
        /// that found a row.
        /// </summary>
        private void GetPropertyInfo()
        {
            // Each separator ends up either empty or a comma and a space, and they are only set
            // for the non-share description.
            string separator0 = "";
            string separator1 = "";
            string separator2 = "";
            string separator3 = "";

            // A property not found for this agreement leaves all property fields at their earlier
            // values.
            rowProperty = dsProperty.Property.FindByAgreeIdPropertyId(agreeId,propertyId);
            if (rowProperty == null) return;

            pSection21BShowInForm = rowProperty.Section21BShowInForm;
            pIsShare = rowProperty.IsShare;
            ptitle = rowProperty.Title;
            plotNo = rowProperty.LotNo;
            plotArea = rowProperty.LotArea;
            // The decimal places are kept so the lot area can be printed as entered.
            plotAreaTDecimal = GlobalFunction.TotalDecimalPlace(plotArea);
            // Null construction, disposal, Section 21B and RPC dates all become the minimum
            // DateTime value, so later date comparisons need no null checks.
            if (rowProperty.IsConstructionDateNull())
            { pconstructionDate = System.Convert.ToDateTime("1 Jan 0001"); }
            else
            { pconstructionDate = rowProperty.ConstructionDate; }
            
            if (rowProperty.IsDisposalDateNull())
            { pdisposalDate = System.Convert.ToDateTime("1 Jan 0001"); }
            else
            { pdisposalDate = rowProperty.DisposalDate; }
            
            if (rowProperty.IsSection21BDateNull())
            { pSection21BDate = System.Convert.ToDateTime("1 Jan 0001"); }
            else
            { pSection21BDate = rowProperty.Section21BDate; }
            
            pisLot = rowProperty.IsLot;
            plotAreaDesc = rowProperty.LotAreaDesc;
            psectionId = rowProperty.SectionId;
            psectionDesc = rowProperty.SectionDesc;
            pmukim = rowProperty.Mukim;
            pdistrict = rowProperty.District;
            ppropertyState = rowProperty.PropertyState;
            paddress = rowProperty.Address;
            ppostCode = rowProperty.PostCode;
            ptown = rowProperty.Town;
            pstate = rowProperty.State;
            ptypeOfBuilding = rowProperty.TypeOfBuilding;
            pstatusId = rowProperty.StatusId;
            potherStatus = rowProperty.OtherStatus;
            pRealPropertyCompName = rowProperty.RealPropertyCompName;
            // Share figures are copied for every property, whether or not it is a share property.
            pIssuedShare = rowProperty.IssuedShare;
            pMarketValue = rowProperty.MarketValue;
            if (rowProperty.IsRPCDateNull())
            { pRPCDate = System.Convert.ToDateTime("1 Jan 0001"); }
            else
            { pRPCDate = rowProperty.RPCDate; }
            
            pValueOfPropertyShare = rowProperty.ValueOfPropertyShare;
            pTangibleAsset = rowProperty.TangibleAsset;
            pCashPaymentAmt = rowProperty.CashPaymentAmt;
            pSection21BAmt = rowProperty.Section21BAmt;
			pSystemPercent = rowProperty.SystemPercent;

            pIsResidential = rowProperty.IsResidential;
            pIsOwnOccupied = rowProperty.IsOwnOccupied;
            pIsRentOut = rowProperty.IsRentOut;
            pIsOwnOccupiedB4Disposal = rowProperty.IsOwnOccupiedB4Disposal;

            dsDisposal = new DsAgreement();
            // Disposal rows are loaded again on every call, replacing the set read for the
            // previous property.
            dsDisposal = aInfo.GetRecord_Disposal(agreeId, propertyId);
            // Only the disposal with id 1 is read for the total price. If that row is missing, the
            // total is 0.
            rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId,1, propertyId);

            //amended 19 May 2015
            if (rowDisposal != null)
            {
                // The total is taken from that one disposal row as stored; no other disposal ids
                // are added in.
                pTotalDisposalPrice = rowDisposal.TotalAmt;
            }
            else
            {
                pTotalDisposalPrice = 0;
            }

            // pIsShare from the property row picks the description style here, not the caller-set
            // isShare.
            if (pIsShare)
            {
                //amended 20 Jul 2015
                pPropertyDescName = aInfo.Get_Seller_SumofPortionOfDisposal(agreeId).ToString("###,###,###,##0") + " unit(s) shares of " + pRealPropertyCompName;
            }
            else
            {
                // Each separator goes before the field it tests, so empty parts leave no extra
                // commas. Example: lot "Lot 5", no title, mukim "X", no district and state "Y"
                // give "Lot 5, X, Y".
                separator0 = (ptitle.Length > 0) ? ", " : "";
                // Mukim, district and state each get a separator only when they are non-empty, so
                // missing parts leave no double commas.
                separator1 = (pmukim.Length > 0) ? ", " : "";
                separator2 = (pdistrict.Length > 0) ? ", " : "";
                separator3 = (ppropertyState.Length > 0) ? ", " : "";

                // plotNo always starts the text with no separator in front of it, so an empty lot
                // number with title T gives ", T" and every part empty gives an empty string.
                pPropertyDescName = plotNo + separator0 + ptitle + separator1 + pmukim + separator2 + pdistrict + separator3 + ppropertyState;
            }

        }

        
    }
}
