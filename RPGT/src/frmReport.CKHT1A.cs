/*
 * Builds the CKHT1A form data for one seller of the current agreement and property, in a new
 * dsCKHT1A: one main row plus detail pages, other disposal cost items and other acquisition items,
 * all tied together by AgreeId, PropertyId and the seller's id as SPersonId. Co-sellers and buyers
 * are packed into numbered pages whose table and slot count depend on the disposal year. Disposal
 * amounts for the whole agreement are split by disposal portion, with rounding remainders given to
 * the seller whose OrderId equals minSellerOrderId, while acquisition amounts are read per seller.
 * The holding period then picks percentB and rpgtRate, which feed the L lines and the payment
 * lines D18 to D22.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RPGT.Common;

namespace RPGT
{
	/// <summary>
	/// Summary description for frmReport.
	/// </summary>
    public partial class frmReport : DevExpress.XtraEditors.XtraForm
    {
        #region "Generate Report CKHT1A"

        /// <summary>
        /// Builds one CKHT1A row, with its detail and other-item rows, for the seller in row, in a
        /// fresh dsCKHT1A. It reads form-level fields set elsewhere (agreeId, propertyId,
        /// pdisposalDate, the buyer* and p* fields, dsSeller, dsBuyer, dsSellerRpt) and writes many
        /// form-level totals (totalD2, totalL8 and so on) as it goes. Running it for a second
        /// seller replaces these, so callers must use the totals before the next call.
        /// </summary>
        private void GenerateCKHT1A(DsAgreement.SellerRow row)
        {
            // Each seller starts from the rate the main window handed in; the holding period may set another below.
            decimal rpgtRate = this.rpgtRate;
            // i is the seller category handed to Get_B_Percent. It is set, and Get_B_Percent is
            // called, only inside the branch where the holding-period lookup returns exactly one
            // row. In every other case i stays 0 and Get_B_Percent is not run for this seller at
            // all.
            int i = 0;
            // fPortionOfDisposal is this seller's disposal portion, read once from row. It is the
            // numerator in every per-seller split below: D2, D3a to D3e, the stamp duty line and
            // each other cost item. When it is 0, the zero rules beside each split decide the
            // result, so no division happens for this seller.
            decimal fPortionOfDisposal;

            // sumOfPortionOfDisposal starts with this seller's own portion. The seller loops below
            // add every other non-deleted seller, and all share ratios later divide by this total.
            sumOfPortionOfDisposal = 0;
            // A fresh holding-period set for this seller. The Get_YearMonthDay call further down
            // replaces it with the computed period before the row count is tested, so nothing left
            // in it from an earlier seller can reach the tests that follow.
            dsYearMonthDay = new DsDefault();

            // A new DsAgreement is made on every call, so rows built for an earlier seller are no
            // longer reachable through dsCKHT1A. Code that needs several sellers' forms has to
            // take each dsCKHT1A before the next seller is generated.
            dsCKHT1A = new DsAgreement();
            // The main row is created detached from its table and filled over the whole method. It
            // joins dsCKHT1A.CKHT1A only at the very end, while the detail pages and item rows are
            // added to their tables along the way with the same key values.
            DsAgreement.CKHT1ARow rowCKHT1A = dsCKHT1A.CKHT1A.NewCKHT1ARow();

            // AgreeId and PropertyId set here, with SPersonId set further down, form the link
            // between the main row and every detail page, DisposalOtherItem row and
            // AcquisetionOtherItem row this method adds, each of which carries the same three
            // values.
            rowCKHT1A.AgreeId = agreeId;
            rowCKHT1A.AgreementNo = agreementNo;
            rowCKHT1A.PropertyId = propertyId;
            // curSPersonId is the seller being reported. It leaves this seller out of the
            // co-seller lists, keys every detail page through SPersonId, and filters the receipt
            // records, the section 21B records and the acquisition records that are fetched later
            // in the method.
            int curSPersonId = row.PersonId;
            fPortionOfDisposal = row.PortionOfDisposal;
            // Example: three sellers with disposal portions 50, 30 and 20. For the first seller
            // the sum is 50 after this line, then 100 after the seller loop adds 30 and 20, so
            // every split below gives this seller 50/100 of the amount being divided.
            sumOfPortionOfDisposal += fPortionOfDisposal;

            // These form-level s* copies are what the later rules read. sUnabsorbLosses sets L4
            // and L9, sTaxRelief caps L8TaxRelief and the carry-forward, and the person, citizen,
            // permanent-resident and exemption flags choose the category, the rate band and the
            // percentB reset near the end.
            sUnabsorbLosses = row.UnabsorbLosses;
            sTaxRelief = row.TaxRelief;
            sIsMalaysiaCitizen = row.IsMalaysiaCitizen;
            sIsPermanentResident = row.IsPermanentResident;
            sIsPerson = row.IsPerson;
            sIsTaxExemption = row.IsTaxExemption;

            // The firm details come from form-level fields and not from the seller row, so every
            // seller's form generated in the same session carries the same F* values.
            rowCKHT1A.FFirmName = firmName;
            rowCKHT1A.FAddress = firmAddress;
            rowCKHT1A.FPostCode = firmPostCode;
            rowCKHT1A.FTown = firmTown;
            rowCKHT1A.FState = firmState;
            rowCKHT1A.FTelNo0 = firmTelNo0;
            rowCKHT1A.FTelNo1 = firmTelNo1;
            rowCKHT1A.FEmail = firmEmail;
            rowCKHT1A.FTaxType = firmTaxType;
            rowCKHT1A.FTaxRefNo = firmTaxRefNo;

            // pgNoCount is the number of the detail page being filled. A value of 0 means that no
            // page exists yet, and that is how each loop knows to create page 1 when it reaches
            // the first person it lists.
            int pgNoCount = 0;
            // For disposals up to and including 2023, co-sellers and buyers go on separate detail
            // pages (CKHT1ADetailSeller and CKHT1ADetailBuyer). From 2024, both go on a combined
            // CKHT1ADetailBuyerSeller page with ten slots each.
            if (pdisposalDate.Year <= 2023)
            {
                // Other sellers are listed in dsSeller order. The current seller is skipped
                // because it is printed in the main section of the row.
                foreach (DsAgreement.SellerRow rootrow in dsSeller.Seller)
                {
                    // The typed table still enumerates rows whose RowState is Deleted, and the
                    // column values of such rows cannot be read through their current version. The
                    // RowState test keeps them off the pages and out of the portion sum.
                    if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != curSPersonId)
                    {
                        // Each co-seller adds its disposal portion to the divisor here, before any
                        // page work. Because the splits come later in the method, the divisor is
                        // complete by the time any amount is divided.
                        sumOfPortionOfDisposal += rootrow.PortionOfDisposal;

                        // The first co-seller creates page 1. With no other seller, no detail page
                        // is made at all.
                        if (pgNoCount == 0)
                        {
                            // pgNoCount is raised before it is written to PageNo, so numbering
                            // starts at 1 and matches the number used in the FindBy lookups that
                            // follow.
                            pgNoCount += 1;
                            DsAgreement.CKHT1ADetailSellerRow rowDetailSeller = dsCKHT1A.CKHT1ADetailSeller.NewCKHT1ADetailSellerRow();
                            rowDetailSeller.AgreeId = agreeId;
                            rowDetailSeller.PropertyId = propertyId;
                            rowDetailSeller.SPersonId = curSPersonId;
                            rowDetailSeller.PageNo = pgNoCount;
                            // All 15 PersonId slots start at 0 and all 15 names start blank, even
                            // in years that use only 7 slots. The free-slot search below treats
                            // PersonId 0 as an empty slot, so each slot must begin at 0 for people
                            // to be placed in order.
                            rowDetailSeller.PersonId1 = 0;
                            rowDetailSeller.PersonId2 = 0;
                            rowDetailSeller.PersonId3 = 0;
                            rowDetailSeller.PersonId4 = 0;
                            rowDetailSeller.PersonId5 = 0;
                            rowDetailSeller.PersonId6 = 0;
                            rowDetailSeller.PersonId7 = 0;
                            rowDetailSeller.PersonId8 = 0;
                            rowDetailSeller.PersonId9 = 0;
                            rowDetailSeller.PersonId10 = 0;
                            rowDetailSeller.PersonId11 = 0;
                            rowDetailSeller.PersonId12 = 0;
                            rowDetailSeller.PersonId13 = 0;
                            rowDetailSeller.PersonId14 = 0;
                            rowDetailSeller.PersonId15 = 0;
                            rowDetailSeller.Name1 = "";
                            rowDetailSeller.Name2 = "";
                            rowDetailSeller.Name3 = "";
                            rowDetailSeller.Name4 = "";
                            rowDetailSeller.Name5 = "";
                            rowDetailSeller.Name6 = "";
                            rowDetailSeller.Name7 = "";
                            rowDetailSeller.Name8 = "";
                            rowDetailSeller.Name9 = "";
                            rowDetailSeller.Name10 = "";
                            rowDetailSeller.Name11 = "";
                            rowDetailSeller.Name12 = "";
                            rowDetailSeller.Name13 = "";
                            rowDetailSeller.Name14 = "";
                            rowDetailSeller.Name15 = "";
                            // The page is added to the table now, so the FindBy lookup a few lines
                            // down finds it on this same pass and the person can be placed on it
                            // at once.
                            dsCKHT1A.CKHT1ADetailSeller.AddCKHT1ADetailSellerRow(rowDetailSeller);
                        }

                        // A page is keyed by AgreeId, PageNo, SPersonId and PropertyId. Re-reading
                        // by that key returns the page that pgNoCount currently points to.
                        DsAgreement.CKHT1ADetailSellerRow rowDetailSellerRecord = dsCKHT1A.CKHT1ADetailSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        // A null result means that no page exists for the current pgNoCount. In
                        // that case the page-break check is skipped; the second lookup further
                        // down is then null as well, and the person is not listed.
                        if (rowDetailSellerRecord != null)
                        {
                            // From 2022, a page holds 15 co-sellers; before that, it holds 7. A
                            // new page is opened only once every slot on the current one is
                            // non-zero, so the next person goes into slot 1 of the new page.
                            if (pdisposalDate.Year >= 2022)
                            {
                                // Example from 2022: with 16 co-sellers, the 16th finds page 1
                                // holding 15 non-zero ids, so pgNoCount becomes 2 and a new page
                                // is added; that person then goes into slot 1 of page 2.
                                if (rowDetailSellerRecord.PersonId1 != 0 && rowDetailSellerRecord.PersonId2 != 0 && rowDetailSellerRecord.PersonId3 != 0 && rowDetailSellerRecord.PersonId4 != 0 && rowDetailSellerRecord.PersonId5 != 0 && rowDetailSellerRecord.PersonId6 != 0 && rowDetailSellerRecord.PersonId7 != 0 && rowDetailSellerRecord.PersonId8 != 0 && rowDetailSellerRecord.PersonId9 != 0 && rowDetailSellerRecord.PersonId10 != 0 && rowDetailSellerRecord.PersonId11 != 0 && rowDetailSellerRecord.PersonId12 != 0 && rowDetailSellerRecord.PersonId13 != 0 && rowDetailSellerRecord.PersonId14 != 0 && rowDetailSellerRecord.PersonId15 != 0)
                                {
                                    // The new page repeats AgreeId, PropertyId and SPersonId and
                                    // differs only in PageNo, which keeps its four-part key
                                    // distinct from the page before it.
                                    pgNoCount += 1;
                                    DsAgreement.CKHT1ADetailSellerRow rowDetailSeller = dsCKHT1A.CKHT1ADetailSeller.NewCKHT1ADetailSellerRow();
                                    rowDetailSeller.AgreeId = agreeId;
                                    rowDetailSeller.PropertyId = propertyId;
                                    rowDetailSeller.SPersonId = curSPersonId;
                                    rowDetailSeller.PageNo = pgNoCount;
                                    rowDetailSeller.PersonId1 = 0;
                                    rowDetailSeller.PersonId2 = 0;
                                    rowDetailSeller.PersonId3 = 0;
                                    rowDetailSeller.PersonId4 = 0;
                                    rowDetailSeller.PersonId5 = 0;
                                    rowDetailSeller.PersonId6 = 0;
                                    rowDetailSeller.PersonId7 = 0;
                                    rowDetailSeller.PersonId8 = 0;
                                    rowDetailSeller.PersonId9 = 0;
                                    rowDetailSeller.PersonId10 = 0;
                                    rowDetailSeller.PersonId11 = 0;
                                    rowDetailSeller.PersonId12 = 0;
                                    rowDetailSeller.PersonId13 = 0;
                                    rowDetailSeller.PersonId14 = 0;
                                    rowDetailSeller.PersonId15 = 0;
                                    rowDetailSeller.Name1 = "";
                                    rowDetailSeller.Name2 = "";
                                    rowDetailSeller.Name3 = "";
                                    rowDetailSeller.Name4 = "";
                                    rowDetailSeller.Name5 = "";
                                    rowDetailSeller.Name6 = "";
                                    rowDetailSeller.Name7 = "";
                                    rowDetailSeller.Name8 = "";
                                    rowDetailSeller.Name9 = "";
                                    rowDetailSeller.Name10 = "";
                                    rowDetailSeller.Name11 = "";
                                    rowDetailSeller.Name12 = "";
                                    rowDetailSeller.Name13 = "";
                                    rowDetailSeller.Name14 = "";
                                    rowDetailSeller.Name15 = "";
                                    // After this add, the lookup below finds the new page, because
                                    // pgNoCount has already moved on to its number.
                                    dsCKHT1A.CKHT1ADetailSeller.AddCKHT1ADetailSellerRow(rowDetailSeller);
                                }
                            }
                            else if (rowDetailSellerRecord.PersonId1 != 0 && rowDetailSellerRecord.PersonId2 != 0 && rowDetailSellerRecord.PersonId3 != 0 && rowDetailSellerRecord.PersonId4 != 0 && rowDetailSellerRecord.PersonId5 != 0 && rowDetailSellerRecord.PersonId6 != 0 && rowDetailSellerRecord.PersonId7 != 0)
                            {
                                // Before 2022 the break comes at 7: the 8th co-seller opens page
                                // 2. Slots 8 to 15 of every pre-2022 page therefore keep the 0 ids
                                // and blank names they were created with.
                                pgNoCount += 1;
                                DsAgreement.CKHT1ADetailSellerRow rowDetailSeller = dsCKHT1A.CKHT1ADetailSeller.NewCKHT1ADetailSellerRow();
                                rowDetailSeller.AgreeId = agreeId;
                                rowDetailSeller.PropertyId = propertyId;
                                rowDetailSeller.SPersonId = curSPersonId;
                                rowDetailSeller.PageNo = pgNoCount;
                                rowDetailSeller.PersonId1 = 0;
                                rowDetailSeller.PersonId2 = 0;
                                rowDetailSeller.PersonId3 = 0;
                                rowDetailSeller.PersonId4 = 0;
                                rowDetailSeller.PersonId5 = 0;
                                rowDetailSeller.PersonId6 = 0;
                                rowDetailSeller.PersonId7 = 0;
                                rowDetailSeller.PersonId8 = 0;
                                rowDetailSeller.PersonId9 = 0;
                                rowDetailSeller.PersonId10 = 0;
                                rowDetailSeller.PersonId11 = 0;
                                rowDetailSeller.PersonId12 = 0;
                                rowDetailSeller.PersonId13 = 0;
                                rowDetailSeller.PersonId14 = 0;
                                rowDetailSeller.PersonId15 = 0;
                                rowDetailSeller.Name1 = "";
                                rowDetailSeller.Name2 = "";
                                rowDetailSeller.Name3 = "";
                                rowDetailSeller.Name4 = "";
                                rowDetailSeller.Name5 = "";
                                rowDetailSeller.Name6 = "";
                                rowDetailSeller.Name7 = "";
                                rowDetailSeller.Name8 = "";
                                rowDetailSeller.Name9 = "";
                                rowDetailSeller.Name10 = "";
                                rowDetailSeller.Name11 = "";
                                rowDetailSeller.Name12 = "";
                                rowDetailSeller.Name13 = "";
                                rowDetailSeller.Name14 = "";
                                rowDetailSeller.Name15 = "";
                                // The 15 slots are set up on every new page even before 2022, so
                                // every page row has the same shape whatever the year.
                                dsCKHT1A.CKHT1ADetailSeller.AddCKHT1ADetailSellerRow(rowDetailSeller);
                            }
                        }

                        // After a possible page break, this fetches the page that is now current,
                        // not the one checked above.
                        DsAgreement.CKHT1ADetailSellerRow rowDetail = dsCKHT1A.CKHT1ADetailSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        // A null here would mean that no page could be found for pgNoCount, and
                        // then nothing is written for this person. The slot chain runs only when
                        // the current page exists.
                        if (rowDetail != null)
                        {
                            // Slots fill in order, and the first slot whose PersonId is 0 takes
                            // this person. This is why 0 must never be a real PersonId: a seller
                            // with id 0 would leave the slot looking empty and be overwritten.
                            if (rowDetail.PersonId1 == 0)
                            {
                                // Slot 1 receives the person's name, card data, correspondence
                                // address, ownership and disposal portions with their decimal
                                // counts, and the type codes and descriptions. Each later slot
                                // copies the same set of fields under its own number.
                                rowDetail.PersonId1 = rootrow.PersonId;
                                rowDetail.Name1 = rootrow.Name;
                                rowDetail.UseCardId1 = rootrow.UseCardId;
                                rowDetail.CardNo1 = rootrow.CardNo;
                                rowDetail.CorAddress1 = rootrow.CorAddress;
                                rowDetail.CorPostCode1 = rootrow.CorPostCode;
                                rowDetail.CorTown1 = rootrow.CorTown;
                                rowDetail.CorState1 = rootrow.CorState;
                                rowDetail.PortionOfOwnership1 = rootrow.PortionOfOwnership;
                                // The TDecimal fields carry the number of decimal places in the
                                // portion, as worked out by GlobalFunction.TotalDecimalPlace, so
                                // the form can print the share with the same precision it was
                                // entered with.
                                rowDetail.PortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType1 = rootrow.POwnershipType;
                                // Null descriptions are stored as "" so the detail column is
                                // always set.
                                rowDetail.POwnershipDesc1 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                // This disposal portion is the same value that was added to
                                // sumOfPortionOfDisposal above, so the shares listed on the detail
                                // page match the divisor used for every split further down.
                                rowDetail.PortionOfDisposal1 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal1 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType1 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc1 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId2 == 0)
                            {
                                // Slot 2 is reached only when slot 1 already holds a non-zero id.
                                // Co-sellers therefore land on the page in dsSeller order with no
                                // gap between them.
                                rowDetail.PersonId2 = rootrow.PersonId;
                                rowDetail.Name2 = rootrow.Name;
                                rowDetail.UseCardId2 = rootrow.UseCardId;
                                rowDetail.CardNo2 = rootrow.CardNo;
                                rowDetail.CorAddress2 = rootrow.CorAddress;
                                rowDetail.CorPostCode2 = rootrow.CorPostCode;
                                rowDetail.CorTown2 = rootrow.CorTown;
                                rowDetail.CorState2 = rootrow.CorState;
                                rowDetail.PortionOfOwnership2 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType2 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc2 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal2 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal2 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType2 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc2 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId3 == 0)
                            {
                                rowDetail.PersonId3 = rootrow.PersonId;
                                rowDetail.Name3 = rootrow.Name;
                                rowDetail.UseCardId3 = rootrow.UseCardId;
                                rowDetail.CardNo3 = rootrow.CardNo;
                                rowDetail.CorAddress3 = rootrow.CorAddress;
                                rowDetail.CorPostCode3 = rootrow.CorPostCode;
                                rowDetail.CorTown3 = rootrow.CorTown;
                                rowDetail.CorState3 = rootrow.CorState;
                                rowDetail.PortionOfOwnership3 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType3 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc3 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal3 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal3 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType3 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc3 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId4 == 0)
                            {
                                rowDetail.PersonId4 = rootrow.PersonId;
                                rowDetail.Name4 = rootrow.Name;
                                rowDetail.UseCardId4 = rootrow.UseCardId;
                                rowDetail.CardNo4 = rootrow.CardNo;
                                rowDetail.CorAddress4 = rootrow.CorAddress;
                                rowDetail.CorPostCode4 = rootrow.CorPostCode;
                                rowDetail.CorTown4 = rootrow.CorTown;
                                rowDetail.CorState4 = rootrow.CorState;
                                rowDetail.PortionOfOwnership4 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType4 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc4 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal4 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal4 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType4 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc4 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId5 == 0)
                            {
                                rowDetail.PersonId5 = rootrow.PersonId;
                                rowDetail.Name5 = rootrow.Name;
                                rowDetail.UseCardId5 = rootrow.UseCardId;
                                rowDetail.CardNo5 = rootrow.CardNo;
                                rowDetail.CorAddress5 = rootrow.CorAddress;
                                rowDetail.CorPostCode5 = rootrow.CorPostCode;
                                rowDetail.CorTown5 = rootrow.CorTown;
                                rowDetail.CorState5 = rootrow.CorState;
                                rowDetail.PortionOfOwnership5 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType5 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc5 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal5 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal5 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType5 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc5 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId6 == 0)
                            {
                                rowDetail.PersonId6 = rootrow.PersonId;
                                rowDetail.Name6 = rootrow.Name;
                                rowDetail.UseCardId6 = rootrow.UseCardId;
                                rowDetail.CardNo6 = rootrow.CardNo;
                                rowDetail.CorAddress6 = rootrow.CorAddress;
                                rowDetail.CorPostCode6 = rootrow.CorPostCode;
                                rowDetail.CorTown6 = rootrow.CorTown;
                                rowDetail.CorState6 = rootrow.CorState;
                                rowDetail.PortionOfOwnership6 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType6 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc6 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal6 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal6 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType6 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc6 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId7 == 0)
                            {
                                // Slot 7 is the last slot used before 2022. In those years the
                                // page-break test has already opened a new page by the time an
                                // eighth person arrives, so the chain never reaches slot 8.
                                rowDetail.PersonId7 = rootrow.PersonId;
                                rowDetail.Name7 = rootrow.Name;
                                rowDetail.UseCardId7 = rootrow.UseCardId;
                                rowDetail.CardNo7 = rootrow.CardNo;
                                rowDetail.CorAddress7 = rootrow.CorAddress;
                                rowDetail.CorPostCode7 = rootrow.CorPostCode;
                                rowDetail.CorTown7 = rootrow.CorTown;
                                rowDetail.CorState7 = rootrow.CorState;
                                rowDetail.PortionOfOwnership7 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType7 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc7 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal7 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal7 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType7 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc7 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId8 == 0 && pdisposalDate.Year >= 2022)
                            {
                                // The year test on slots 8 to 15 repeats the layout rule. Before
                                // 2022 a page with seven ids is already replaced by a new page
                                // above, so these slots are filled only for disposals from 2022.
                                rowDetail.PersonId8 = rootrow.PersonId;
                                rowDetail.Name8 = rootrow.Name;
                                rowDetail.UseCardId8 = rootrow.UseCardId;
                                rowDetail.CardNo8 = rootrow.CardNo;
                                rowDetail.CorAddress8 = rootrow.CorAddress;
                                rowDetail.CorPostCode8 = rootrow.CorPostCode;
                                rowDetail.CorTown8 = rootrow.CorTown;
                                rowDetail.CorState8 = rootrow.CorState;
                                rowDetail.PortionOfOwnership8 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType8 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc8 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal8 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal8 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType8 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc8 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId9 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId9 = rootrow.PersonId;
                                rowDetail.Name9 = rootrow.Name;
                                rowDetail.UseCardId9 = rootrow.UseCardId;
                                rowDetail.CardNo9 = rootrow.CardNo;
                                rowDetail.CorAddress9 = rootrow.CorAddress;
                                rowDetail.CorPostCode9 = rootrow.CorPostCode;
                                rowDetail.CorTown9 = rootrow.CorTown;
                                rowDetail.CorState9 = rootrow.CorState;
                                rowDetail.PortionOfOwnership9 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType9 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc9 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal9 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal9 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType9 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc9 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId10 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId10 = rootrow.PersonId;
                                rowDetail.Name10 = rootrow.Name;
                                rowDetail.UseCardId10 = rootrow.UseCardId;
                                rowDetail.CardNo10 = rootrow.CardNo;
                                rowDetail.CorAddress10 = rootrow.CorAddress;
                                rowDetail.CorPostCode10 = rootrow.CorPostCode;
                                rowDetail.CorTown10 = rootrow.CorTown;
                                rowDetail.CorState10 = rootrow.CorState;
                                rowDetail.PortionOfOwnership10 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType10 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc10 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal10 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal10 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType10 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc10 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId11 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId11 = rootrow.PersonId;
                                rowDetail.Name11 = rootrow.Name;
                                rowDetail.UseCardId11 = rootrow.UseCardId;
                                rowDetail.CardNo11 = rootrow.CardNo;
                                rowDetail.CorAddress11 = rootrow.CorAddress;
                                rowDetail.CorPostCode11 = rootrow.CorPostCode;
                                rowDetail.CorTown11 = rootrow.CorTown;
                                rowDetail.CorState11 = rootrow.CorState;
                                rowDetail.PortionOfOwnership11 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal11 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType11 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc11 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal11 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal11 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType11 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc11 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId12 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId12 = rootrow.PersonId;
                                rowDetail.Name12 = rootrow.Name;
                                rowDetail.UseCardId12 = rootrow.UseCardId;
                                rowDetail.CardNo12 = rootrow.CardNo;
                                rowDetail.CorAddress12 = rootrow.CorAddress;
                                rowDetail.CorPostCode12 = rootrow.CorPostCode;
                                rowDetail.CorTown12 = rootrow.CorTown;
                                rowDetail.CorState12 = rootrow.CorState;
                                rowDetail.PortionOfOwnership12 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal12 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType12 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc12 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal12 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal12 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType12 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc12 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId13 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId13 = rootrow.PersonId;
                                rowDetail.Name13 = rootrow.Name;
                                rowDetail.UseCardId13 = rootrow.UseCardId;
                                rowDetail.CardNo13 = rootrow.CardNo;
                                rowDetail.CorAddress13 = rootrow.CorAddress;
                                rowDetail.CorPostCode13 = rootrow.CorPostCode;
                                rowDetail.CorTown13 = rootrow.CorTown;
                                rowDetail.CorState13 = rootrow.CorState;
                                rowDetail.PortionOfOwnership13 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal13 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType13 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc13 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal13 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal13 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType13 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc13 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId14 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId14 = rootrow.PersonId;
                                rowDetail.Name14 = rootrow.Name;
                                rowDetail.UseCardId14 = rootrow.UseCardId;
                                rowDetail.CardNo14 = rootrow.CardNo;
                                rowDetail.CorAddress14 = rootrow.CorAddress;
                                rowDetail.CorPostCode14 = rootrow.CorPostCode;
                                rowDetail.CorTown14 = rootrow.CorTown;
                                rowDetail.CorState14 = rootrow.CorState;
                                rowDetail.PortionOfOwnership14 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal14 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType14 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc14 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal14 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal14 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType14 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc14 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetail.PersonId15 == 0 && pdisposalDate.Year >= 2022)
                            {
                                // Slot 15 is the last slot on a page. The next co-seller after
                                // this one meets the full-page test at the top of the loop and
                                // starts a new page.
                                rowDetail.PersonId15 = rootrow.PersonId;
                                rowDetail.Name15 = rootrow.Name;
                                rowDetail.UseCardId15 = rootrow.UseCardId;
                                rowDetail.CardNo15 = rootrow.CardNo;
                                rowDetail.CorAddress15 = rootrow.CorAddress;
                                rowDetail.CorPostCode15 = rootrow.CorPostCode;
                                rowDetail.CorTown15 = rootrow.CorTown;
                                rowDetail.CorState15 = rootrow.CorState;
                                rowDetail.PortionOfOwnership15 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal15 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType15 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc15 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetail.PortionOfDisposal15 = rootrow.PortionOfDisposal;
                                rowDetail.PortionOfDisposalTDecimal15 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetail.PDisposalType15 = rootrow.PDisposalType;
                                rowDetail.PDisposalDesc15 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }

                        } // if (rowDetail != null)

                    } // if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != curSPersonId)
                } // foreach (DsAgreement.SellerRow rootrow in dsSeller.Seller)
            }
            else
            {
                // From 2024, co-sellers go into the Seller* slots of the combined page. The same
                // page's Buyer* slots are filled by the buyer loop further down.
                foreach (DsAgreement.SellerRow rootrow in dsSeller.Seller)
                {
                    // From 2024 the same deletion and self filters apply, and each co-seller still
                    // adds its portion to sumOfPortionOfDisposal before it is placed on a page.
                    if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != curSPersonId)
                    {
                        sumOfPortionOfDisposal += rootrow.PortionOfDisposal;

                        // In this branch the seller loop runs before the buyer loop. The page-1
                        // lookup here therefore normally finds nothing for the first co-seller,
                        // and the page is created in this step.
                        if (pgNoCount == 0)
                        {
                            pgNoCount += 1;
                            // The page is looked up before it is created because the buyer loop
                            // also creates pages with the same key. Adding a second row with the
                            // same key would clash on the table key.
                            DsAgreement.CKHT1ADetailBuyerSellerRow rowDetailBuyerSeller1 = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                            if (rowDetailBuyerSeller1 == null)
                            {
                                // The new combined page takes the four key values from the current
                                // seller, so the buyer loop can later find it by the same key.
                                rowDetailBuyerSeller1 = dsCKHT1A.CKHT1ADetailBuyerSeller.NewCKHT1ADetailBuyerSellerRow();
                                rowDetailBuyerSeller1.AgreeId = agreeId;
                                rowDetailBuyerSeller1.PropertyId = propertyId;
                                rowDetailBuyerSeller1.SPersonId = curSPersonId;
                                rowDetailBuyerSeller1.PageNo = pgNoCount;
                                // When the seller loop creates a page, it sets only the Seller* id
                                // and name slots. The buyer loop sets the Buyer* slots when it
                                // creates a page itself, and otherwise fills them on the page
                                // already made here.
                                rowDetailBuyerSeller1.SellerPersonId1 = 0;
                                rowDetailBuyerSeller1.SellerPersonId2 = 0;
                                rowDetailBuyerSeller1.SellerPersonId3 = 0;
                                rowDetailBuyerSeller1.SellerPersonId4 = 0;
                                rowDetailBuyerSeller1.SellerPersonId5 = 0;
                                rowDetailBuyerSeller1.SellerPersonId6 = 0;
                                rowDetailBuyerSeller1.SellerPersonId7 = 0;
                                rowDetailBuyerSeller1.SellerPersonId8 = 0;
                                rowDetailBuyerSeller1.SellerPersonId9 = 0;
                                rowDetailBuyerSeller1.SellerPersonId10 = 0;
                                rowDetailBuyerSeller1.SellerName1 = "";
                                rowDetailBuyerSeller1.SellerName2 = "";
                                rowDetailBuyerSeller1.SellerName3 = "";
                                rowDetailBuyerSeller1.SellerName4 = "";
                                rowDetailBuyerSeller1.SellerName5 = "";
                                rowDetailBuyerSeller1.SellerName6 = "";
                                rowDetailBuyerSeller1.SellerName7 = "";
                                rowDetailBuyerSeller1.SellerName8 = "";
                                rowDetailBuyerSeller1.SellerName9 = "";
                                rowDetailBuyerSeller1.SellerName10 = "";

                                // The page is added straight after the null check, so the FindBy
                                // on the next line returns it and the first co-seller can be
                                // placed at once.
                                dsCKHT1A.CKHT1ADetailBuyerSeller.AddCKHT1ADetailBuyerSellerRow(rowDetailBuyerSeller1);
                            }
                        }

                        // This looks up the page that pgNoCount now points to, after the creation
                        // step above. Only this page is tested for being full.
                        DsAgreement.CKHT1ADetailBuyerSellerRow rowBuyerSeller = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        if (rowBuyerSeller != null)
                        {
                            // The combined page holds 10 sellers. When all 10 are used, pgNoCount
                            // moves on and an existing page with that number is reused if one is
                            // found.
                            if (rowBuyerSeller.SellerPersonId1 != 0 && rowBuyerSeller.SellerPersonId2 != 0 && rowBuyerSeller.SellerPersonId3 != 0 && rowBuyerSeller.SellerPersonId4 != 0 && rowBuyerSeller.SellerPersonId5 != 0 && rowBuyerSeller.SellerPersonId6 != 0 && rowBuyerSeller.SellerPersonId7 != 0 && rowBuyerSeller.SellerPersonId8 != 0 && rowBuyerSeller.SellerPersonId9 != 0 && rowBuyerSeller.SellerPersonId10 != 0)
                            {
                                // Example: with 12 co-sellers, the 11th finds page 1 holding 10
                                // seller ids, so pgNoCount becomes 2 and page 2 is created; the
                                // 12th co-seller then goes into slot 2 of page 2.
                                pgNoCount += 1;
                                // The lookup before creation follows the same rule as page 1: a
                                // page with this key may already exist, and only a missing one is
                                // added.
                                DsAgreement.CKHT1ADetailBuyerSellerRow rowDetailBuyerSeller2 = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                                if (rowDetailBuyerSeller2 == null)
                                {
                                    // The second page is set up exactly like the first, with ten
                                    // zero Seller* ids and ten blank names.
                                    rowDetailBuyerSeller2 = dsCKHT1A.CKHT1ADetailBuyerSeller.NewCKHT1ADetailBuyerSellerRow();
                                    rowDetailBuyerSeller2.AgreeId = agreeId;
                                    rowDetailBuyerSeller2.PropertyId = propertyId;
                                    rowDetailBuyerSeller2.SPersonId = curSPersonId;
                                    rowDetailBuyerSeller2.PageNo = pgNoCount;
                                    rowDetailBuyerSeller2.SellerPersonId1 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId2 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId3 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId4 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId5 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId6 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId7 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId8 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId9 = 0;
                                    rowDetailBuyerSeller2.SellerPersonId10 = 0;
                                    rowDetailBuyerSeller2.SellerName1 = "";
                                    rowDetailBuyerSeller2.SellerName2 = "";
                                    rowDetailBuyerSeller2.SellerName3 = "";
                                    rowDetailBuyerSeller2.SellerName4 = "";
                                    rowDetailBuyerSeller2.SellerName5 = "";
                                    rowDetailBuyerSeller2.SellerName6 = "";
                                    rowDetailBuyerSeller2.SellerName7 = "";
                                    rowDetailBuyerSeller2.SellerName8 = "";
                                    rowDetailBuyerSeller2.SellerName9 = "";
                                    rowDetailBuyerSeller2.SellerName10 = "";

                                    // Once this page is added, the re-fetch below places the
                                    // current co-seller in its first slot.
                                    dsCKHT1A.CKHT1ADetailBuyerSeller.AddCKHT1ADetailBuyerSellerRow(rowDetailBuyerSeller2);
                                }
                            }
                        }

                        // The page is fetched again after a possible page break, so the slot fill
                        // writes to the page that is current now and not to the full page tested
                        // above.
                        DsAgreement.CKHT1ADetailBuyerSellerRow rowDetailBuyerSeller = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        if (rowDetailBuyerSeller != null)
                        {
                            // Combined-page seller slots hold no correspondence address fields,
                            // unlike the pre-2024 seller page.
                            if (rowDetailBuyerSeller.SellerPersonId1 == 0)
                            {
                                // Seller slot 1 on the combined page gets the name, card data,
                                // ownership and disposal portions with their decimal counts, and
                                // the type codes, with null descriptions written as empty strings.
                                rowDetailBuyerSeller.SellerPersonId1 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName1 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId1 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo1 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership1 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType1 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc1 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal1 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal1 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType1 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc1 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId2 == 0)
                            {
                                // Slots fill in order, as on the older pages: slot 2 is used only
                                // after slot 1 holds a non-zero id, so 0 must never be a real
                                // PersonId here either.
                                rowDetailBuyerSeller.SellerPersonId2 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName2 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId2 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo2 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership2 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType2 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc2 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal2 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal2 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType2 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc2 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId3 == 0)
                            {
                                rowDetailBuyerSeller.SellerPersonId3 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName3 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId3 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo3 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership3 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType3 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc3 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal3 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal3 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType3 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc3 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId4 == 0)
                            {
                                rowDetailBuyerSeller.SellerPersonId4 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName4 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId4 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo4 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership4 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType4 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc4 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal4 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal4 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType4 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc4 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId5 == 0)
                            {
                                rowDetailBuyerSeller.SellerPersonId5 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName5 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId5 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo5 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership5 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType5 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc5 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal5 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal5 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType5 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc5 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId6 == 0)
                            {
                                rowDetailBuyerSeller.SellerPersonId6 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName6 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId6 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo6 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership6 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType6 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc6 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal6 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal6 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType6 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc6 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId7 == 0)
                            {
                                rowDetailBuyerSeller.SellerPersonId7 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName7 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId7 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo7 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership7 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType7 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc7 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal7 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal7 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType7 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc7 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId8 == 0)
                            {
                                rowDetailBuyerSeller.SellerPersonId8 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName8 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId8 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo8 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership8 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType8 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc8 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal8 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal8 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType8 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc8 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId9 == 0)
                            {
                                rowDetailBuyerSeller.SellerPersonId9 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName9 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId9 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo9 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership9 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType9 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc9 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal9 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal9 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType9 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc9 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                            else if (rowDetailBuyerSeller.SellerPersonId10 == 0)
                            {
                                // Slot 10 is the last Seller* slot on a combined page. The next
                                // co-seller sees ten non-zero ids and moves on to the next page
                                // number.
                                rowDetailBuyerSeller.SellerPersonId10 = rootrow.PersonId;
                                rowDetailBuyerSeller.SellerName10 = rootrow.Name;
                                rowDetailBuyerSeller.SellerUseCardId10 = rootrow.UseCardId;
                                rowDetailBuyerSeller.SellerCardNo10 = rootrow.CardNo;
                                rowDetailBuyerSeller.SellerPortionOfOwnership10 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.SellerPortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.SellerPOwnershipType10 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.SellerPOwnershipDesc10 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                                rowDetailBuyerSeller.SellerPortionOfDisposal10 = rootrow.PortionOfDisposal;
                                rowDetailBuyerSeller.SellerPortionOfDisposalTDecimal10 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfDisposal);
                                rowDetailBuyerSeller.SellerPDisposalType10 = rootrow.PDisposalType;
                                rowDetailBuyerSeller.SellerPDisposalDesc10 = rootrow.IsPDisposalDescNull() ? "" : rootrow.PDisposalDesc;
                            }
                        } // if (rowDetailBuyerSeller != null)

                    } // if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != curSPersonId)
                } // foreach (DsAgreement.SellerRow rootrow in dsSeller.Seller)
            }

            // Buyer pages are numbered from 1 again, separately from the seller pages.
            pgNoCount = 0;
            // The buyer part uses the same year split as the seller part: separate
            // CKHT1ADetailBuyer pages up to 2023, and the Buyer* slots of the combined pages from
            // 2024.
            if (pdisposalDate.Year <= 2023)
            {
                // Buyers never add to sumOfPortionOfDisposal. Only the sellers' disposal portions
                // take part in the cost splits further down.
                foreach (DsAgreement.BuyerRow rootrow in dsBuyer.Buyer)
                {
                    // The buyer held in the buyer* fields (buyerPersonId) is printed in the main
                    // section, so it is left out of the detail pages.
                    if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != buyerPersonId)
                    {
                        // The first listed buyer creates buyer page 1. When the only buyer is the
                        // one held in the buyer* fields, the filter skips every row and no buyer
                        // page is made.
                        if (pgNoCount == 0)
                        {
                            pgNoCount += 1;
                            // Buyer pages are keyed with the current seller's id in SPersonId, so
                            // each seller's form carries its own copy of the buyer list.
                            DsAgreement.CKHT1ADetailBuyerRow rowDetailBuyer = dsCKHT1A.CKHT1ADetailBuyer.NewCKHT1ADetailBuyerRow();
                            rowDetailBuyer.AgreeId = agreeId;
                            rowDetailBuyer.PropertyId = propertyId;
                            rowDetailBuyer.SPersonId = curSPersonId;
                            rowDetailBuyer.PageNo = pgNoCount;
                            // As on the seller pages, all 15 slots start at 0 with blank names, so
                            // the free-slot search can rely on PersonId 0 meaning an empty slot.
                            rowDetailBuyer.PersonId1 = 0;
                            rowDetailBuyer.PersonId2 = 0;
                            rowDetailBuyer.PersonId3 = 0;
                            rowDetailBuyer.PersonId4 = 0;
                            rowDetailBuyer.PersonId5 = 0;
                            rowDetailBuyer.PersonId6 = 0;
                            rowDetailBuyer.PersonId7 = 0;
                            rowDetailBuyer.PersonId8 = 0;
                            rowDetailBuyer.PersonId9 = 0;
                            rowDetailBuyer.PersonId10 = 0;
                            rowDetailBuyer.PersonId11 = 0;
                            rowDetailBuyer.PersonId12 = 0;
                            rowDetailBuyer.PersonId13 = 0;
                            rowDetailBuyer.PersonId14 = 0;
                            rowDetailBuyer.PersonId15 = 0;
                            rowDetailBuyer.Name1 = "";
                            rowDetailBuyer.Name2 = "";
                            rowDetailBuyer.Name3 = "";
                            rowDetailBuyer.Name4 = "";
                            rowDetailBuyer.Name5 = "";
                            rowDetailBuyer.Name6 = "";
                            rowDetailBuyer.Name7 = "";
                            rowDetailBuyer.Name8 = "";
                            rowDetailBuyer.Name9 = "";
                            rowDetailBuyer.Name10 = "";
                            rowDetailBuyer.Name11 = "";
                            rowDetailBuyer.Name12 = "";
                            rowDetailBuyer.Name13 = "";
                            rowDetailBuyer.Name14 = "";
                            rowDetailBuyer.Name15 = "";

                            // The page is added before the lookup below, so the first buyer is
                            // placed on it in the same pass.
                            dsCKHT1A.CKHT1ADetailBuyer.AddCKHT1ADetailBuyerRow(rowDetailBuyer);
                        }

                        // Buyer pages are looked up in CKHT1ADetailBuyer, a separate table from
                        // the seller pages, so page 1 of the buyers never collides with page 1 of
                        // the sellers even though both use the same key values.
                        DsAgreement.CKHT1ADetailBuyerRow rowBuyer = dsCKHT1A.CKHT1ADetailBuyer.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        if (rowBuyer != null)
                        {
                            // Buyer pages use the same slot counts as seller pages: 15 from 2022
                            // and 7 before.
                            if (pdisposalDate.Year >= 2022)
                            {
                                // Example before 2022: the first 7 buyers fill slots 1 to 7 of
                                // page 1, and the 8th finds all seven full and opens page 2. From
                                // 2022 the break comes at the 16th buyer.
                                if (rowBuyer.PersonId1 != 0 && rowBuyer.PersonId2 != 0 && rowBuyer.PersonId3 != 0 && rowBuyer.PersonId4 != 0 && rowBuyer.PersonId5 != 0 && rowBuyer.PersonId6 != 0 && rowBuyer.PersonId7 != 0 && rowBuyer.PersonId8 != 0 && rowBuyer.PersonId9 != 0 && rowBuyer.PersonId10 != 0 && rowBuyer.PersonId11 != 0 && rowBuyer.PersonId12 != 0 && rowBuyer.PersonId13 != 0 && rowBuyer.PersonId14 != 0 && rowBuyer.PersonId15 != 0)
                                {
                                    // The new buyer page repeats the three shared keys and takes
                                    // the new PageNo, just as the seller pages do.
                                    pgNoCount += 1;
                                    DsAgreement.CKHT1ADetailBuyerRow rowDetailBuyer = dsCKHT1A.CKHT1ADetailBuyer.NewCKHT1ADetailBuyerRow();
                                    rowDetailBuyer.AgreeId = agreeId;
                                    rowDetailBuyer.PropertyId = propertyId;
                                    rowDetailBuyer.SPersonId = curSPersonId;
                                    rowDetailBuyer.PageNo = pgNoCount;
                                    rowDetailBuyer.PersonId1 = 0;
                                    rowDetailBuyer.PersonId2 = 0;
                                    rowDetailBuyer.PersonId3 = 0;
                                    rowDetailBuyer.PersonId4 = 0;
                                    rowDetailBuyer.PersonId5 = 0;
                                    rowDetailBuyer.PersonId6 = 0;
                                    rowDetailBuyer.PersonId7 = 0;
                                    rowDetailBuyer.PersonId8 = 0;
                                    rowDetailBuyer.PersonId9 = 0;
                                    rowDetailBuyer.PersonId10 = 0;
                                    rowDetailBuyer.PersonId11 = 0;
                                    rowDetailBuyer.PersonId12 = 0;
                                    rowDetailBuyer.PersonId13 = 0;
                                    rowDetailBuyer.PersonId14 = 0;
                                    rowDetailBuyer.PersonId15 = 0;
                                    rowDetailBuyer.Name1 = "";
                                    rowDetailBuyer.Name2 = "";
                                    rowDetailBuyer.Name3 = "";
                                    rowDetailBuyer.Name4 = "";
                                    rowDetailBuyer.Name5 = "";
                                    rowDetailBuyer.Name6 = "";
                                    rowDetailBuyer.Name7 = "";
                                    rowDetailBuyer.Name8 = "";
                                    rowDetailBuyer.Name9 = "";
                                    rowDetailBuyer.Name10 = "";
                                    rowDetailBuyer.Name11 = "";
                                    rowDetailBuyer.Name12 = "";
                                    rowDetailBuyer.Name13 = "";
                                    rowDetailBuyer.Name14 = "";
                                    rowDetailBuyer.Name15 = "";
                                    // After this add, the re-fetch below finds the new page under
                                    // the raised pgNoCount.
                                    dsCKHT1A.CKHT1ADetailBuyer.AddCKHT1ADetailBuyerRow(rowDetailBuyer);
                                }
                            }
                            else if (rowBuyer.PersonId1 != 0 && rowBuyer.PersonId2 != 0 && rowBuyer.PersonId3 != 0 && rowBuyer.PersonId4 != 0 && rowBuyer.PersonId5 != 0 && rowBuyer.PersonId6 != 0 && rowBuyer.PersonId7 != 0)
                            {
                                // This pre-2022 break makes the buyer pages hold 7 people,
                                // matching the seller pages of the same years.
                                pgNoCount += 1;
                                DsAgreement.CKHT1ADetailBuyerRow rowDetailBuyer = dsCKHT1A.CKHT1ADetailBuyer.NewCKHT1ADetailBuyerRow();
                                rowDetailBuyer.AgreeId = agreeId;
                                rowDetailBuyer.PropertyId = propertyId;
                                rowDetailBuyer.SPersonId = curSPersonId;
                                rowDetailBuyer.PageNo = pgNoCount;
                                rowDetailBuyer.PersonId1 = 0;
                                rowDetailBuyer.PersonId2 = 0;
                                rowDetailBuyer.PersonId3 = 0;
                                rowDetailBuyer.PersonId4 = 0;
                                rowDetailBuyer.PersonId5 = 0;
                                rowDetailBuyer.PersonId6 = 0;
                                rowDetailBuyer.PersonId7 = 0;
                                rowDetailBuyer.PersonId8 = 0;
                                rowDetailBuyer.PersonId9 = 0;
                                rowDetailBuyer.PersonId10 = 0;
                                rowDetailBuyer.PersonId11 = 0;
                                rowDetailBuyer.PersonId12 = 0;
                                rowDetailBuyer.PersonId13 = 0;
                                rowDetailBuyer.PersonId14 = 0;
                                rowDetailBuyer.PersonId15 = 0;
                                rowDetailBuyer.Name1 = "";
                                rowDetailBuyer.Name2 = "";
                                rowDetailBuyer.Name3 = "";
                                rowDetailBuyer.Name4 = "";
                                rowDetailBuyer.Name5 = "";
                                rowDetailBuyer.Name6 = "";
                                rowDetailBuyer.Name7 = "";
                                rowDetailBuyer.Name8 = "";
                                rowDetailBuyer.Name9 = "";
                                rowDetailBuyer.Name10 = "";
                                rowDetailBuyer.Name11 = "";
                                rowDetailBuyer.Name12 = "";
                                rowDetailBuyer.Name13 = "";
                                rowDetailBuyer.Name14 = "";
                                rowDetailBuyer.Name15 = "";
                                // The page is added now so the person can be placed on it in this
                                // pass.
                                dsCKHT1A.CKHT1ADetailBuyer.AddCKHT1ADetailBuyerRow(rowDetailBuyer);
                            }
                        }

                        // The page is fetched again after a possible break, as in the seller loop,
                        // so the buyer lands on the current page.
                        DsAgreement.CKHT1ADetailBuyerRow rowDetail = dsCKHT1A.CKHT1ADetailBuyer.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        if (rowDetail != null)
                        {
                            // Buyer slots carry ownership only; there are no disposal portion
                            // fields for buyers.
                            if (rowDetail.PersonId1 == 0)
                            {
                                // Buyer slot 1 gets the name, card data, correspondence address,
                                // and ownership portion with its decimal count, type code and
                                // description. Each later slot takes the same fields.
                                rowDetail.PersonId1 = rootrow.PersonId;
                                rowDetail.Name1 = rootrow.Name;
                                rowDetail.UseCardId1 = rootrow.UseCardId;
                                rowDetail.CardNo1 = rootrow.CardNo;
                                rowDetail.CorAddress1 = rootrow.CorAddress;
                                rowDetail.CorPostCode1 = rootrow.CorPostCode;
                                rowDetail.CorTown1 = rootrow.CorTown;
                                rowDetail.CorState1 = rootrow.CorState;
                                rowDetail.PortionOfOwnership1 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType1 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc1 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId2 == 0)
                            {
                                rowDetail.PersonId2 = rootrow.PersonId;
                                rowDetail.Name2 = rootrow.Name;
                                rowDetail.UseCardId2 = rootrow.UseCardId;
                                rowDetail.CardNo2 = rootrow.CardNo;
                                rowDetail.CorAddress2 = rootrow.CorAddress;
                                rowDetail.CorPostCode2 = rootrow.CorPostCode;
                                rowDetail.CorTown2 = rootrow.CorTown;
                                rowDetail.CorState2 = rootrow.CorState;
                                rowDetail.PortionOfOwnership2 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType2 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc2 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId3 == 0)
                            {
                                rowDetail.PersonId3 = rootrow.PersonId;
                                rowDetail.Name3 = rootrow.Name;
                                rowDetail.UseCardId3 = rootrow.UseCardId;
                                rowDetail.CardNo3 = rootrow.CardNo;
                                rowDetail.CorAddress3 = rootrow.CorAddress;
                                rowDetail.CorPostCode3 = rootrow.CorPostCode;
                                rowDetail.CorTown3 = rootrow.CorTown;
                                rowDetail.CorState3 = rootrow.CorState;
                                rowDetail.PortionOfOwnership3 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType3 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc3 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId4 == 0)
                            {
                                rowDetail.PersonId4 = rootrow.PersonId;
                                rowDetail.Name4 = rootrow.Name;
                                rowDetail.UseCardId4 = rootrow.UseCardId;
                                rowDetail.CardNo4 = rootrow.CardNo;
                                rowDetail.CorAddress4 = rootrow.CorAddress;
                                rowDetail.CorPostCode4 = rootrow.CorPostCode;
                                rowDetail.CorTown4 = rootrow.CorTown;
                                rowDetail.CorState4 = rootrow.CorState;
                                rowDetail.PortionOfOwnership4 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType4 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc4 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId5 == 0)
                            {
                                rowDetail.PersonId5 = rootrow.PersonId;
                                rowDetail.Name5 = rootrow.Name;
                                rowDetail.UseCardId5 = rootrow.UseCardId;
                                rowDetail.CardNo5 = rootrow.CardNo;
                                rowDetail.CorAddress5 = rootrow.CorAddress;
                                rowDetail.CorPostCode5 = rootrow.CorPostCode;
                                rowDetail.CorTown5 = rootrow.CorTown;
                                rowDetail.CorState5 = rootrow.CorState;
                                rowDetail.PortionOfOwnership5 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType5 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc5 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId6 == 0)
                            {
                                rowDetail.PersonId6 = rootrow.PersonId;
                                rowDetail.Name6 = rootrow.Name;
                                rowDetail.UseCardId6 = rootrow.UseCardId;
                                rowDetail.CardNo6 = rootrow.CardNo;
                                rowDetail.CorAddress6 = rootrow.CorAddress;
                                rowDetail.CorPostCode6 = rootrow.CorPostCode;
                                rowDetail.CorTown6 = rootrow.CorTown;
                                rowDetail.CorState6 = rootrow.CorState;
                                rowDetail.PortionOfOwnership6 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType6 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc6 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId7 == 0)
                            {
                                rowDetail.PersonId7 = rootrow.PersonId;
                                rowDetail.Name7 = rootrow.Name;
                                rowDetail.UseCardId7 = rootrow.UseCardId;
                                rowDetail.CardNo7 = rootrow.CardNo;
                                rowDetail.CorAddress7 = rootrow.CorAddress;
                                rowDetail.CorPostCode7 = rootrow.CorPostCode;
                                rowDetail.CorTown7 = rootrow.CorTown;
                                rowDetail.CorState7 = rootrow.CorState;
                                rowDetail.PortionOfOwnership7 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType7 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc7 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId8 == 0 && pdisposalDate.Year >= 2022)
                            {
                                // Slots 8 to 15 are used only from 2022, which matches the 15-slot
                                // page break above.
                                rowDetail.PersonId8 = rootrow.PersonId;
                                rowDetail.Name8 = rootrow.Name;
                                rowDetail.UseCardId8 = rootrow.UseCardId;
                                rowDetail.CardNo8 = rootrow.CardNo;
                                rowDetail.CorAddress8 = rootrow.CorAddress;
                                rowDetail.CorPostCode8 = rootrow.CorPostCode;
                                rowDetail.CorTown8 = rootrow.CorTown;
                                rowDetail.CorState8 = rootrow.CorState;
                                rowDetail.PortionOfOwnership8 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType8 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc8 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId9 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId9 = rootrow.PersonId;
                                rowDetail.Name9 = rootrow.Name;
                                rowDetail.UseCardId9 = rootrow.UseCardId;
                                rowDetail.CardNo9 = rootrow.CardNo;
                                rowDetail.CorAddress9 = rootrow.CorAddress;
                                rowDetail.CorPostCode9 = rootrow.CorPostCode;
                                rowDetail.CorTown9 = rootrow.CorTown;
                                rowDetail.CorState9 = rootrow.CorState;
                                rowDetail.PortionOfOwnership9 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType9 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc9 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId10 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId10 = rootrow.PersonId;
                                rowDetail.Name10 = rootrow.Name;
                                rowDetail.UseCardId10 = rootrow.UseCardId;
                                rowDetail.CardNo10 = rootrow.CardNo;
                                rowDetail.CorAddress10 = rootrow.CorAddress;
                                rowDetail.CorPostCode10 = rootrow.CorPostCode;
                                rowDetail.CorTown10 = rootrow.CorTown;
                                rowDetail.CorState10 = rootrow.CorState;
                                rowDetail.PortionOfOwnership10 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType10 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc10 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId11 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId11 = rootrow.PersonId;
                                rowDetail.Name11 = rootrow.Name;
                                rowDetail.UseCardId11 = rootrow.UseCardId;
                                rowDetail.CardNo11 = rootrow.CardNo;
                                rowDetail.CorAddress11 = rootrow.CorAddress;
                                rowDetail.CorPostCode11 = rootrow.CorPostCode;
                                rowDetail.CorTown11 = rootrow.CorTown;
                                rowDetail.CorState11 = rootrow.CorState;
                                rowDetail.PortionOfOwnership11 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal11 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType11 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc11 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId12 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId12 = rootrow.PersonId;
                                rowDetail.Name12 = rootrow.Name;
                                rowDetail.UseCardId12 = rootrow.UseCardId;
                                rowDetail.CardNo12 = rootrow.CardNo;
                                rowDetail.CorAddress12 = rootrow.CorAddress;
                                rowDetail.CorPostCode12 = rootrow.CorPostCode;
                                rowDetail.CorTown12 = rootrow.CorTown;
                                rowDetail.CorState12 = rootrow.CorState;
                                rowDetail.PortionOfOwnership12 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal12 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType12 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc12 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId13 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId13 = rootrow.PersonId;
                                rowDetail.Name13 = rootrow.Name;
                                rowDetail.UseCardId13 = rootrow.UseCardId;
                                rowDetail.CardNo13 = rootrow.CardNo;
                                rowDetail.CorAddress13 = rootrow.CorAddress;
                                rowDetail.CorPostCode13 = rootrow.CorPostCode;
                                rowDetail.CorTown13 = rootrow.CorTown;
                                rowDetail.CorState13 = rootrow.CorState;
                                rowDetail.PortionOfOwnership13 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal13 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType13 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc13 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId14 == 0 && pdisposalDate.Year >= 2022)
                            {
                                rowDetail.PersonId14 = rootrow.PersonId;
                                rowDetail.Name14 = rootrow.Name;
                                rowDetail.UseCardId14 = rootrow.UseCardId;
                                rowDetail.CardNo14 = rootrow.CardNo;
                                rowDetail.CorAddress14 = rootrow.CorAddress;
                                rowDetail.CorPostCode14 = rootrow.CorPostCode;
                                rowDetail.CorTown14 = rootrow.CorTown;
                                rowDetail.CorState14 = rootrow.CorState;
                                rowDetail.PortionOfOwnership14 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal14 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType14 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc14 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetail.PersonId15 == 0 && pdisposalDate.Year >= 2022)
                            {
                                // This is the last buyer slot on a page. A further buyer meets the
                                // full-page test and opens the next page.
                                rowDetail.PersonId15 = rootrow.PersonId;
                                rowDetail.Name15 = rootrow.Name;
                                rowDetail.UseCardId15 = rootrow.UseCardId;
                                rowDetail.CardNo15 = rootrow.CardNo;
                                rowDetail.CorAddress15 = rootrow.CorAddress;
                                rowDetail.CorPostCode15 = rootrow.CorPostCode;
                                rowDetail.CorTown15 = rootrow.CorTown;
                                rowDetail.CorState15 = rootrow.CorState;
                                rowDetail.PortionOfOwnership15 = rootrow.PortionOfOwnership;
                                rowDetail.PortionOfOwnershipTDecimal15 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetail.POwnershipType15 = rootrow.POwnershipType;
                                rowDetail.POwnershipDesc15 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }

                        } // if (rowDetail != null)

                    } // if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != buyerPersonId)
                } // foreach (DsAgreement.BuyerRow rootrow in dsBuyer.Buyer)
            }
            else
            {
                // Group buyers based on buyer's person id
                foreach (DsAgreement.BuyerRow rootrow in dsBuyer.Buyer)
                {
                    // From 2024, buyers fill the Buyer* slots of the same combined pages the
                    // seller loop used. Buyer page 1 is therefore the same row as seller page 1
                    // when both exist.
                    if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != buyerPersonId)
                    {
                        // The seller loop may already have created page 1, so this only adds it
                        // when the lookup finds nothing.
                        if (pgNoCount == 0)
                        {
                            // pgNoCount was reset to 0 before this branch, so buyer numbering
                            // starts at page 1 again and walks the same combined pages that the
                            // seller loop numbered from 1.
                            pgNoCount += 1;
                            // When the seller loop has already created page 1, this lookup returns
                            // that row, and from here on only its Buyer* slots are written.
                            DsAgreement.CKHT1ADetailBuyerSellerRow rowDetailBuyerSeller1 = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                            if (rowDetailBuyerSeller1 == null)
                            {
                                // A new page is made only when there were no co-sellers, or fewer
                                // pages than buyers need. It gets the same four key values as a
                                // seller-created page.
                                rowDetailBuyerSeller1 = dsCKHT1A.CKHT1ADetailBuyerSeller.NewCKHT1ADetailBuyerSellerRow();
                                rowDetailBuyerSeller1.AgreeId = agreeId;
                                rowDetailBuyerSeller1.PropertyId = propertyId;
                                rowDetailBuyerSeller1.SPersonId = curSPersonId;
                                rowDetailBuyerSeller1.PageNo = pgNoCount;
                                // A buyer-created page sets only its Buyer* id and name slots. Its
                                // Seller* slots are not set by this loop.
                                rowDetailBuyerSeller1.BuyerPersonId1 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId2 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId3 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId4 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId5 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId6 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId7 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId8 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId9 = 0;
                                rowDetailBuyerSeller1.BuyerPersonId10 = 0;
                                rowDetailBuyerSeller1.BuyerName1 = "";
                                rowDetailBuyerSeller1.BuyerName2 = "";
                                rowDetailBuyerSeller1.BuyerName3 = "";
                                rowDetailBuyerSeller1.BuyerName4 = "";
                                rowDetailBuyerSeller1.BuyerName5 = "";
                                rowDetailBuyerSeller1.BuyerName6 = "";
                                rowDetailBuyerSeller1.BuyerName7 = "";
                                rowDetailBuyerSeller1.BuyerName8 = "";
                                rowDetailBuyerSeller1.BuyerName9 = "";
                                rowDetailBuyerSeller1.BuyerName10 = "";

                                // The row is added before the fetch below, so the first buyer is
                                // placed at once.
                                dsCKHT1A.CKHT1ADetailBuyerSeller.AddCKHT1ADetailBuyerSellerRow(rowDetailBuyerSeller1);
                            }
                        }

                        // This is the page for the current pgNoCount. Only its Buyer* slots are
                        // tested for being full; its Seller* slots play no part in the buyer page
                        // break.
                        DsAgreement.CKHT1ADetailBuyerSellerRow rowBuyerSeller = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        if (rowBuyerSeller != null)
                        {
                            // Once 10 buyers fill a page, the next combined page is used, creating
                            // it only if the seller loop did not.
                            if (rowBuyerSeller.BuyerPersonId1 != 0 && rowBuyerSeller.BuyerPersonId2 != 0 && rowBuyerSeller.BuyerPersonId3 != 0 && rowBuyerSeller.BuyerPersonId4 != 0 && rowBuyerSeller.BuyerPersonId5 != 0 && rowBuyerSeller.BuyerPersonId6 != 0 && rowBuyerSeller.BuyerPersonId7 != 0 && rowBuyerSeller.BuyerPersonId8 != 0 && rowBuyerSeller.BuyerPersonId9 != 0 && rowBuyerSeller.BuyerPersonId10 != 0)
                            {
                                // Example: 3 co-sellers and 12 other buyers. The sellers sit on
                                // page 1, buyers 1 to 10 fill page 1's Buyer* slots, and the 11th
                                // opens page 2, which the seller loop never made, so it is created
                                // here.
                                pgNoCount += 1;
                                // Reusing an existing page matters when there are more than 10
                                // co-sellers, because the seller loop will already have made page
                                // 2 and adding it again would clash on the key.
                                DsAgreement.CKHT1ADetailBuyerSellerRow rowDetailBuyerSeller2 = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                                if (rowDetailBuyerSeller2 == null)
                                {
                                    // The created page has ten zero Buyer* ids and ten blank
                                    // names, so the free-slot search works on it.
                                    rowDetailBuyerSeller2 = dsCKHT1A.CKHT1ADetailBuyerSeller.NewCKHT1ADetailBuyerSellerRow();
                                    rowDetailBuyerSeller2.AgreeId = agreeId;
                                    rowDetailBuyerSeller2.PropertyId = propertyId;
                                    rowDetailBuyerSeller2.SPersonId = curSPersonId;
                                    rowDetailBuyerSeller2.PageNo = pgNoCount;
                                    rowDetailBuyerSeller2.BuyerPersonId1 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId2 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId3 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId4 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId5 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId6 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId7 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId8 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId9 = 0;
                                    rowDetailBuyerSeller2.BuyerPersonId10 = 0;
                                    rowDetailBuyerSeller2.BuyerName1 = "";
                                    rowDetailBuyerSeller2.BuyerName2 = "";
                                    rowDetailBuyerSeller2.BuyerName3 = "";
                                    rowDetailBuyerSeller2.BuyerName4 = "";
                                    rowDetailBuyerSeller2.BuyerName5 = "";
                                    rowDetailBuyerSeller2.BuyerName6 = "";
                                    rowDetailBuyerSeller2.BuyerName7 = "";
                                    rowDetailBuyerSeller2.BuyerName8 = "";
                                    rowDetailBuyerSeller2.BuyerName9 = "";
                                    rowDetailBuyerSeller2.BuyerName10 = "";

                                    // After this add, the fetch below places the current buyer on
                                    // the new page.
                                    dsCKHT1A.CKHT1ADetailBuyerSeller.AddCKHT1ADetailBuyerSellerRow(rowDetailBuyerSeller2);
                                }
                            }
                        }

                        // The page is fetched once more after a possible break, so the buyer is
                        // written to the page pgNoCount now points to.
                        DsAgreement.CKHT1ADetailBuyerSellerRow rowDetailBuyerSeller = dsCKHT1A.CKHT1ADetailBuyerSeller.FindByAgreeIdPageNoSPersonIdPropertyId(agreeId, pgNoCount, curSPersonId, propertyId);
                        if (rowDetailBuyerSeller != null)
                        {
                            if (rowDetailBuyerSeller.BuyerPersonId1 == 0)
                            {
                                // Combined-page buyer slots hold name, card data and the ownership
                                // portion with its decimal count, type and description; like the
                                // seller slots on these pages, they carry no correspondence
                                // address.
                                rowDetailBuyerSeller.BuyerPersonId1 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName1 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId1 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo1 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership1 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType1 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc1 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId2 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId2 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName2 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId2 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo2 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership2 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType2 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc2 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId3 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId3 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName3 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId3 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo3 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership3 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType3 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc3 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId4 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId4 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName4 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId4 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo4 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership4 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType4 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc4 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId5 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId5 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName5 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId5 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo5 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership5 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType5 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc5 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId6 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId6 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName6 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId6 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo6 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership6 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType6 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc6 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId7 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId7 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName7 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId7 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo7 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership7 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType7 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc7 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId8 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId8 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName8 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId8 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo8 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership8 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType8 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc8 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId9 == 0)
                            {
                                rowDetailBuyerSeller.BuyerPersonId9 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName9 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId9 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo9 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership9 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType9 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc9 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                            else if (rowDetailBuyerSeller.BuyerPersonId10 == 0)
                            {
                                // Slot 10 is the last Buyer* slot. The next buyer sees a full page
                                // and moves on to the next page number.
                                rowDetailBuyerSeller.BuyerPersonId10 = rootrow.PersonId;
                                rowDetailBuyerSeller.BuyerName10 = rootrow.Name;
                                rowDetailBuyerSeller.BuyerUseCardId10 = rootrow.UseCardId;
                                rowDetailBuyerSeller.BuyerCardNo10 = rootrow.CardNo;
                                rowDetailBuyerSeller.BuyerPortionOfOwnership10 = rootrow.PortionOfOwnership;
                                rowDetailBuyerSeller.BuyerPortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(rootrow.PortionOfOwnership);
                                rowDetailBuyerSeller.BuyerPOwnershipType10 = rootrow.POwnershipType;
                                rowDetailBuyerSeller.BuyerPOwnershipDesc10 = rootrow.IsPOwnershipDescNull() ? "" : rootrow.POwnershipDesc;
                            }
                        } // if (rowDetailBuyerSeller != null)

                    } // if (rootrow.RowState != DataRowState.Deleted && rootrow.PersonId != buyerPersonId)
                } // foreach (DsAgreement.BuyerRow rootrow in dsBuyer.Buyer)
            }

            // A ticked pre-sign box always marks Appendix 4 as needed. Otherwise it is needed only
            // when a matching SellerRpt row has CheckCKHT3Id equal to 2.
            if (chkPreSign.Checked)
            {
                // The pre-sign check box is read from the form control each time this runs, so its
                // state at that moment decides the flag for this seller.
                rowCKHT1A.SNeedAppendix4 = true;
            }
            else
            {
                // Without the check box, dsSellerRpt is scanned for this seller's own report
                // entry, and only a CheckCKHT3Id of 2 sets the flag.
                foreach (DsAgreement.SellerRptRow rootrow in dsSellerRpt.SellerRpt)
                {
                    // Deleted report rows are skipped, so an entry removed on screen no longer
                    // sets the flag.
                    if (rootrow.RowState != DataRowState.Deleted)
                    {
                        // The match is on agreement, person and the IsSeller flag, so a buyer
                        // entry for the same person does not count.
                        if (rootrow.AgreeId == row.AgreeId && rootrow.PersonId == row.PersonId
                            && rootrow.IsSeller == row.IsSeller && rootrow.CheckCKHT3Id == 2)
                        {
                            // The first matching entry is enough, so the loop stops. When nothing
                            // matches, SNeedAppendix4 is not set anywhere in this method.
                            rowCKHT1A.SNeedAppendix4 = true;
                            break;
                        }
                    }
                }
            }

            // Share counts are truncated toward zero. For example, 12.75 becomes 12.
            pAcquiredShare = System.Math.Floor(row.PortionOfOwnership); // round down
            // pDisposedShare floors the disposal portion the same way, and both floored values are
            // written to PAcquiredShare and PDisposedShare further down.
            pDisposedShare = System.Math.Floor(row.PortionOfDisposal); // round down

            // The main seller section is taken from the row passed in, which is the same row whose
            // portion was used as fPortionOfDisposal and whose id was left out of the co-seller
            // pages.
            rowCKHT1A.SPersonId = row.PersonId;
            // SIsPerson comes from the sIsPerson copy, while SIsTaxExemption reads row directly;
            // both were taken from the same row at the start, so they carry the same values.
            rowCKHT1A.SIsPerson = sIsPerson;
            rowCKHT1A.SName = row.Name;
            rowCKHT1A.SIsTaxExemption = row.IsTaxExemption;

            // A null acquired date in the seller row is written as a null SAcquiredDate; the same
            // test sets PAcquiredDate further down.
            if (row.IsAcquiredDateNull())
                rowCKHT1A.SetSAcquiredDateNull();
            else
                rowCKHT1A.SAcquiredDate = row.AcquiredDate;

            rowCKHT1A.STaxType = row.TaxType;
            rowCKHT1A.STaxRefNo = row.TaxRefNo;
            rowCKHT1A.SUseCardId = row.UseCardId;
            rowCKHT1A.SCardNo = row.CardNo;
            // A null email is written as an empty string, so the email column always has text.
            rowCKHT1A.SEmail = row.IsEmailNull() ? "" : row.Email;
            rowCKHT1A.SOldICNo = row.OldICNo;

            if (row.IsDateOfBirthNull())
                rowCKHT1A.SetSDateOfBirthNull();
            else
                rowCKHT1A.SDateOfBirth = row.DateOfBirth;

            rowCKHT1A.STelNo0 = row.TelNo0;
            rowCKHT1A.STelNo1 = row.TelNo1;
            rowCKHT1A.SClaimInputTax = row.ClaimInputTax;
            // GSTRegisterNo may be null in the seller row; it is written as an empty string so the
            // column always has text.
            rowCKHT1A.SGSTRegisterNo = row.IsGSTRegisterNoNull() ? "" : row.GSTRegisterNo;
            rowCKHT1A.SIsMalaysiaCitizen = row.IsMalaysiaCitizen;
            rowCKHT1A.SIsPermanentResident = row.IsPermanentResident;
            rowCKHT1A.SCorAddress = row.CorAddress;
            rowCKHT1A.SCorPostCode = row.CorPostCode;
            rowCKHT1A.SCorTown = row.CorTown;
            rowCKHT1A.SCorState = row.CorState;
            rowCKHT1A.SRelationshipId = row.RelationshipId;
            rowCKHT1A.SRelationshipDesc = row.RelationshipDesc;
            rowCKHT1A.SHaveNominee = row.HaveNominee;
            rowCKHT1A.SNomineeName = row.NomineeName;
            rowCKHT1A.SNorTaxType = row.NorTaxType;
            rowCKHT1A.SNorTaxRefNo = row.NorTaxRefNo;
            rowCKHT1A.SNorUseCardId = row.NorUseCardId;
            rowCKHT1A.SNorCardNo = row.NorCardNo;

            // The nominee email becomes empty when null, and the nominee citizen and resident
            // flags become false when null, so a seller with no nominee data still gets defined
            // values in these columns.
            rowCKHT1A.SNorEmail = row.IsNorEmailNull() ? "" : row.NorEmail;
            rowCKHT1A.SNorIsMalaysiaCitizen = row.IsNorIsMalaysiaCitizenNull() ? false : row.NorIsMalaysiaCitizen;
            rowCKHT1A.SNorIsPermanentResident = row.IsNorIsPermanentResidentNull() ? false : row.NorIsPermanentResident;
            rowCKHT1A.SNorOldICNo = row.NorOldICNo;

            // A null nominee birth date stays null on the form, by the same rule as the seller's
            // own birth date.
            if (row.IsNorDateOfBirthNull())
                rowCKHT1A.SetSNorDateOfBirthNull();
            else
                rowCKHT1A.SNorDateOfBirth = row.NorDateOfBirth;

            rowCKHT1A.SNorTelNo0 = row.NorTelNo0;
            rowCKHT1A.SNorTelNo1 = row.NorTelNo1;
            rowCKHT1A.SNorCorAddress = row.NorCorAddress;
            rowCKHT1A.SNorCorPostCode = row.NorCorPostCode;
            rowCKHT1A.SNorCorTown = row.NorCorTown;
            rowCKHT1A.SNorCorState = row.NorCorState;
            rowCKHT1A.SPortionOfOwnership = row.PortionOfOwnership;
            // The decimal-place counts are computed from the values just written to the main row,
            // so they match the printed portions digit for digit.
            rowCKHT1A.SPortionOfOwnershipTDecimal = GlobalFunction.TotalDecimalPlace(rowCKHT1A.SPortionOfOwnership);
            rowCKHT1A.SPortionOfDisposal = row.PortionOfDisposal;
            rowCKHT1A.SPortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowCKHT1A.SPortionOfDisposal);
            rowCKHT1A.SPOwnershipType = row.POwnershipType;
            rowCKHT1A.SPDisposalType = row.PDisposalType;
            rowCKHT1A.SPOwnershipDesc = row.POwnershipDesc;
            rowCKHT1A.SPDisposalDesc = row.PDisposalDesc;
            rowCKHT1A.SUnabsorbLosses = row.UnabsorbLosses;
            rowCKHT1A.STaxRelief = row.TaxRelief;

            // PAcquiredDate repeats the seller's acquired date in the property section, with the
            // same null rule as SAcquiredDate.
            if (row.IsAcquiredDateNull())
                rowCKHT1A.SetPAcquiredDateNull();
            else
                rowCKHT1A.PAcquiredDate = row.AcquiredDate;


            //Buyer
            rowCKHT1A.BName = buyerName;
            // The main buyer section comes from the form-level buyer* fields, which hold the
            // single buyer that the buyer loops leave out of the detail pages.
            rowCKHT1A.BPortionOfOwnership = buyerPortionOfOwnership;
            // The decimal count for the buyer's portion is taken ready-made from
            // buyerPortionOfOwnershipTDecimal rather than computed from the portion here.
            rowCKHT1A.BPortionOfOwhershipTDecimal = buyerPortionOfOwnershipTDecimal;
            rowCKHT1A.BPOwnershipType = buyerPOwnershipType;
            rowCKHT1A.BPOwnershipDesc = buyerPOwnershipDesc;

            // "1 Jan 0001" is DateTime's default value, used here to mean no date was entered; it
            // is written to the row as null. The other date fields below follow the same rule.
            if (buyerAcquiredDate == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetBAcquiredDateNull();
            else
                rowCKHT1A.BAcquiredDate = buyerAcquiredDate;

            rowCKHT1A.BTaxType = buyerTaxType;
            rowCKHT1A.BTaxRefNo = buyerTaxRefNo;
            rowCKHT1A.BUseCardId = buyerUseCardId;
            rowCKHT1A.BCardNo = buyerCardNo;
            rowCKHT1A.BOldICNo = buyerOldICNo;
            // The buyer's birth date uses the same unset-date rule as the acquired date, so a
            // value that was never entered is stored as null.
            if (buyerDateOfBirth == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetBDateOfBirthNull();
            else
                rowCKHT1A.BDateOfBirth = buyerDateOfBirth;

            rowCKHT1A.BTelNo0 = buyerTelNo0;
            rowCKHT1A.BTelNo1 = buyerTelNo1;
            rowCKHT1A.BIsMalaysiaCitizen = buyerIsMalaysiaCitizen;
            rowCKHT1A.BIsPermanentResident = buyerIsPermanentResident;
            rowCKHT1A.BCorAddress = buyerCorAddress;
            rowCKHT1A.BCorPostCode = buyerCorPostCode;
            rowCKHT1A.BCorTown = buyerCorTown;
            rowCKHT1A.BCorState = buyerCorState;
            rowCKHT1A.BRelationshipId = buyerRelationshipId;
            rowCKHT1A.BRelationshipDesc = buyerRelationshipDesc;
            rowCKHT1A.BHaveNominee = buyerHaveNominee;
            rowCKHT1A.BNomineeName = buyerNomineeName;

            // The buyer's nominee fields are copied as they stand; only the nominee birth date
            // goes through the unset-date test.
            rowCKHT1A.BNorTaxType = buyerNorTaxType;
            rowCKHT1A.BNorTaxRefNo = buyerNorTaxRefNo;
            rowCKHT1A.BNorUseCardId = buyerNorUseCardId;
            rowCKHT1A.BNorCardNo = buyerNorCardNo;

            rowCKHT1A.BNorOldICNo = buyerNorOldICNo;
            if (buyerNorDateOfBirth == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetBNorDateOfBirthNull();
            else
                rowCKHT1A.BNorDateOfBirth = buyerNorDateOfBirth;

            rowCKHT1A.BNorTelNo0 = buyerNorTelNo0;
            rowCKHT1A.BNorTelNo1 = buyerNorTelNo1;
            rowCKHT1A.BNorCorAddress = buyerNorCorAddress;
            rowCKHT1A.BNorCorPostCode = buyerNorCorPostCode;
            rowCKHT1A.BNorCorTown = buyerNorCorTown;
            rowCKHT1A.BNorCorState = buyerNorCorState;

            //Property
            rowCKHT1A.PPropertyDescName = pPropertyDescName;
            rowCKHT1A.PTitle = ptitle;
            rowCKHT1A.PLotNo = plotNo;
            // PSection21BShowInForm is copied here, and the same field decides further down
            // whether F1Amt and F3ReceiptNo are filled or cleared.
            rowCKHT1A.PSection21BShowInForm = pSection21BShowInForm;
            rowCKHT1A.PLotArea = plotArea;
            rowCKHT1A.PLotAreaTDecimal = plotAreaTDecimal;
            rowCKHT1A.PIsResidential = pIsResidential;
            rowCKHT1A.PIsOwnOccupied = pIsOwnOccupied;
            rowCKHT1A.PIsRentOut = pIsRentOut;
            rowCKHT1A.PIsOwnOccupiedB4Disposal = pIsOwnOccupiedB4Disposal;
            // PIsShare comes from pIsShare, which also chooses the share or property branch of the
            // cost split; the start of the holding period is chosen by the separate isShare field.
            rowCKHT1A.PIsShare = pIsShare;

            // Each property date goes through the unset-date test before it is stored, so
            // DateTime's default value is never printed as a real date.
            if (pconstructionDate == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetPConstructionDateNull();
            else
                rowCKHT1A.PConstructionDate = pconstructionDate;

            if (pdisposalDate == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetPDisposalDateNull();
            else
                rowCKHT1A.PDisposalDate = pdisposalDate;

            // Section21BDate may be set here and then cleared again below when the section 21B
            // amount is not shown on the form.
            if (pSection21BDate == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetSection21BDateNull();
            else
                rowCKHT1A.Section21BDate = pSection21BDate;

            rowCKHT1A.PIsLot = pisLot;
            rowCKHT1A.PLotAreaDesc = plotAreaDesc;
            rowCKHT1A.PSectionId = psectionId;
            rowCKHT1A.PSectionDesc = psectionDesc;
            rowCKHT1A.PMukim = pmukim;
            rowCKHT1A.PDistrict = pdistrict;
            rowCKHT1A.PPropertyState = ppropertyState;
            rowCKHT1A.PAddress = paddress;
            rowCKHT1A.PPostCode = ppostCode;
            rowCKHT1A.PTown = ptown;
            rowCKHT1A.PState = pstate;
            rowCKHT1A.PTypeOfBuilding = ptypeOfBuilding;
            rowCKHT1A.PStatusId = pstatusId;
            rowCKHT1A.POtherStatus = potherStatus;
            rowCKHT1A.PRealPropertyCompName = pRealPropertyCompName;
            rowCKHT1A.PIssuedShare = pIssuedShare;
            rowCKHT1A.PMarketValue = pMarketValue;
            rowCKHT1A.PAcquiredShare = pAcquiredShare;
            // The share counts are the floored portions computed earlier, so a portion of 12.75
            // appears as 12 here.
            rowCKHT1A.PDisposedShare = pDisposedShare;

            if (pRPCDate == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetPRPCDateNull();
            else
                rowCKHT1A.PRPCDate = pRPCDate;

            rowCKHT1A.PValueOfPropertyShare = pValueOfPropertyShare;
            rowCKHT1A.PTangibleAsset = pTangibleAsset;

            // Only the amounts for this seller are kept. DisposalRId 1 goes to E1Amt and 2 goes to
            // E2Amt; other ids are ignored.
            foreach (DsAgreement.DisposalReceivedPersonRow rootrow in aInfo.GetRecord_DisposalReceivedPerson(agreeId, propertyId).DisposalReceivedPerson)
            {
                // Only this seller's records count. When several rows share a DisposalRId for this
                // person, the last one enumerated wins, because each assignment replaces the one
                // before.
                if (rootrow.PersonId == curSPersonId)
                {
                    // E1Amt and E2Amt are written only when a matching record exists; with no
                    // record for an id, that column is not set by this method.
                    if (rootrow.DisposalRId == 1)
                        rowCKHT1A.E1Amt = rootrow.Amt;
                    else if (rootrow.DisposalRId == 2)
                        rowCKHT1A.E2Amt = rootrow.Amt;
                }
            }

            // amt21B and receiptNo21B start empty, so the first-receipt test below can tell that
            // no receipt number has been taken yet.
            decimal amt21B = 0;
            string receiptNo21B = "";
            // When the section 21B amount is shown on the form, all of this seller's 21B amounts
            // are added and rounded to whole units. The first non-blank receipt number is the one
            // printed.
            if (pSection21BShowInForm)
            {
                foreach (DsAgreement.Section21BRow section21BRow in aInfo.GetRecord_Section21B(agreeId, propertyId).Section21B)
                {
                    // The 21B records come back for the whole agreement and property, so only the
                    // rows whose SPersonId is this seller are summed.
                    if (section21BRow.SPersonId == curSPersonId)
                    {
                        // Only the first receipt with text is kept; later receipts still add to
                        // the amount.
                        if (receiptNo21B.Trim().Length == 0)
                        {
                            // Example: a first row with a blank receipt number leaves receiptNo21B
                            // empty, so a second row's number is taken instead.
                            receiptNo21B = section21BRow.ReceiptNo;
                        }

                        // Example: amounts 1200.40 and 800.35 give amt21B = 2000.75, and F1Amt
                        // then becomes 2001 after rounding to whole units.
                        amt21B += section21BRow.Amt;
                    }
                }

                // Math.Round on a decimal with 0 digits sends halves to the even neighbour, so
                // 2000.5 gives 2000 and 2001.5 gives 2002. Every Round(…, 0) split in this method
                // follows the same rule.
                rowCKHT1A.F1Amt = System.Math.Round(amt21B, 0);
                rowCKHT1A.F3ReceiptNo = receiptNo21B;
            }
            else
            {
                // When 21B is not shown, F1Amt is 0, which makes NetTaxPayableFinal equal
                // netTaxPayable and D22 equal D20 further down.
                rowCKHT1A.F1Amt = 0;
                rowCKHT1A.F3ReceiptNo = "";
                // The 21B date is cleared too, overriding the value copied from pSection21BDate
                // above.
                rowCKHT1A.SetSection21BDateNull();
            }

            DateTime fromDate;
            // For share disposals, the holding period starts from the later of pRPCDate and the
            // seller's acquired date. DateTime.Compare >= 0 picks pRPCDate when the two are equal.
            if (isShare)
            {
                // Example: a pRPCDate later than the acquired date starts the period at pRPCDate
                // and shortens it, which can move the seller into a higher rate band.
                if (DateTime.Compare(this.pRPCDate, row.AcquiredDate) >= 0)
                    fromDate = pRPCDate;
                else
                    fromDate = row.AcquiredDate;
            }
            else
            {
                // For disposals that are not shares, the period always starts at the seller's own
                // acquired date.
                fromDate = row.AcquiredDate;
            }

            // FromDate records the start actually used, which for shares may differ from
            // SAcquiredDate.
            rowCKHT1A.FromDate = fromDate;

            // Get_YearMonthDay is expected to return exactly one row with the holding period in
            // years, months and days. Any other count is treated as bad dates, and the period is
            // written as 0/0/0.
            dsYearMonthDay = GlobalFunction.Get_YearMonthDay(fromDate, pdisposalDate);

            // The category in i picks the percentB scale in Get_B_Percent. From 2014 it depends on
            // person and citizenship (non-person is 2, citizen is 1, others are 3). Before 2014 it
            // depends on permanent residency instead.
            if (dsYearMonthDay.YearMonthDay.Count == 1)
            {
                // Example: a person who is a citizen but not a permanent resident gets category 1
                // for a 2015 disposal and category 3 for a 2013 disposal.
                if (pdisposalDate >= System.Convert.ToDateTime("1 Jan 2014"))
                {
                    if (sIsPerson == false)
                    {
                        i = 2;
                    }
                    else if (sIsMalaysiaCitizen == true)
                    {
                        i = 1;
                    }
                    else
                    {
                        i = 3;
                    }
                }
                else
                {
                    if (sIsPerson == false)
                    {
                        i = 2;
                    }
                    else if (sIsPermanentResident == true)
                    {
                        i = 1;
                    }
                    else
                    {
                        i = 3;
                    }
                }

                // The period is stored exactly as returned. The same three numbers then drive the
                // flag below and the choice of rate band further down.
                rowCKHT1A.AYear = dsYearMonthDay.YearMonthDay[0].aYear;
                rowCKHT1A.AMonth = dsYearMonthDay.YearMonthDay[0].aMonth;
                rowCKHT1A.ADay = dsYearMonthDay.YearMonthDay[0].aDay;

                // Get_B_Percent sets the form-level percentB that is used for L8 further down. It
                // must run before the tax lines.
                Get_B_Percent(i,
                    dsYearMonthDay.YearMonthDay[0].aYear,
                    dsYearMonthDay.YearMonthDay[0].aMonth,
                    dsYearMonthDay.YearMonthDay[0].aDay);

                // From 2014, the flag needs more than six full years: exactly 6 years, 0 months
                // and 0 days is not enough, but 6 years and 1 day is. Before 2014, the limit is
                // five years. An exempt seller gets the flag either way.
                if (pdisposalDate >= System.Convert.ToDateTime("1 Jan 2014"))
                {
                    if (dsYearMonthDay.YearMonthDay[0].aYear > 6)
                    {
                        // Example: 7 years, 0 months and 0 days sets the flag through the year
                        // test alone.
                        rowCKHT1A.IsMoreThen5Year = true;
                    }
                    else if (dsYearMonthDay.YearMonthDay[0].aYear == 6
                        && (dsYearMonthDay.YearMonthDay[0].aMonth > 0
                        || dsYearMonthDay.YearMonthDay[0].aDay > 0))
                    {
                        // Example: 6 years, 0 months and 3 days sets the flag here, because aDay
                        // is above 0.
                        rowCKHT1A.IsMoreThen5Year = true;
                    }
                    else if (row.IsTaxExemption == true)
                        rowCKHT1A.IsMoreThen5Year = true;
                    else
                        rowCKHT1A.IsMoreThen5Year = false;
                }
                else
                {
                    if (dsYearMonthDay.YearMonthDay[0].aYear > 5)
                    {
                        // Example before 2014: 6 whole years is above the five-year limit and sets
                        // the flag here.
                        rowCKHT1A.IsMoreThen5Year = true;
                    }
                    else if (dsYearMonthDay.YearMonthDay[0].aYear == 5
                        && (dsYearMonthDay.YearMonthDay[0].aMonth > 0
                        || dsYearMonthDay.YearMonthDay[0].aDay > 0))
                    {
                        // Example before 2014: 5 years and 2 months sets the flag through the
                        // month test. Exactly 5 years does not, unless the seller is exempt.
                        rowCKHT1A.IsMoreThen5Year = true;
                    }
                    else if (row.IsTaxExemption == true)
                        rowCKHT1A.IsMoreThen5Year = true;
                    else
                        rowCKHT1A.IsMoreThen5Year = false;
                }
            }
            else
            {
                // Wrong info for disposal date
                rowCKHT1A.AYear = 0;
                // With no usable holding period, the stored period is zero and the flag depends
                // only on the exemption. Get_B_Percent is not called on this path, so percentB
                // keeps whatever value it already held.
                rowCKHT1A.AMonth = 0;
                rowCKHT1A.ADay = 0;
                if (row.IsTaxExemption == true)
                    rowCKHT1A.IsMoreThen5Year = true;
                else
                    rowCKHT1A.IsMoreThen5Year = false;
            }

            // The disposal records are loaded for the whole agreement and property and split per
            // seller below. DisposalId 1 is the price; 2 to 7 are fixed cost lines; others are
            // listed individually.
            dsDisposal = new DsAgreement();
            // The disposal rows come back for the whole agreement and property. Each fixed line
            // below picks its row by DisposalId with the FindBy lookup, which returns null when
            // that id has no row.
            dsDisposal = aInfo.GetRecord_Disposal(agreeId, propertyId);

            // The totals are reset first, so a missing price row gives a zero price and not a
            // previous seller's value.
            totalDisposalPrice = 0;
            // totalMarketValue is the market value for the whole property. It is compared with the
            // full agreed price, not with this seller's share of it.
            totalMarketValue = pMarketValue;
            totalD2 = 0;
            // DisposalId 1 supplies the agreed price as its TotalAmt, which is the figure compared
            // with the market value.
            rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 1, propertyId);
            if (rowDisposal != null)
                totalDisposalPrice = rowDisposal.TotalAmt;

            // D2 is based on the higher of the agreed price and the market value. With a zero
            // disposal portion, the seller gets nothing when others hold portions, or the whole
            // amount when nobody has a portion recorded.
            if (totalDisposalPrice >= totalMarketValue)
            {
                // The zero checks come before the ratio so that a zero total, or a zero own
                // portion, never reaches the division. When every portion is zero, the sum is zero
                // and the whole amount goes to this seller.
                if (totalDisposalPrice == 0 || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                    totalD2 = 0;
                else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                    totalD2 = totalDisposalPrice;
                else
                    totalD2 = System.Math.Round(totalDisposalPrice * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
            }
            else
            {
                // Example: price 400000, market value 500000 and this seller at 25 of 100: the
                // market value is higher, so D2 = Round(500000 * 25 / 100) = 125000.
                if (totalMarketValue == 0 || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                    totalD2 = 0;
                else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                    totalD2 = totalMarketValue;
                else
                    totalD2 = System.Math.Round(totalMarketValue * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
            }

            // The seller whose OrderId equals minSellerOrderId absorbs the rounding remainder, so
            // that the rounded shares of all sellers add back to the full price. Example: 100000
            // over three equal disposal portions rounds to 33333 each (99999 in all), so this
            // seller's D2 gets the extra 1. Every cost line below repeats the same rule.
            if (row.OrderId == minSellerOrderId)
            {
                // buyerD2 collects the rounded shares of every seller row. Its difference from the
                // full price is the rounding remainder given to this seller.
                decimal buyerD2 = 0;
                // This walks every row in dsSeller.Seller, the current seller included, and
                // recomputes each share the same way as totalD2. A zero sumOfPortionOfDisposal
                // makes the decimal division throw DivideByZeroException; the catch turns that
                // share into 0.
                foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                {
                    // Each seller's share uses its own PortionOfDisposal over the same divisor
                    // that this seller's split used.
                    decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                    decimal buyerD2Amt = 0;
                    try
                    {
                        // This remainder check always uses totalDisposalPrice, even when D2 above
                        // was based on totalMarketValue.
                        buyerD2Amt = System.Math.Round(totalDisposalPrice
                                    * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                    }
                    catch
                    {
                        buyerD2Amt = 0;
                    }

                    buyerD2 += buyerD2Amt;
                }

                // Example: price 100001 over two sellers of 50 each. Each share is Round(50000.5)
                // = 50000 under half-to-even rounding, so buyerD2 = 100000, this seller's D2
                // becomes 50001, and the two forms add up to 100001.
                if (totalDisposalPrice != buyerD2)
                {
                    totalD2 = totalD2 + (totalDisposalPrice - buyerD2);
                }
            }

            // For share disposals, the fixed cost lines D3a to D3e stay 0. Every disposal row
            // after id 1 is split as an other cost and summed into D3f.
            if (pIsShare == true)
            {
                // Share disposals start every fixed line at 0, so the row never carries the
                // amounts of a previous seller.
                totalD3a = 0;
                totalD3b = 0;
                totalD3c = 0;
                totalD3d = 0;
                totalD3dStampDuty = 0;
                totalD3e = 0;
                totalOtherCost = 0;
                totalD3f = 0;
                strD3fDesc = "";

                // With only the price row, or no rows at all, nothing is listed as another cost
                // and D3f stays 0.
                if (dsDisposal.Disposal.Count > 1)
                {
                    foreach (DsAgreement.DisposalRow dsDisposalRow in dsDisposal.Disposal)
                    {
                        // For shares, every id above 1 counts as another cost, including ids 2 to
                        // 7, which are fixed lines for property disposals.
                        if (dsDisposalRow.DisposalId > 1)
                        {
                            // Only the first other-cost description is kept for the form; each
                            // item is still listed in DisposalOtherItem.
                            if (strD3fDesc.Length == 0)
                            {
                                strD3fDesc = dsDisposalRow.DisposalDesc;
                            }

                            // Each other cost is split on its own, so rounding and the remainder
                            // are handled item by item rather than on the total.
                            decimal totalAmt = dsDisposalRow.TotalAmt;
                            decimal otherCost;

                            if (totalAmt == 0
                                || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                                otherCost = 0;
                            else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                                otherCost = totalAmt;
                            else
                            {
                                // Example: an item of 3000 with this seller at 1 of 3 equal
                                // portions gives Round(1000) = 1000.
                                otherCost = System.Math.Round(totalAmt
                                            * fPortionOfDisposal
                                            / sumOfPortionOfDisposal, 0);
                            }

                            // The seller with minSellerOrderId works out every seller's share of
                            // this item again and takes the difference, so the item amounts on all
                            // sellers' forms add up to its TotalAmt.
                            if (row.OrderId == minSellerOrderId)
                            {
                                decimal sellerTotalOtherCost = 0;
                                foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                                {
                                    decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                                    decimal sellerTotalOtherCostAmt = 0;
                                    try
                                    {
                                        sellerTotalOtherCostAmt = System.Math.Round(
                                            totalAmt
                                            * sellerPortionOfDisposal / sumOfPortionOfDisposal,
                                            0);
                                    }
                                    catch
                                    {
                                        sellerTotalOtherCostAmt = 0;
                                    }

                                    sellerTotalOtherCost += sellerTotalOtherCostAmt;
                                }

                                if (totalAmt != sellerTotalOtherCost)
                                {
                                    otherCost = otherCost + (totalAmt - sellerTotalOtherCost);
                                }
                            }

                            // Each other cost is stored per seller, with this seller's share after
                            // any rounding remainder.
                            DsAgreement.DisposalOtherItemRow rowDisposalOtherItem = dsCKHT1A.DisposalOtherItem.NewDisposalOtherItemRow();
                            // Each split item becomes its own DisposalOtherItem row for this
                            // seller, keeping the original DisposalId and description.
                            rowDisposalOtherItem.AgreeId = agreeId;
                            rowDisposalOtherItem.PropertyId = propertyId;
                            rowDisposalOtherItem.SPersonId = curSPersonId;
                            rowDisposalOtherItem.DisposalId = dsDisposalRow.DisposalId;
                            rowDisposalOtherItem.DisposalDesc = dsDisposalRow.DisposalDesc;
                            rowDisposalOtherItem.TotalAmt = otherCost;
                            dsCKHT1A.DisposalOtherItem.AddDisposalOtherItemRow(rowDisposalOtherItem);

                            // totalOtherCost adds up the per-seller amounts, remainder included,
                            // and becomes D3f after the loop.
                            totalOtherCost = totalOtherCost + otherCost;
                        }
                    }

                    // D3f is set only when there was more than one disposal row; otherwise it
                    // keeps the 0 from the reset above.
                    totalD3f = totalOtherCost;
                }

                // For share disposals, the other-cost description is cleared after the loop, so
                // D3fDesc is always blank for shares.
                strD3fDesc = "";
            }
            else
            {
                // For property disposals, cost ids 2 to 5 map to D3a to D3d. Each one is split by
                // disposal portion with the same zero rules and remainder rule as D2.
                totalRenovationCost = 0;
                // Each fixed cost follows the same three steps: read the agreement total by id,
                // split it by disposal portion, then add the remainder for the min-order seller.
                totalD3a = 0;
                // Id 2 supplies the amount for D3a; a missing row leaves the total, and so D3a, at
                // 0.
                rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 2, propertyId);
                if (rowDisposal != null)
                    totalRenovationCost = rowDisposal.TotalAmt;

                if (totalRenovationCost == 0
                    || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                    totalD3a = 0;
                else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                    totalD3a = totalRenovationCost;
                else
                {
                    // Example: 9000 over portions 50, 25 and 25 gives 4500, 2250 and 2250 with no
                    // remainder to add.
                    totalD3a = System.Math.Round(totalRenovationCost
                                * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                }

                if (row.OrderId == minSellerOrderId)
                {
                    decimal sellerRenovationCost = 0;
                    foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                    {
                        decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                        decimal sellerRenovationCostAmt = 0;

                        try
                        {
                            sellerRenovationCostAmt = System.Math.Round(totalRenovationCost
                                    * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                        }
                        catch
                        {
                            sellerRenovationCostAmt = 0;
                        }

                        sellerRenovationCost += sellerRenovationCostAmt;
                    }

                    if (totalRenovationCost != sellerRenovationCost)
                    {
                        totalD3a = totalD3a + (totalRenovationCost - sellerRenovationCost);
                    }
                }

                totalRetainingCost = 0;
                totalD3b = 0;
                // Id 3 supplies D3b, split with the same zero rules and remainder rule.
                rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 3, propertyId);
                if (rowDisposal != null)
                    totalRetainingCost = rowDisposal.TotalAmt;

                if (totalRetainingCost == 0
                    || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                    totalD3b = 0;
                else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                    totalD3b = totalRetainingCost;
                else
                {
                    totalD3b = System.Math.Round(totalRetainingCost
                                * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                }

                if (row.OrderId == minSellerOrderId)
                {
                    decimal sellerRetainingCost = 0;
                    foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                    {
                        decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                        decimal sellerRetainingCostAmt = 0;

                        try
                        {
                            sellerRetainingCostAmt = System.Math.Round(totalRetainingCost
                                    * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                        }
                        catch
                        {
                            sellerRetainingCostAmt = 0;
                        }

                        sellerRetainingCost += sellerRetainingCostAmt;
                    }

                    if (totalRetainingCost != sellerRetainingCost)
                    {
                        totalD3b = totalD3b + (totalRetainingCost - sellerRetainingCost);
                    }
                }

                totalLegalFee = 0;
                totalD3c = 0;
                // Id 4 supplies D3c in the same way.
                rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 4, propertyId);
                if (rowDisposal != null)
                    totalLegalFee = rowDisposal.TotalAmt;

                if (totalLegalFee == 0
                    || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                    totalD3c = 0;
                else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                    totalD3c = totalLegalFee;
                else
                {
                    totalD3c = System.Math.Round(totalLegalFee
                                * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                }

                if (row.OrderId == minSellerOrderId)
                {
                    decimal sellerLegalFee = 0;
                    foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                    {
                        decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                        decimal sellerLegalFeeAmt = 0;

                        try
                        {
                            sellerLegalFeeAmt = System.Math.Round(totalLegalFee
                                    * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                        }
                        catch
                        {
                            sellerLegalFeeAmt = 0;
                        }

                        sellerLegalFee += sellerLegalFeeAmt;
                    }

                    if (totalLegalFee != sellerLegalFee)
                    {
                        totalD3c = totalD3c + (totalLegalFee - sellerLegalFee);
                    }
                }

                totalSalesCommission = 0;
                totalD3d = 0;
                // Id 5 supplies D3d in the same way.
                rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 5, propertyId);
                if (rowDisposal != null)
                    totalSalesCommission = rowDisposal.TotalAmt;

                if (totalSalesCommission == 0
                    || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                    totalD3d = 0;
                else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                    totalD3d = totalSalesCommission;
                else
                {
                    totalD3d = System.Math.Round(totalSalesCommission
                                * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                }

                if (row.OrderId == minSellerOrderId)
                {
                    decimal sellerSalesCommission = 0;
                    foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                    {
                        decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                        decimal sellerSalesCommissionAmt = 0;
                        try
                        {
                            sellerSalesCommissionAmt = System.Math.Round(totalSalesCommission
                                    * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                        }
                        catch
                        {
                            sellerSalesCommissionAmt = 0;
                        }

                        sellerSalesCommission += sellerSalesCommissionAmt;
                    }

                    if (totalSalesCommission != sellerSalesCommission)
                    {
                        totalD3d = totalD3d + (totalSalesCommission - sellerSalesCommission);
                    }
                }

                // Stamp Duty includes since 2021
                totalStampDuty = 0;
                // Both stamp duty values are reset first, so disposals up to 2020 always show 0 on
                // this line.
                totalD3dStampDuty = 0;
                // Id 7 is taken as stamp duty only for disposals after 2020. Up to 2020, id 7
                // falls into the other costs below.
                if (pdisposalDate.Year > 2020)
                {
                    // Id 7 supplies D3dStampDuty, split like the other fixed lines.
                    rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 7, propertyId);
                    if (rowDisposal != null)
                        totalStampDuty = rowDisposal.TotalAmt;

                    if (totalStampDuty == 0
                        || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                        totalD3dStampDuty = 0;
                    else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                        totalD3dStampDuty = totalStampDuty;
                    else
                    {
                        totalD3dStampDuty = System.Math.Round(totalStampDuty
                                    * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                    }

                    if (row.OrderId == minSellerOrderId)
                    {
                        decimal sellerStampDuty = 0;
                        foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                        {
                            decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                            decimal sellerStampDutyAmt = 0;
                            try
                            {
                                sellerStampDutyAmt = System.Math.Round(totalStampDuty
                                        * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                            }
                            catch
                            {
                                sellerStampDutyAmt = 0;
                            }

                            sellerStampDuty += sellerStampDutyAmt;
                        }

                        if (totalStampDuty != sellerStampDuty)
                        {
                            totalD3dStampDuty = totalD3dStampDuty + (totalStampDuty - sellerStampDuty);
                        }
                    }
                }

                // Administration Fee no longer part of CKHT.
                // Stamp duty is replacement for Administration Fee
                totalAdministrationFee = 0;
                // These resets come before the year test, so for disposals from 2021 D3e stays 0
                // and the other-cost total is built afresh.
                totalD3e = 0;
                totalOtherCost = 0;
                totalD3f = 0;
                strD3fDesc = "";

                // Up to 2020, id 6 is the administration fee in D3e, and ids above 6 are other
                // costs. From 2021, D3e stays 0, and ids 6 and above 7 are other costs.
                if (pdisposalDate.Year <= 2020)
                {
                    // Id 6 supplies D3e, with the same split and remainder rules.
                    rowDisposal = dsDisposal.Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 6, propertyId);
                    if (rowDisposal != null)
                        totalAdministrationFee = rowDisposal.TotalAmt;

                    if (totalAdministrationFee == 0
                        || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                        totalD3e = 0;
                    else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                        totalD3e = totalAdministrationFee;
                    else
                    {
                        totalD3e = System.Math.Round(totalAdministrationFee
                                    * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                    }

                    if (row.OrderId == minSellerOrderId)
                    {
                        decimal sellerAdministrationFee = 0;
                        foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                        {
                            decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                            decimal sellerAdministrationFeeAmt = 0;
                            try
                            {
                                sellerAdministrationFeeAmt = System.Math.Round(totalAdministrationFee
                                        * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                            }
                            catch
                            {
                                sellerAdministrationFeeAmt = 0;
                            }

                            sellerAdministrationFee += sellerAdministrationFeeAmt;
                        }

                        if (totalAdministrationFee != sellerAdministrationFee)
                        {
                            totalD3e = totalD3e + (totalAdministrationFee - sellerAdministrationFee);
                        }
                    }

                    // Now process Others
                    foreach (DsAgreement.DisposalRow dsDisposalRow in dsDisposal.Disposal)
                    {
                        // This covers every id above 6, which includes 7 in these years.
                        if (dsDisposalRow.DisposalId > 6)
                        {
                            // Only the first description met, in the order the disposal rows are
                            // enumerated, is kept for D3fDesc.
                            if (strD3fDesc.Length == 0)
                            {
                                strD3fDesc = dsDisposalRow.DisposalDesc;
                            }

                            decimal totalAmt = dsDisposalRow.TotalAmt;
                            decimal otherCost;

                            if (totalAmt == 0
                                || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                                otherCost = 0;
                            else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                                otherCost = totalAmt;
                            else
                            {
                                otherCost = System.Math.Round(
                                            totalAmt
                                            * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                            }

                            if (row.OrderId == minSellerOrderId)
                            {
                                decimal sellerOtherCost = 0;
                                foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                                {
                                    decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                                    decimal sellerOtherCostAmt = 0;
                                    try
                                    {
                                        sellerOtherCostAmt = System.Math.Round(
                                            totalAmt
                                            * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                                    }
                                    catch
                                    {
                                        sellerOtherCostAmt = 0;
                                    }

                                    sellerOtherCost += sellerOtherCostAmt;
                                }

                                if (totalAmt != sellerOtherCost)
                                {
                                    otherCost = otherCost + (totalAmt - sellerOtherCost);
                                }
                            }

                            // One DisposalOtherItem row is added per item, as in the share branch.
                            DsAgreement.DisposalOtherItemRow rowDisposalOtherItem = dsCKHT1A.DisposalOtherItem.NewDisposalOtherItemRow();
                            rowDisposalOtherItem.AgreeId = agreeId;
                            rowDisposalOtherItem.PropertyId = propertyId;
                            rowDisposalOtherItem.SPersonId = curSPersonId;
                            rowDisposalOtherItem.DisposalId = dsDisposalRow.DisposalId;
                            rowDisposalOtherItem.DisposalDesc = dsDisposalRow.DisposalDesc;
                            rowDisposalOtherItem.TotalAmt = otherCost;
                            dsCKHT1A.DisposalOtherItem.AddDisposalOtherItemRow(rowDisposalOtherItem);

                            totalOtherCost = totalOtherCost + otherCost;
                        }
                    }

                    // D3f is the sum of the per-item amounts after their remainders.
                    totalD3f = totalOtherCost;
                }
                else
                {
                    foreach (DsAgreement.DisposalRow dsDisposalRow in dsDisposal.Disposal)
                    {
                        // Id 6 is moved into other costs here because D3e is no longer used from
                        // 2021.
                        if (dsDisposalRow.DisposalId == 6
                        || dsDisposalRow.DisposalId > 7)
                        {
                            // Example from 2021: rows with ids 6, 7 and 8 give D3dStampDuty from
                            // id 7, and D3f from ids 6 and 8.
                            if (strD3fDesc.Length == 0)
                            {
                                strD3fDesc = dsDisposalRow.DisposalDesc;
                            }

                            decimal totalAmt = dsDisposalRow.TotalAmt;
                            decimal otherCost;

                            if (totalAmt == 0
                                || (fPortionOfDisposal == 0 && sumOfPortionOfDisposal > 0))
                                otherCost = 0;
                            else if (fPortionOfDisposal == 0 && sumOfPortionOfDisposal == 0)
                                otherCost = totalAmt;
                            else
                            {
                                otherCost = System.Math.Round(
                                            totalAmt
                                            * fPortionOfDisposal / sumOfPortionOfDisposal, 0);
                            }

                            if (row.OrderId == minSellerOrderId)
                            {
                                decimal sellerOtherCost = 0;
                                foreach (DsAgreement.SellerRow sellerRow in dsSeller.Seller)
                                {
                                    decimal sellerPortionOfDisposal = sellerRow.PortionOfDisposal;
                                    decimal sellerOtherCostAmt = 0;
                                    try
                                    {
                                        sellerOtherCostAmt = System.Math.Round(
                                            totalAmt
                                            * sellerPortionOfDisposal / sumOfPortionOfDisposal, 0);
                                    }
                                    catch
                                    {
                                        sellerOtherCostAmt = 0;
                                    }

                                    sellerOtherCost += sellerOtherCostAmt;
                                }

                                if (totalAmt != sellerOtherCost)
                                {
                                    otherCost = otherCost + (totalAmt - sellerOtherCost);
                                }
                            }

                            // Each item is stored for this seller with its split amount, as in the
                            // other branches.
                            DsAgreement.DisposalOtherItemRow rowDisposalOtherItem = dsCKHT1A.DisposalOtherItem.NewDisposalOtherItemRow();
                            rowDisposalOtherItem.AgreeId = agreeId;
                            rowDisposalOtherItem.PropertyId = propertyId;
                            rowDisposalOtherItem.SPersonId = curSPersonId;
                            rowDisposalOtherItem.DisposalId = dsDisposalRow.DisposalId;
                            rowDisposalOtherItem.DisposalDesc = dsDisposalRow.DisposalDesc;
                            rowDisposalOtherItem.TotalAmt = otherCost;
                            dsCKHT1A.DisposalOtherItem.AddDisposalOtherItemRow(rowDisposalOtherItem);

                            totalOtherCost = totalOtherCost + otherCost;
                        }
                    }

                    // As in the branch above, D3f is the total of the listed items.
                    totalD3f = totalOtherCost;
                }
            }

            // D5 is the gain after disposal costs, floored at 0, so costs above the price give 0
            // and not a loss. Example: D2 = 500000 and costs of 20000 give D5 = 480000.
            if (totalD2 - (totalD3a + totalD3b + totalD3c + totalD3d + totalD3dStampDuty + totalD3e + totalD3f) > 0)
            {
                totalD5 = totalD2 - (totalD3a + totalD3b + totalD3c + totalD3d + totalD3dStampDuty + totalD3e + totalD3f);
            }
            else
            {
                // Example: D2 = 100000 with costs of 120000 gives D5 = 0, and the excess of 20000
                // is not carried to any other line.
                totalD5 = 0;
            }

            // The main row stores the full agreed price and the market value, not this seller's
            // share of them; only D2 onward are per seller.
            rowCKHT1A.TotalDisposalPrice = totalDisposalPrice;
            // TotalMarketValue is written from pMarketValue, the same value that totalMarketValue
            // was set from.
            rowCKHT1A.TotalMarketValue = pMarketValue;
            rowCKHT1A.D2 = totalD2;
            rowCKHT1A.D3a = totalD3a;
            rowCKHT1A.D3b = totalD3b;
            rowCKHT1A.D3c = totalD3c;
            rowCKHT1A.D3d = totalD3d;
            rowCKHT1A.D3dStampDuty = totalD3dStampDuty;
            rowCKHT1A.D3e = totalD3e;
            rowCKHT1A.D3f = totalD3f;
            // D3fDesc is blank for shares, because strD3fDesc was cleared after the share loop.
            rowCKHT1A.D3fDesc = strD3fDesc;
            rowCKHT1A.D5 = totalD5;

            // Acquisition amounts are stored per seller already, so they are not split by portion.
            // Ids 1 to 4 go to D7 and D8a to D8c; 5 to 7 go to D10 to D12; ids above 7 are summed
            // into D8d.
            dsAcqPerson = aInfo.GetRecord_AcquisetionPerson(agreeId, propertyId, curSPersonId);
            // The acquisition list for the whole agreement is used only for the D8d description
            // below.
            dsAcquisetion = aInfo.GetRecord_Acquisetion(agreeId, propertyId);

            totalD7 = 0;
            // Id 1 of this seller's acquisition rows gives D7; a missing row leaves it at 0.
            rowAcqPerson = dsAcqPerson.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, curSPersonId, 1, propertyId);
            if (rowAcqPerson != null)
                totalD7 = rowAcqPerson.Amt;

            totalD8a = 0;
            // Ids 2, 3 and 4 give D8a, D8b and D8c in the same way.
            rowAcqPerson = dsAcqPerson.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, curSPersonId, 2, propertyId);
            if (rowAcqPerson != null)
                totalD8a = rowAcqPerson.Amt;

            totalD8b = 0;
            rowAcqPerson = dsAcqPerson.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, curSPersonId, 3, propertyId);
            if (rowAcqPerson != null)
                totalD8b = rowAcqPerson.Amt;

            totalD8c = 0;
            rowAcqPerson = dsAcqPerson.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, curSPersonId, 4, propertyId);
            if (rowAcqPerson != null)
                totalD8c = rowAcqPerson.Amt;

            totalD8d = 0;
            strD8dDesc = "";
            // The count test is an early skip; the loop still only takes rows with AcquisetionId
            // above 7.
            if (dsAcqPerson.AcquisetionPerson.Count > 7)
            {
                // Each acquisition id above 7 is both added into D8d and listed as its own
                // AcquisetionOtherItem row.
                foreach (DsAgreement.AcquisetionPersonRow acqRow in dsAcqPerson.AcquisetionPerson)
                {
                    if (acqRow.AcquisetionId > 7)
                    {
                        totalD8d = totalD8d + acqRow.Amt;

                        DsAgreement.AcquisetionOtherItemRow rowAcqOtherItem = dsCKHT1A.AcquisetionOtherItem.NewAcquisetionOtherItemRow();
                        rowAcqOtherItem.AgreeId = agreeId;
                        rowAcqOtherItem.PropertyId = propertyId;
                        rowAcqOtherItem.SPersonId = curSPersonId;
                        rowAcqOtherItem.AcquisetionId = acqRow.AcquisetionId;
                        // The description for each other item is looked up from the
                        // agreement-level acquisition list.
                        rowAcqOtherItem.AcquisetionDesc = aInfo.Get_Acquisetion_Desc(agreeId, propertyId, acqRow.AcquisetionId);
                        // The listed amount is the seller's own amount, unchanged, since
                        // acquisition records are already per person.
                        rowAcqOtherItem.TotalAmt = acqRow.Amt;
                        dsCKHT1A.AcquisetionOtherItem.AddAcquisetionOtherItemRow(rowAcqOtherItem);
                    }
                }
            }

            // The D8d description comes from the first agreement-level acquisition row with an id
            // above 7, even if this seller has no amount for it.
            if (dsAcquisetion.Acquisetion.Count > 7)
            {
                // The agreement-level list is scanned in enumeration order, and the loop stops at
                // the first id above 7.
                foreach (DsAgreement.AcquisetionRow acqRow in dsAcquisetion.Acquisetion)
                {
                    if (acqRow.AcquisetionId > 7 && strD8dDesc.Length == 0)
                    {
                        strD8dDesc = acqRow.AcquisetionDesc;
                        break;
                    }
                }
            }

            totalD10 = 0;
            // Ids 5, 6 and 7 give D10, D11 and D12, which are added together into D13.
            rowAcqPerson = dsAcqPerson.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, curSPersonId, 5, propertyId);
            if (rowAcqPerson != null)
                totalD10 = rowAcqPerson.Amt;

            totalD11 = 0;
            rowAcqPerson = dsAcqPerson.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, curSPersonId, 6, propertyId);
            if (rowAcqPerson != null)
                totalD11 = rowAcqPerson.Amt;

            totalD12 = 0;
            rowAcqPerson = dsAcqPerson.AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, curSPersonId, 7, propertyId);
            if (rowAcqPerson != null)
                totalD12 = rowAcqPerson.Amt;

            // D9 is the acquisition cost and D13 is the amount taken off it. D14 is their
            // difference, floored at 0.
            totalD9 = totalD7 + totalD8a + totalD8b + totalD8c + totalD8d;
            // Example: D7 = 300000, D8a = 5000 and D10 = 10000 give D9 = 305000, D13 = 10000 and
            // D14 = 295000.
            totalD13 = totalD10 + totalD11 + totalD12;

            if (totalD9 - totalD13 >= 0)
                totalD14 = totalD9 - totalD13;
            else
                totalD14 = 0;

            // A positive D5 - D14 is the chargeable gain D15; otherwise the shortfall is recorded
            // in D16 as a loss, and D15 is 0. Example: D5 = 480000 and D14 = 300000 give D15 =
            // 180000 and D16 = 0.
            if (totalD5 - totalD14 >= 0)
            {
                totalD15 = totalD5 - totalD14;
                totalD16 = 0;
            }
            else
            {
                totalD15 = 0;
                // Example: D5 = 200000 and D14 = 250000 give D15 = 0 and D16 = 50000.
                totalD16 = totalD14 - totalD5;
            }

            // All D lines are written only after the whole chain is worked out, so the row holds
            // one consistent set of values.
            rowCKHT1A.D7 = totalD7;
            rowCKHT1A.D8a = totalD8a;
            rowCKHT1A.D8b = totalD8b;
            rowCKHT1A.D8c = totalD8c;
            rowCKHT1A.D8d = totalD8d;
            rowCKHT1A.D8dDesc = strD8dDesc;
            rowCKHT1A.D9 = totalD9;
            rowCKHT1A.D10 = totalD10;
            rowCKHT1A.D11 = totalD11;
            rowCKHT1A.D12 = totalD12;
            rowCKHT1A.D13 = totalD13;
            rowCKHT1A.D14 = totalD14;
            rowCKHT1A.D15 = totalD15;
            rowCKHT1A.D16 = totalD16;

            // PercentB stores percentB as Get_B_Percent left it, before the exemption reset
            // further down changes it.
            rowCKHT1A.PercentB = percentB;

            // For individuals, L2 is 10% of D15, rounded, but never less than 10000. Example: D15
            // = 50000 gives 5000, raised to 10000; D15 = 180000 gives 18000. Non-persons get 0.
            if (sIsPerson == true)
            {
                // Half-to-even rounding applies here: D15 = 100005 gives 10000.5, which rounds to
                // L2 = 10000.
                totalL2 = System.Math.Round(totalD15 * System.Convert.ToDecimal("0.1"), 0);

                // The 10000 minimum is applied even when D15 is below 10000; L3 below then floors
                // the result at 0.
                if (totalL2 <= 10000)
                {
                    totalL2 = 10000;
                }
            }
            else
            {
                // Non-persons have no L2, so L3 equals D15 whenever D15 is positive.
                totalL2 = 0;
            }

            if (totalD15 - totalL2 > 0)
            {
                // Example: D15 = 180000 and L2 = 18000 give L3 = 162000.
                totalL3 = totalD15 - totalL2;
            }
            else
            {
                // Example: D15 = 8000 against the 10000 minimum gives a negative difference, so L3
                // = 0.
                totalL3 = 0;
            }

            // Unabsorbed losses used (L4) are capped at L3. Example: L3 = 162000 with losses of
            // 50000 gives L4 = 50000 and L5 = 112000.
            if (sUnabsorbLosses >= totalL3)
            {
                totalL4 = totalL3;
            }
            else
            {
                // Example: L3 = 40000 with losses of 60000 uses only 40000 here.
                totalL4 = sUnabsorbLosses;
            }

            // L5 is never negative, because L4 is either L3 itself or a loss figure smaller than
            // L3.
            totalL5 = totalL3 - totalL4;

            // L6 is left at 0, and rpgtRate stays at the rate handed in, when L5 is not positive.
            // L7 is then L5 or 0.
            totalL6 = 0;
            // rpgtRate starts at the rate handed in. The branches below may overwrite it, and any
            // holding period that no branch matches keeps that starting rate.
            if (totalL5 > 0)
            {
                // rpgtRate is chosen from holding years, months and days, the disposal date,
                // whether the seller is a person, and citizenship or residency. Exact whole years
                // belong to the shorter band: 3 years, 0 months and 0 days still gets the
                // under-3-years rate.
                if (pdisposalDate >= System.Convert.ToDateTime("1 Jan 2012"))
                {
                    // Disposals from 2014 use the 30, 20, 15 ladder with its lowest band; 2013 and
                    // 2012 have their own shorter ladders further down, and earlier disposals skip
                    // all of them.
                    if (pdisposalDate >= System.Convert.ToDateTime("1 Jan 2014"))
                    {
                        // The rate tests assume the holding period row exists. If Get_YearMonthDay
                        // returned no row, indexing [0] here throws when L5 > 0.
                        if (dsYearMonthDay.YearMonthDay[0].aYear < 3)
                        {
                            // Example: 2 years, 11 months and 30 days gives 30, whether or not the
                            // seller is a person or a citizen.
                            rpgtRate = 30;
                        }
                        else if (dsYearMonthDay.YearMonthDay[0].aYear == 3
                            && dsYearMonthDay.YearMonthDay[0].aMonth == 0
                            && dsYearMonthDay.YearMonthDay[0].aDay == 0)
                        {
                            rpgtRate = 30;
                        }
                        else
                        {
                            // Between 3 and 5 years, a non-person or a citizen gets the lower band
                            // rate (20, then 15), and other individuals get 30.
                            if (dsYearMonthDay.YearMonthDay[0].aYear == 3)
                            {
                                // Example: 3 years, 0 months and 5 days for a citizen gives 20
                                // here. The 4-year and 5-year tests that follow do not match, so
                                // 20 stands.
                                if (dsYearMonthDay.YearMonthDay[0].aMonth > 0
                                    || dsYearMonthDay.YearMonthDay[0].aDay > 0)
                                {
                                    if (sIsPerson == false)
                                    {
                                        rpgtRate = 20;
                                    }
                                    else if (sIsMalaysiaCitizen == true)
                                    {
                                        rpgtRate = 20;
                                    }
                                    else
                                    {
                                        // A person who is not a citizen stays at 30 up to five
                                        // years in this ladder, whatever the permanent-resident
                                        // flag.
                                        rpgtRate = 30;
                                    }
                                }
                            }

                            // This test runs after the 3-year test for every period in this
                            // branch, and only one of them can match a given year count. Exactly 4
                            // years, 0 months and 0 days stays in the 20 band.
                            if (dsYearMonthDay.YearMonthDay[0].aYear == 4
                                && dsYearMonthDay.YearMonthDay[0].aMonth == 0
                                && dsYearMonthDay.YearMonthDay[0].aDay == 0)
                            {
                                if (sIsPerson == false)
                                {
                                    rpgtRate = 20;
                                }
                                else if (sIsMalaysiaCitizen == true)
                                {
                                    rpgtRate = 20;
                                }
                                else
                                {
                                    rpgtRate = 30;
                                }
                            }
                            else
                            {
                                // Example: 4 years and 2 months for a non-person gives 15.
                                if (dsYearMonthDay.YearMonthDay[0].aYear == 4)
                                {
                                    if (dsYearMonthDay.YearMonthDay[0].aMonth > 0
                                        || dsYearMonthDay.YearMonthDay[0].aDay > 0)
                                    {
                                        if (sIsPerson == false)
                                        {
                                            rpgtRate = 15;
                                        }
                                        else if (sIsMalaysiaCitizen == true)
                                        {
                                            rpgtRate = 15;
                                        }
                                        else
                                        {
                                            rpgtRate = 30;
                                        }
                                    }
                                }

                                // Exactly 5 years, 0 months and 0 days stays in the 15 band.
                                if (dsYearMonthDay.YearMonthDay[0].aYear == 5
                                    && dsYearMonthDay.YearMonthDay[0].aMonth == 0
                                    && dsYearMonthDay.YearMonthDay[0].aDay == 0)
                                {
                                    if (sIsPerson == false)
                                    {
                                        rpgtRate = 15;
                                    }
                                    else if (sIsMalaysiaCitizen == true)
                                    {
                                        rpgtRate = 15;
                                    }
                                    else
                                    {
                                        rpgtRate = 30;
                                    }
                                }
                                else
                                {
                                    // Just over 5 years, the rate depends on the year: from 2019,
                                    // 10 for non-persons, 5 for citizens and 10 for others; before
                                    // 2019, 5 for non-persons, 0 for citizens and 5 for others.
                                    if (dsYearMonthDay.YearMonthDay[0].aYear == 5)
                                    {
                                        if (dsYearMonthDay.YearMonthDay[0].aMonth > 0
                                            || dsYearMonthDay.YearMonthDay[0].aDay > 0)
                                        {
                                            // Non-persons pay 10 from 2019, whether the period is
                                            // just over five years or well over it.
                                            if (sIsPerson == false)
                                            {
                                                if (pdisposalDate.Year >= 2019)
                                                    rpgtRate = 10;
                                                else
                                                    rpgtRate = 5;
                                            }
                                            else if (pdisposalDate.Year >= 2019)
                                            {
                                                // Example: a citizen disposing in 2023 after 5 years
                                                // and 3 days gets 5, while a person who is not a
                                                // citizen gets 10.
                                                if (sIsMalaysiaCitizen == true)
                                                    rpgtRate = 5;
                                                else
                                                    rpgtRate = 10;
                                            }
                                            else
                                            {
                                                // If Person then
                                                if (sIsMalaysiaCitizen == true)
                                                    rpgtRate = 0;
                                                else
                                                    rpgtRate = 5;
                                            }
                                        }
                                    }

                                    // Above 5 whole years, from 2022 citizens and permanent
                                    // residents both get 0. For 2019 to 2021 only citizens get the
                                    // lower rate; before 2019 citizens get 0.
                                    if (dsYearMonthDay.YearMonthDay[0].aYear > 5)
                                    {
                                        // Example: a non-person with 8 years gets 10 for a 2020
                                        // disposal and 5 for a 2018 one.
                                        if (sIsPerson == false)
                                        {
                                            if (pdisposalDate.Year >= 2019)
                                                rpgtRate = 10;
                                            else
                                                rpgtRate = 5;
                                        }
                                        else if (pdisposalDate.Year >= 2022)
                                        {
                                            // Example: a permanent resident who is not a citizen,
                                            // holding 7 years, gets 0 for a 2022 disposal and 10
                                            // for the same disposal in 2021.
                                            if (sIsMalaysiaCitizen == true
                                                || sIsPermanentResident == true)
                                                rpgtRate = 0;
                                            else
                                                rpgtRate = 10;
                                        }
                                        else if (pdisposalDate.Year >= 2019
                                            && pdisposalDate.Year <= 2021)
                                        {
                                            // For these years, 6 whole years or more gives a
                                            // citizen 5, the same as just over 5 years.
                                            if (sIsMalaysiaCitizen == true)
                                                rpgtRate = 5;
                                            else
                                                rpgtRate = 10;
                                        }
                                        else
                                        {
                                            // If Person then
                                            if (sIsMalaysiaCitizen == true)
                                                rpgtRate = 0;
                                            else
                                                rpgtRate = 5;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (pdisposalDate >= System.Convert.ToDateTime("1 Jan 2013"))
                    {
                        // For 2013 disposals, under two years or exactly two years gives 15.
                        if (dsYearMonthDay.YearMonthDay[0].aYear < 2)
                        {
                            rpgtRate = 15;
                        }
                        else if (dsYearMonthDay.YearMonthDay[0].aYear == 2
                            && dsYearMonthDay.YearMonthDay[0].aMonth == 0
                            && dsYearMonthDay.YearMonthDay[0].aDay == 0)
                        {
                            rpgtRate = 15;
                        }
                        else
                        {
                            if (dsYearMonthDay.YearMonthDay[0].aYear == 2)
                            {
                                if (dsYearMonthDay.YearMonthDay[0].aMonth > 0
                                    || dsYearMonthDay.YearMonthDay[0].aDay > 0)
                                {
                                    // Example: 2 years and 3 months gives 10 here, and the under-5
                                    // test below sets 10 again.
                                    rpgtRate = 10;
                                }
                            }

                            // Any period from just over 2 years up to exactly 5 years ends at 10;
                            // longer periods keep the rate handed in.
                            if (dsYearMonthDay.YearMonthDay[0].aYear < 5)
                            {
                                rpgtRate = 10;
                            }
                            else if (dsYearMonthDay.YearMonthDay[0].aYear == 5
                                && dsYearMonthDay.YearMonthDay[0].aMonth == 0
                                && dsYearMonthDay.YearMonthDay[0].aDay == 0)
                            {
                                rpgtRate = 10;
                            }
                        }
                    }
                    else
                    {
                        // For 2012 disposals, only periods up to exactly two years get 10;
                        // anything longer keeps the rate handed in.
                        if (dsYearMonthDay.YearMonthDay[0].aYear < 2)
                        {
                            rpgtRate = 10;
                        }
                        else if (dsYearMonthDay.YearMonthDay[0].aYear == 2
                            && dsYearMonthDay.YearMonthDay[0].aMonth == 0
                            && dsYearMonthDay.YearMonthDay[0].aDay == 0)
                        {
                            rpgtRate = 10;
                        }
                    }
                }

                // L6 is reduced to L5 * (percentB - rpgtRate) / percentB. It is the part of the
                // chargeable gain that the lower rpgtRate leaves untaxed when the whole of L7 is
                // then taxed at percentB. Example: L5 = 100000, percentB = 30, rpgtRate = 10 gives
                // (30000 - 10000) / 30000 * 100000 = 66666.67, so L7 = 33333.33 and L8 = 10000,
                // which is 10% of L5. The division by (L5 * percentB / 100) means percentB must be
                // non-zero whenever L5 > 0.
                totalL6 = totalL5 * (percentB / 100) - totalL5 * (rpgtRate / 100);
                // A rate equal to percentB gives L6 = 0 and L7 = L5. A higher rate makes L6
                // negative: L5 = 100000, percentB = 20 and rpgtRate = 30 give L6 = -50000, L7 =
                // 150000 and L8 = 30000, which is 30% of L5.
                totalL6 = totalL6 / (totalL5 * (percentB / 100));
                totalL6 = totalL6 * totalL5;
            }

            // L7 is the gain left to tax at percentB, floored at 0.
            if (totalL5 - totalL6 > 0)
            {
                totalL7 = totalL5 - totalL6;
            }
            else
            {
                // When L5 is not positive, L6 stays 0, and L7 is L5 or 0.
                totalL7 = 0;
            }

            // Tax at percentB is taken before the exemption rules below can set percentB to 0, so
            // L8UsePercentB keeps the figure at the holding-period rate even for an exempt seller.
            // Moving this line after the #G1 block would change what the form shows.
            totalL8usePercentB = totalL7 * ((decimal)percentB / 100);
            // Rounded to two places with half-to-even rounding, the same rule as L8.
            totalL8usePercentB = System.Math.Round(totalL8usePercentB, 2);

            //#G1
            if (sIsPerson == true && sIsPermanentResident == true && sIsTaxExemption == true)
            {
                // A person who is a permanent resident and exempt is taxed at 0. An exempt citizen
                // who is not a permanent resident keeps percentB here; for that seller, the
                // exemption is applied through NetTaxPayable and D18 instead.
                percentB = 0;
            }
            else if (sIsPerson == false && sIsTaxExemption == true)
            {
                // An exempt non-person also drops to 0. percentB is a form-level field, so the
                // reset holds until Get_B_Percent sets it again.
                percentB = 0;
            }

            // percentB is declared as a type where / 100 keeps the fraction, so 30 gives 0.30 and
            // not 0. The same division is used in the L6 formula.
            totalL8 = totalL7 * (percentB / 100);
            // Example: L7 = 33333.33 and percentB = 30 give 9999.999, which rounds to 10000.00.
            totalL8 = System.Math.Round(totalL8, 2);

            // Tax relief used is capped at L8. Example: L8 = 10000 with relief of 15000 uses 10000
            // and carries 5000 forward.
            if (totalL8 - sTaxRelief > 0)
            {
                // Example: L8 = 10000 with relief of 2000 uses all 2000.
                totalL8TaxRelief = sTaxRelief;
            }
            else
            {
                totalL8TaxRelief = totalL8;
            }

            // Net tax after relief is never negative, because the relief used is either below L8
            // or equal to it.
            netTaxPayable = totalL8 - totalL8TaxRelief;
            // The final figure takes off the section 21B amount already in F1Amt, so it can be
            // negative when more has been paid than is owed.
            netTaxPayableFinal = netTaxPayable - rowCKHT1A.F1Amt;

            // Losses not used this time, carried as L9; never negative.
            if (sUnabsorbLosses - totalL4 > 0)
            {
                // Example: losses of 80000 with L4 = 50000 leave L9 = 30000; losses of 50000 with
                // L4 = 50000 leave 0.
                totalL9 = sUnabsorbLosses - totalL4;
            }
            else
            {
                totalL9 = 0;
            }

            // Example: relief of 2000 with L8 = 10000 is used in full, so nothing is carried
            // forward.
            taxReliefCarForward = sTaxRelief - totalL8TaxRelief;

            // RPGTRate records the rate that the band logic settled on, or the rate handed in when
            // L5 was not positive.
            rowCKHT1A.RPGTRate = rpgtRate;
            rowCKHT1A.L2 = totalL2;
            rowCKHT1A.L3 = totalL3;
            rowCKHT1A.L4 = totalL4;
            rowCKHT1A.L5 = totalL5;
            // L6 can be negative when rpgtRate is above percentB, as traced at the L6 formula.
            rowCKHT1A.L6 = totalL6;
            rowCKHT1A.L7 = totalL7;
            // L8UsePercentB was computed before the exemption reset, so for an exempt seller it
            // can differ from L8 on the next line.
            rowCKHT1A.L8UsePercentB = totalL8usePercentB;
            rowCKHT1A.L8 = totalL8;
            rowCKHT1A.L8TaxRelief = totalL8TaxRelief;

            // An exempt seller always shows zero net tax. The final figure is zeroed only when no
            // 21B amount was recorded, so that amount still shows as a credit.
            if (rowCKHT1A.SIsTaxExemption == true)
            {
                // NetTaxPayable is 0 for an exempt seller, even when percentB was not reset and L8
                // is positive.
                rowCKHT1A.NetTaxPayable = 0;
            }
            else
            {
                rowCKHT1A.NetTaxPayable = netTaxPayable;
            }

            if (rowCKHT1A.SIsTaxExemption == true && rowCKHT1A.F1Amt == 0)
            {
                // Example: an exempt seller with F1Amt = 3000, after a percentB reset that made L8
                // = 0, gets NetTaxPayableFinal = 0 - 3000 = -3000.
                rowCKHT1A.NetTaxPayableFinal = 0;
            }
            else
            {
                rowCKHT1A.NetTaxPayableFinal = netTaxPayableFinal;
            }

            rowCKHT1A.L9 = totalL9;
            // The carry-forward is stored as computed, so it is the relief left unused after
            // L8TaxRelief.
            rowCKHT1A.TaxReliefCarForward = taxReliefCarForward;
            // This stores percentB after any exemption reset, so it can differ from the PercentB
            // written earlier.
            rowCKHT1A.PercentBTaxPayable = percentB;

            // An unset print date (DateTime's default) is written as null.
            if (this.dtPrintDate.DateTime.Date == System.Convert.ToDateTime("1 Jan 0001"))
                rowCKHT1A.SetPrintDateNull();
            else
                rowCKHT1A.PrintDate = this.dtPrintDate.DateTime.Date;

            // D18 to D22 repeat the L totals on the payment section: tax (0 if exempt), less
            // relief, less 21B amount. Example: L8 = 10000, relief 2000 and F1Amt 3000 give D20 =
            // 8000 and D22 = 5000.
            if (rowCKHT1A.SIsTaxExemption == true)
            {
                rowCKHT1A.D18 = 0;
            }
            else
            {
                // D18 follows the exemption flag, not percentB, so an exempt seller shows 0 on
                // this line.
                rowCKHT1A.D18 = rowCKHT1A.L8;
            }

            // D19 copies L8TaxRelief and D21 copies F1Amt, so for a seller who is not exempt D22
            // equals NetTaxPayableFinal.
            rowCKHT1A.D19 = rowCKHT1A.L8TaxRelief;
            rowCKHT1A.D20 = rowCKHT1A.D18 - rowCKHT1A.D19;
            rowCKHT1A.D21 = rowCKHT1A.F1Amt;
            // Example: D18 = 10000, D19 = 2000 and D21 = 3000 give D20 = 8000 and D22 = 5000.
            rowCKHT1A.D22 = rowCKHT1A.D20 - rowCKHT1A.D21;

            // The main row is added last, after every field is set, so the table never holds a
            // half-filled row. Detail and other-item rows were added earlier under the same
            // AgreeId, PropertyId and SPersonId.
            dsCKHT1A.CKHT1A.AddCKHT1ARow(rowCKHT1A);
        }
        #endregion
    }
}
