/*
 * Turns the selected buyer row and a large set of form-level fields into report rows in dsCKHT for
 * one CKHT2A form. Control runs in four stages. The header row is started, the other buyers are
 * spread over numbered page rows, and the other sellers are spread the same way with page
 * numbering restarted. Finally the header's buyer, seller, property and tax-deduction fields are
 * filled and the row is added. Every stage reads shared form state such as agreeId, propertyId,
 * pdisposalDate, dsBuyer, dsSeller and sellerPersonId, so these must already describe the current
 * agreement before the call. The disposal year alone decides which page layout and which detail
 * tables are used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RPGT.Common;
using Microsoft.CSharp;

namespace RPGT
{
    public partial class frmReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds one CKHT2A header row for the given buyer, plus the paged detail rows listing the
        /// other buyers and sellers, all in a fresh dsCKHT. All detail rows are keyed by (AgreeId,
        /// PageNo, BPersonId, PropertyId), so one buyer's pages never mix with another buyer's.
        /// </summary>
        private void GenerateCKHT2A(DsAgreement.BuyerRow row)
        {
            DsAgreement ds = new DsAgreement();
            int pageNo = 0;
            // These three row variables act as cursors that every loop below shares. Each holds
            // the page row last found by key. After any change to pageNo it is looked up again
            // with the FindBy method instead of being trusted, because a cursor left over from the
            // previous page would write the next person onto the wrong page.
            DsAgreement.CKHT2ADetailSellerRow cKHT2ADetailSellerRow;
            DsAgreement.CKHT2ADetailBuyerRow cKHT2ADetailBuyerRow;
            DsAgreement.CKHT2ADetailBuyerSellerRow cKHT2ADetailBuyerSellerRow;
            // These four tax-deduction locals stay at their starting values unless
            // pSection21BShowInForm is set. In that case they are reset again at the start of that
            // block before being filled. They are only written into rowNew inside that block, so
            // in the hidden case none of them reaches the report.
            decimal TotalSection21BAmt = 0;
            decimal LHDNMAmt = 0;
            string Section21BReceiptNo = string.Empty;
            decimal disposalPrice = 0;

            // With no current record in the buyer binding (Position -1) nothing is built and
            // dsCKHT keeps whatever it held before.
            if (cmBuyerRpt.Position != -1)
            {
                // dsCKHT is replaced on every call, so the report only ever holds the rows for
                // this one buyer.
                dsCKHT = new DsAgreement();
                // The header row is created detached and stays outside the CKHT2A table while the
                // detail loops run. The detail tables are searched only by their own four-part
                // key, so nothing below needs the header to be in the table yet. It is added once,
                // as the very last step.
                DsAgreement.CKHT2ARow rowNew = dsCKHT.CKHT2A.NewCKHT2ARow();
                // agreeId and propertyId are form-level fields. The same two values are used in
                // the key of every detail row below, so the header and all of its detail pages
                // share one agreement and one property.
                rowNew.AgreeId = agreeId;
                // The rate and agreement number are copied as they stand on the form. No rate is
                // worked out here.
                rowNew.RPGTRate = rpgtRate;
                rowNew.AgreementNo = agreementNo;
                rowNew.PropertyId = propertyId;
                // Kept apart from rowNew because it is both the exclusion key for the co-buyer
                // list and the BPersonId key of every detail row.
                var buyerPersonId = row.PersonId;
                // The firm block is the same for every buyer of the agreement, because it comes
                // from form fields and not from the buyer row. Calling the method for each buyer
                // in turn therefore repeats these values on each form.
                rowNew.FFirmName = firmName;
                rowNew.FAddress = firmAddress;
                rowNew.FPostCode = firmPostCode;
                rowNew.FTown = firmTown;
                rowNew.FState = firmState;
                rowNew.FTelNo0 = firmTelNo0;
                rowNew.FTelNo1 = firmTelNo1;
                rowNew.FEmail = firmEmail;
                rowNew.FTaxType = firmTaxType;
                rowNew.FTaxRefNo = firmTaxRefNo;

                // Page numbering is 1-based; 0 means no page has been created yet for this list.
                pageNo = 0;
                // For disposal years up to 2023, co-buyers and co-sellers go to separate tables
                // (CKHT2ADetailBuyer / CKHT2ADetailSeller). From 2022 each page has 15 slots,
                // before 2022 it has 7. Later years use the combined CKHT2ADetailBuyerSeller table
                // with 10 buyer and 10 seller slots per page.
                if (pdisposalDate.Year <= 2023)
                {
                    // dsBuyer.Buyer is walked in table order, and that order alone decides which
                    // slot and page each co-buyer gets. Sorting or reordering the Buyer table
                    // before this call changes where names land on the printed pages.
                    foreach (DsAgreement.BuyerRow bRow in dsBuyer.Buyer)
                    {
                        // Deleted rows are skipped because reading their fields would throw. The
                        // selected buyer is skipped because it is printed in the header, not in
                        // the list.
                        if (bRow.RowState != DataRowState.Deleted && bRow.PersonId != buyerPersonId)
                        {
                            // The first page is created only when at least one other buyer exists.
                            // With no co-buyers, no detail row is added at all.
                            if (pageNo == 0)
                            {
                                // pageNo moves from 0 to 1 here. Nothing else in this branch runs
                                // for a buyer list that has no co-buyers, so pageNo stays 0 in
                                // that case and no CKHT2ADetailBuyer row exists for the report to
                                // print.
                                pageNo++;
                                // Every slot starts at PersonId 0 and an empty name. A PersonId of
                                // 0 is how the fill step below recognises a free slot, so a real
                                // person with id 0 would be overwritten.
                                var bIC = dsCKHT.CKHT2ADetailBuyer.NewCKHT2ADetailBuyerRow();
                                bIC.AgreeId = agreeId;
                                bIC.PropertyId = propertyId;
                                // BPersonId is the selected buyer's id and not the co-buyer's. It
                                // is the same on every page row, so all pages of this list belong
                                // to one form. Only PageNo varies between them.
                                bIC.BPersonId = buyerPersonId;
                                bIC.PageNo = pageNo;
                                // All 15 slots are zeroed even before 2022, when only seven are
                                // filled. Slots 8 to 15 on those pages therefore read as empty (id
                                // 0, blank name) rather than as null.
                                bIC.PersonId1 = 0;
                                bIC.PersonId2 = 0;
                                bIC.PersonId3 = 0;
                                bIC.PersonId4 = 0;
                                bIC.PersonId5 = 0;
                                bIC.PersonId6 = 0;
                                bIC.PersonId7 = 0;
                                bIC.PersonId8 = 0;
                                bIC.PersonId9 = 0;
                                bIC.PersonId10 = 0;
                                bIC.PersonId11 = 0;
                                bIC.PersonId12 = 0;
                                bIC.PersonId13 = 0;
                                bIC.PersonId14 = 0;
                                bIC.PersonId15 = 0;
                                // Names start as empty strings so an unfilled slot prints as blank
                                // on the report. The other per-slot fields, such as card number or
                                // address, are only set when a person is placed in the slot.
                                bIC.Name1 = "";
                                bIC.Name2 = "";
                                bIC.Name3 = "";
                                bIC.Name4 = "";
                                bIC.Name5 = "";
                                bIC.Name6 = "";
                                bIC.Name7 = "";
                                bIC.Name8 = "";
                                bIC.Name9 = "";
                                bIC.Name10 = "";
                                bIC.Name11 = "";
                                bIC.Name12 = "";
                                bIC.Name13 = "";
                                bIC.Name14 = "";
                                bIC.Name15 = "";
                                // Adding puts the row under the table's primary key of AgreeId,
                                // PageNo, BPersonId and PropertyId, which the generated FindBy
                                // method searches. Each page number is added once per list,
                                // because pageNo only rises and a new row is made just after each
                                // rise.
                                dsCKHT.CKHT2ADetailBuyer.AddCKHT2ADetailBuyerRow(bIC);
                            }

                            // The page must be checked for fullness before the person is placed.
                            // This keeps the next person from being lost when every slot on the
                            // current page is already taken.
                            cKHT2ADetailBuyerRow = dsCKHT.CKHT2ADetailBuyer.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // The lookup can only come back null if no page with the current
                            // number exists. Here page 1 was made just above or on an earlier
                            // pass, so the row is found on every pass through this loop.
                            if (cKHT2ADetailBuyerRow != null)
                            {
                                // Page capacity depends on the disposal year: 15 people from 2022
                                // on, 7 before. For example, 16 co-buyers in 2022 give page 1 with
                                // 15 names and page 2 with 1 name.
                                if (pdisposalDate.Year >= 2022)
                                {
                                    // A page counts as full only when all 15 slots hold a non-zero
                                    // id. Slots are filled in order, so this is the same as slot
                                    // 15 being taken.
                                    if (cKHT2ADetailBuyerRow.PersonId1 != 0 && cKHT2ADetailBuyerRow.PersonId2 != 0 && cKHT2ADetailBuyerRow.PersonId3 != 0 && cKHT2ADetailBuyerRow.PersonId4 != 0 && cKHT2ADetailBuyerRow.PersonId5 != 0 && cKHT2ADetailBuyerRow.PersonId6 != 0 && cKHT2ADetailBuyerRow.PersonId7 != 0 && cKHT2ADetailBuyerRow.PersonId8 != 0 && cKHT2ADetailBuyerRow.PersonId9 != 0 && cKHT2ADetailBuyerRow.PersonId10 != 0 && cKHT2ADetailBuyerRow.PersonId11 != 0 && cKHT2ADetailBuyerRow.PersonId12 != 0 && cKHT2ADetailBuyerRow.PersonId13 != 0 && cKHT2ADetailBuyerRow.PersonId14 != 0 && cKHT2ADetailBuyerRow.PersonId15 != 0)
                                    {
                                        // Reached when the 16th, 31st, 46th and later co-buyer
                                        // arrives. For example, after 15 co-buyers fill page 1,
                                        // the 16th finds all slots taken, pageNo becomes 2, and a
                                        // blank page 2 is added before the fill step runs.
                                        pageNo++;
                                        // Each new page is built exactly like page 1, with the
                                        // same four key fields and all slots cleared, so the fill
                                        // step below treats it as empty and starts at slot 1.
                                        var bIC = dsCKHT.CKHT2ADetailBuyer.NewCKHT2ADetailBuyerRow();
                                        bIC.AgreeId = agreeId;
                                        bIC.PropertyId = propertyId;
                                        bIC.BPersonId = buyerPersonId;
                                        bIC.PageNo = pageNo;
                                        bIC.PersonId1 = 0;
                                        bIC.PersonId2 = 0;
                                        bIC.PersonId3 = 0;
                                        bIC.PersonId4 = 0;
                                        bIC.PersonId5 = 0;
                                        bIC.PersonId6 = 0;
                                        bIC.PersonId7 = 0;
                                        bIC.PersonId8 = 0;
                                        bIC.PersonId9 = 0;
                                        bIC.PersonId10 = 0;
                                        bIC.PersonId11 = 0;
                                        bIC.PersonId12 = 0;
                                        bIC.PersonId13 = 0;
                                        bIC.PersonId14 = 0;
                                        bIC.PersonId15 = 0;
                                        bIC.Name1 = "";
                                        bIC.Name2 = "";
                                        bIC.Name3 = "";
                                        bIC.Name4 = "";
                                        bIC.Name5 = "";
                                        bIC.Name6 = "";
                                        bIC.Name7 = "";
                                        bIC.Name8 = "";
                                        bIC.Name9 = "";
                                        bIC.Name10 = "";
                                        bIC.Name11 = "";
                                        bIC.Name12 = "";
                                        bIC.Name13 = "";
                                        bIC.Name14 = "";
                                        bIC.Name15 = "";
                                        // The new page is added before the fill step searches for
                                        // it by key, so the lookup that follows finds this row.
                                        dsCKHT.CKHT2ADetailBuyer.AddCKHT2ADetailBuyerRow(bIC);
                                    }
                                }
                                else
                                {
                                    // Before 2022 only slots 1 to 7 are used, so the page rolls
                                    // over once those seven are taken.
                                    if (cKHT2ADetailBuyerRow.PersonId1 != 0 && cKHT2ADetailBuyerRow.PersonId2 != 0 && cKHT2ADetailBuyerRow.PersonId3 != 0 && cKHT2ADetailBuyerRow.PersonId4 != 0 && cKHT2ADetailBuyerRow.PersonId5 != 0 && cKHT2ADetailBuyerRow.PersonId6 != 0 && cKHT2ADetailBuyerRow.PersonId7 != 0)
                                    {
                                        // Before 2022 the page rolls over for the 8th, 15th, 22nd
                                        // and later co-buyer. For example, 15 co-buyers give page
                                        // 1 with seven, page 2 with seven and page 3 with one.
                                        pageNo++;
                                        var bIC = dsCKHT.CKHT2ADetailBuyer.NewCKHT2ADetailBuyerRow();
                                        bIC.AgreeId = agreeId;
                                        bIC.PropertyId = propertyId;
                                        bIC.BPersonId = buyerPersonId;
                                        bIC.PageNo = pageNo;
                                        bIC.PersonId1 = 0;
                                        bIC.PersonId2 = 0;
                                        bIC.PersonId3 = 0;
                                        bIC.PersonId4 = 0;
                                        bIC.PersonId5 = 0;
                                        bIC.PersonId6 = 0;
                                        bIC.PersonId7 = 0;
                                        bIC.PersonId8 = 0;
                                        bIC.PersonId9 = 0;
                                        bIC.PersonId10 = 0;
                                        bIC.PersonId11 = 0;
                                        bIC.PersonId12 = 0;
                                        bIC.PersonId13 = 0;
                                        bIC.PersonId14 = 0;
                                        bIC.PersonId15 = 0;
                                        bIC.Name1 = "";
                                        bIC.Name2 = "";
                                        bIC.Name3 = "";
                                        bIC.Name4 = "";
                                        bIC.Name5 = "";
                                        bIC.Name6 = "";
                                        bIC.Name7 = "";
                                        bIC.Name8 = "";
                                        bIC.Name9 = "";
                                        bIC.Name10 = "";
                                        bIC.Name11 = "";
                                        bIC.Name12 = "";
                                        bIC.Name13 = "";
                                        bIC.Name14 = "";
                                        bIC.Name15 = "";
                                        // The pre-2022 page is added with all 15 slots cleared,
                                        // though only slots 1 to 7 will be used on it.
                                        dsCKHT.CKHT2ADetailBuyer.AddCKHT2ADetailBuyerRow(bIC);
                                    }
                                }
                            }

                            // Looked up again because pageNo may have just moved to a new, empty
                            // page.
                            cKHT2ADetailBuyerRow = dsCKHT.CKHT2ADetailBuyer.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // After the rollover step the current page always has a free slot
                            // within its layout's limit, so exactly one branch below runs. Each
                            // co-buyer is therefore written into one slot only.
                            if (cKHT2ADetailBuyerRow != null)
                            {
                                // Takes the first free slot in order 1, 2, 3 and so on, so names
                                // appear on the form in the same order as the Buyer table.
                                if (cKHT2ADetailBuyerRow.PersonId1 == 0)
                                {
                                    // Slot 1 takes the first co-buyer of each page. That is
                                    // co-buyer 1 on page 1, 16 on page 2 from 2022, or 8 on page 2
                                    // before 2022, counting only non-deleted rows other than the
                                    // selected buyer.
                                    cKHT2ADetailBuyerRow.PersonId1 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name1 = bRow.Name;
                                    // The identity card type and its number are copied as a pair
                                    // from the same Buyer row, so the two fields of a slot always
                                    // describe the same document.
                                    cKHT2ADetailBuyerRow.UseCardId1 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo1 = bRow.CardNo;

                                    // The correspondence address goes into the slot as four
                                    // separate parts, so the report can lay them out on their own
                                    // lines.
                                    cKHT2ADetailBuyerRow.CorAddress1 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode1 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown1 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState1 = bRow.CorState;
                                    // The ownership share is copied unrounded. Only the header's
                                    // acquired share, further down, is rounded down to a whole
                                    // number.
                                    cKHT2ADetailBuyerRow.PortionOfOwnership1 = bRow.PortionOfOwnership;
                                    // TotalDecimalPlace is stored next to each share so the report
                                    // can format the figure with its own number of decimals.
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType1 = bRow.POwnershipType;
                                    // A missing ownership description becomes an empty string so
                                    // the report never sees DBNull.
                                    cKHT2ADetailBuyerRow.POwnershipDesc1 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId2 == 0)
                                {
                                    // Slot 2 is co-buyer 15 × (page − 1) + 2 from 2022, so 2 on
                                    // page 1 and 17 on page 2. Before 2022 it is 7 × (page − 1) +
                                    // 2, so 9 on page 2.
                                    cKHT2ADetailBuyerRow.PersonId2 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name2 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId2 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo2 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress2 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode2 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown2 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState2 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership2 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType2 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc2 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId3 == 0)
                                {
                                    // Slot 3 is co-buyer 3 on page 1. From 2022 it is 18 on page 2
                                    // and 33 on page 3. Before 2022 it is 10 on page 2 and 17 on
                                    // page 3.
                                    cKHT2ADetailBuyerRow.PersonId3 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name3 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId3 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo3 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress3 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode3 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown3 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState3 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership3 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType3 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc3 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId4 == 0)
                                {
                                    // Slot 4 is co-buyer 4 on page 1. From 2022 it is 19 on page
                                    // 2. Before 2022 it is 11 on page 2 and 18 on page 3.
                                    cKHT2ADetailBuyerRow.PersonId4 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name4 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId4 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo4 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress4 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode4 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown4 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState4 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership4 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType4 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc4 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId5 == 0)
                                {
                                    // Slot 5 is co-buyer 5 on page 1. From 2022 it is 20 on page
                                    // 2. Before 2022 it is 12 on page 2. Every field here comes
                                    // from the same bRow, so a slot never mixes two people.
                                    cKHT2ADetailBuyerRow.PersonId5 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name5 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId5 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo5 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress5 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode5 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown5 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState5 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership5 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType5 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc5 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId6 == 0)
                                {
                                    // Slot 6 is co-buyer 6 on page 1. From 2022 it is 21 on page
                                    // 2. Before 2022 it is 13 on page 2 and 20 on page 3.
                                    cKHT2ADetailBuyerRow.PersonId6 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name6 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId6 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo6 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress6 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode6 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown6 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState6 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership6 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType6 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc6 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId7 == 0)
                                {
                                    // Slot 7 is the last slot a pre-2022 page uses. Once it holds
                                    // a non-zero id, the rollover check above sends the next
                                    // co-buyer to a new page. From 2022 this is co-buyer 7 or 22,
                                    // and slots 8 to 15 are still to come.
                                    cKHT2ADetailBuyerRow.PersonId7 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name7 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId7 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo7 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress7 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode7 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown7 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState7 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership7 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType7 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc7 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId8 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // From slot 8 on, each branch also tests the year. Before 2022
                                    // these branches never apply, because the seven-slot rollover
                                    // already moved the eighth person to a fresh page whose slot 1
                                    // is free. Slot 8 holds co-buyer 8 on page 1 and 23 on page 2.
                                    cKHT2ADetailBuyerRow.PersonId8 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name8 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId8 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo8 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress8 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode8 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown8 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState8 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership8 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType8 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc8 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId9 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 9 is used only from 2022 and holds co-buyer 9 on page 1
                                    // or 24 on page 2.
                                    cKHT2ADetailBuyerRow.PersonId9 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name9 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId9 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo9 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress9 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode9 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown9 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState9 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership9 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType9 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc9 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId10 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 10 holds co-buyer 10 on page 1 or 25 on page 2. It is
                                    // reached only when slots 1 to 9 of the current page hold
                                    // non-zero ids.
                                    cKHT2ADetailBuyerRow.PersonId10 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name10 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId10 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo10 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress10 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode10 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown10 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState10 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership10 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType10 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc10 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId11 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 11 holds co-buyer 11 on page 1 or 26 on page 2. Like
                                    // all slots, it is taken only if its id is still 0.
                                    cKHT2ADetailBuyerRow.PersonId11 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name11 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId11 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo11 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress11 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode11 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown11 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState11 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership11 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal11 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType11 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc11 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId12 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 12 holds co-buyer 12 on page 1 or 27 on page 2.
                                    cKHT2ADetailBuyerRow.PersonId12 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name12 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId12 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo12 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress12 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode12 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown12 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState12 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership12 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal12 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType12 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc12 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId13 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 13 holds co-buyer 13 on page 1 or 28 on page 2.
                                    cKHT2ADetailBuyerRow.PersonId13 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name13 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId13 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo13 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress13 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode13 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown13 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState13 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership13 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal13 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType13 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc13 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId14 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 14 holds co-buyer 14 on page 1 or 29 on page 2.
                                    cKHT2ADetailBuyerRow.PersonId14 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name14 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId14 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo14 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress14 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode14 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown14 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState14 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership14 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal14 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType14 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc14 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerRow.PersonId15 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 15 fills the page, holding co-buyer 15, 30 or 45. The
                                    // next co-buyer then meets the all-slots-taken test above and
                                    // starts a new page.
                                    cKHT2ADetailBuyerRow.PersonId15 = bRow.PersonId;
                                    cKHT2ADetailBuyerRow.Name15 = bRow.Name;
                                    cKHT2ADetailBuyerRow.UseCardId15 = bRow.UseCardId;
                                    cKHT2ADetailBuyerRow.CardNo15 = bRow.CardNo;

                                    cKHT2ADetailBuyerRow.CorAddress15 = bRow.CorAddress;
                                    cKHT2ADetailBuyerRow.CorPostCode15 = bRow.CorPostCode;
                                    cKHT2ADetailBuyerRow.CorTown15 = bRow.CorTown;
                                    cKHT2ADetailBuyerRow.CorState15 = bRow.CorState;
                                    cKHT2ADetailBuyerRow.PortionOfOwnership15 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerRow.PortionOfOwnershipTDecimal15 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerRow.POwnershipType15 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerRow.POwnershipDesc15 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                            }

                        }// end if not buyer
                    } //end foreach
                }
                else
                {
                    // After 2023, buyers and sellers share page rows in CKHT2ADetailBuyerSeller.
                    // This loop runs first and fills the Buyer* columns. The seller loop then
                    // reuses the same page rows by key.
                    foreach (DsAgreement.BuyerRow bRow in dsBuyer.Buyer)
                    {
                        // The same filter as the earlier layout applies. Deleted rows are skipped,
                        // and any row whose PersonId equals the selected buyer's is also skipped.
                        // Two co-buyers that share an id different from the selected buyer's are
                        // both listed.
                        if (bRow.RowState != DataRowState.Deleted && bRow.PersonId != buyerPersonId)
                        {
                            if (pageNo == 0)
                            {
                                // pageNo becomes 1 only when a co-buyer exists. With no co-buyers
                                // the seller loop later creates page 1 itself.
                                pageNo++;
                                // Lookup-before-create keeps a second row with the same key from
                                // being added.
                                cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                                // dsCKHT was replaced at the top of this call, so no earlier
                                // call's page row can be found here.
                                if (cKHT2ADetailBuyerSellerRow == null)
                                {
                                    cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.NewCKHT2ADetailBuyerSellerRow();
                                    cKHT2ADetailBuyerSellerRow.AgreeId = agreeId;
                                    cKHT2ADetailBuyerSellerRow.PropertyId = propertyId;
                                    cKHT2ADetailBuyerSellerRow.BPersonId = buyerPersonId;
                                    cKHT2ADetailBuyerSellerRow.PageNo = pageNo;
                                    // Only the Buyer* slots are zeroed here. The Seller* columns
                                    // of the same row are filled later by the seller loop.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId1 = 0;
                                    // Only ten buyer slots exist per page in this layout. The
                                    // Buyer* fields other than id and name stay unset until a
                                    // co-buyer is placed.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId2 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId3 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId4 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId5 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId6 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId7 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId8 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId9 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId10 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerName1 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName2 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName3 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName4 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName5 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName6 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName7 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName8 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName9 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName10 = "";

                                    // Once added, the row can be found by the seller loop using
                                    // the same four key values, which is how both lists end up on
                                    // one page row.
                                    dsCKHT.CKHT2ADetailBuyerSeller.AddCKHT2ADetailBuyerSellerRow(cKHT2ADetailBuyerSellerRow);
                                }
                            }

                            // The page for the current pageNo is read again on every pass, because
                            // the previous pass may have filled its last slot.
                            cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // A page counts as full once all 10 buyer slots hold a non-zero id.
                            // The next co-buyer then moves to the next page number.
                            if (cKHT2ADetailBuyerSellerRow != null && cKHT2ADetailBuyerSellerRow.BuyerPersonId1 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId2 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId3 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId4 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId5 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId6 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId7 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId8 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId9 != 0 && cKHT2ADetailBuyerSellerRow.BuyerPersonId10 != 0)
                            {
                                // Reached by the 11th, 21st and later co-buyer. For example, with
                                // 23 co-buyers the pages hold 10, 10 and 3.
                                pageNo++;
                                // The next page may already exist, so it is looked up first and
                                // only created when missing.
                                cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                                // When the buyer loop runs first, as it does here, this lookup for
                                // a higher page finds nothing, so a new page is created.
                                if (cKHT2ADetailBuyerSellerRow == null)
                                {
                                    cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.NewCKHT2ADetailBuyerSellerRow();
                                    cKHT2ADetailBuyerSellerRow.AgreeId = agreeId;
                                    cKHT2ADetailBuyerSellerRow.PropertyId = propertyId;
                                    cKHT2ADetailBuyerSellerRow.BPersonId = buyerPersonId;
                                    cKHT2ADetailBuyerSellerRow.PageNo = pageNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId1 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId2 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId3 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId4 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId5 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId6 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId7 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId8 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId9 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId10 = 0;
                                    cKHT2ADetailBuyerSellerRow.BuyerName1 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName2 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName3 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName4 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName5 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName6 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName7 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName8 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName9 = "";
                                    cKHT2ADetailBuyerSellerRow.BuyerName10 = "";

                                    // The new buyer page is added with its Seller* slots left as
                                    // set by NewCKHT2ADetailBuyerSellerRow. The seller loop fills
                                    // them later if there are enough co-sellers.
                                    dsCKHT.CKHT2ADetailBuyerSeller.AddCKHT2ADetailBuyerSellerRow(cKHT2ADetailBuyerSellerRow);
                                }
                            }

                            // Looked up again because pageNo may have changed in the step above.
                            cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // The row is always present here, because page pageNo was either found
                            // or just created above.
                            if (cKHT2ADetailBuyerSellerRow != null)
                            {
                                // Takes the first free buyer slot. Unlike the pre-2024 layout, no
                                // correspondence address is copied here.
                                if (cKHT2ADetailBuyerSellerRow.BuyerPersonId1 == 0)
                                {
                                    // Slot 1 of the combined page holds co-buyer 10 × (page − 1) +
                                    // 1, so 1 on page 1 and 11 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId1 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName1 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId1 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo1 = bRow.CardNo;
                                    // Only eight fields are copied per buyer in this layout. No
                                    // disposal share is copied for co-buyers.
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership1 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType1 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc1 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId2 == 0)
                                {
                                    // Slot 2 holds co-buyer 2 on page 1 or 12 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId2 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName2 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId2 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo2 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership2 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType2 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc2 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId3 == 0)
                                {
                                    // Slot 3 holds co-buyer 3 on page 1 or 13 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId3 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName3 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId3 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo3 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership3 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType3 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc3 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId4 == 0)
                                {
                                    // Slot 4 holds co-buyer 4 on page 1 or 14 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId4 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName4 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId4 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo4 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership4 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType4 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc4 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId5 == 0)
                                {
                                    // Slot 5 holds co-buyer 5 on page 1 or 15 on page 2. In this
                                    // layout no branch tests the year, because the whole block
                                    // runs only after 2023.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId5 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName5 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId5 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo5 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership5 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType5 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc5 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId6 == 0)
                                {
                                    // Slot 6 holds co-buyer 6 on page 1 or 16 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId6 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName6 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId6 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo6 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership6 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType6 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc6 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId7 == 0)
                                {
                                    // Slot 7 holds co-buyer 7 on page 1 or 17 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId7 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName7 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId7 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo7 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership7 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType7 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc7 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId8 == 0)
                                {
                                    // Slot 8 holds co-buyer 8 on page 1 or 18 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId8 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName8 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId8 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo8 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership8 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType8 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc8 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId9 == 0)
                                {
                                    // Slot 9 holds co-buyer 9 on page 1 or 19 on page 2.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId9 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName9 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId9 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo9 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership9 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType9 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc9 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.BuyerPersonId10 == 0)
                                {
                                    // Slot 10 completes the buyer half of the page, holding
                                    // co-buyer 10, 20 or 30. The next co-buyer trips the ten-slot
                                    // check and moves to the next page.
                                    cKHT2ADetailBuyerSellerRow.BuyerPersonId10 = bRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.BuyerName10 = bRow.Name;
                                    cKHT2ADetailBuyerSellerRow.BuyerUseCardId10 = bRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.BuyerCardNo10 = bRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnership10 = bRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.BuyerPortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(bRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipType10 = bRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.BuyerPOwnershipDesc10 = bRow.IsPOwnershipDescNull() ? string.Empty : bRow.POwnershipDesc;
                                }
                            }

                        }// end if not buyer
                    } //end foreach
                }


                // Reset so that seller pages are numbered from 1, independently of the buyer
                // pages.
                pageNo = 0;
                // Sellers follow the same year split as buyers, so a form never mixes the
                // separate-table layout for one list with the combined layout for the other.
                if (pdisposalDate.Year <= 2023)
                {
                    // dsSeller.Seller is walked in table order, so slot order matches row order,
                    // just as for buyers.
                    foreach (DsAgreement.SellerRow sRow in dsSeller.Seller)
                    {
                        // Excludes the main seller (sellerPersonId), whose details go into the S*
                        // header fields. Deleted rows are skipped as well.
                        if (sRow.RowState != DataRowState.Deleted && sRow.PersonId != sellerPersonId)
                        {
                            if (pageNo == 0)
                            {
                                // Seller page numbers start again at 1. Buyer page 2 and seller
                                // page 2 are therefore different rows in different tables, matched
                                // only by the page number.
                                pageNo++;
                                // The seller detail row is keyed by the selected buyer's id
                                // (BPersonId), not by any seller id, so it ties to this buyer's
                                // form.
                                var sIC = dsCKHT.CKHT2ADetailSeller.NewCKHT2ADetailSellerRow();
                                // The four key values are the same ones the buyer pages use. The
                                // seller pages differ only in living in CKHT2ADetailSeller.
                                sIC.AgreeId = agreeId;
                                sIC.PropertyId = propertyId;
                                sIC.BPersonId = buyerPersonId;
                                sIC.PageNo = pageNo;
                                // All 15 seller slots start at id 0 so the fill step can find the
                                // first free one. A seller with PersonId 0 would be overwritten by
                                // the next seller, just as with buyers.
                                sIC.PersonId1 = 0;
                                sIC.PersonId2 = 0;
                                sIC.PersonId3 = 0;
                                sIC.PersonId4 = 0;
                                sIC.PersonId5 = 0;
                                sIC.PersonId6 = 0;
                                sIC.PersonId7 = 0;
                                sIC.PersonId8 = 0;
                                sIC.PersonId9 = 0;
                                sIC.PersonId10 = 0;
                                sIC.PersonId11 = 0;
                                sIC.PersonId12 = 0;
                                sIC.PersonId13 = 0;
                                sIC.PersonId14 = 0;
                                sIC.PersonId15 = 0;
                                sIC.Name1 = "";
                                sIC.Name2 = "";
                                sIC.Name3 = "";
                                sIC.Name4 = "";
                                sIC.Name5 = "";
                                sIC.Name6 = "";
                                sIC.Name7 = "";
                                sIC.Name8 = "";
                                sIC.Name9 = "";
                                sIC.Name10 = "";
                                sIC.Name11 = "";
                                sIC.Name12 = "";
                                sIC.Name13 = "";
                                sIC.Name14 = "";
                                sIC.Name15 = "";
                                // The first seller page is added before the lookup below, which
                                // needs it to be in the table.
                                dsCKHT.CKHT2ADetailSeller.AddCKHT2ADetailSellerRow(sIC);
                            }

                            // As with buyers, fullness is checked before the seller is placed, so
                            // no seller is dropped at a page boundary.
                            cKHT2ADetailSellerRow = dsCKHT.CKHT2ADetailSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // The row is always found here, because page pageNo is created before
                            // this point on every path.
                            if (cKHT2ADetailSellerRow != null)
                            {
                                // Same page sizes as for buyers: 15 sellers per page from 2022, 7
                                // before.
                                if (pdisposalDate.Year >= 2022)
                                {
                                    // From 2022 the 16th, 31st and later co-seller open a new
                                    // page. For example, 20 co-sellers give page 1 with 15 and
                                    // page 2 with 5.
                                    if (cKHT2ADetailSellerRow.PersonId1 != 0 && cKHT2ADetailSellerRow.PersonId2 != 0 && cKHT2ADetailSellerRow.PersonId3 != 0 && cKHT2ADetailSellerRow.PersonId4 != 0 && cKHT2ADetailSellerRow.PersonId5 != 0 && cKHT2ADetailSellerRow.PersonId6 != 0 && cKHT2ADetailSellerRow.PersonId7 != 0 && cKHT2ADetailSellerRow.PersonId8 != 0 && cKHT2ADetailSellerRow.PersonId9 != 0 && cKHT2ADetailSellerRow.PersonId10 != 0 && cKHT2ADetailSellerRow.PersonId11 != 0 && cKHT2ADetailSellerRow.PersonId12 != 0 && cKHT2ADetailSellerRow.PersonId13 != 0 && cKHT2ADetailSellerRow.PersonId14 != 0 && cKHT2ADetailSellerRow.PersonId15 != 0)
                                    {
                                        // The new seller page number rises by one, independently
                                        // of how many buyer pages were made.
                                        pageNo++;
                                        var sIC = dsCKHT.CKHT2ADetailSeller.NewCKHT2ADetailSellerRow();
                                        sIC.AgreeId = agreeId;
                                        sIC.PropertyId = propertyId;
                                        sIC.BPersonId = buyerPersonId;
                                        sIC.PageNo = pageNo;
                                        sIC.PersonId1 = 0;
                                        sIC.PersonId2 = 0;
                                        sIC.PersonId3 = 0;
                                        sIC.PersonId4 = 0;
                                        sIC.PersonId5 = 0;
                                        sIC.PersonId6 = 0;
                                        sIC.PersonId7 = 0;
                                        sIC.PersonId8 = 0;
                                        sIC.PersonId9 = 0;
                                        sIC.PersonId10 = 0;
                                        sIC.PersonId11 = 0;
                                        sIC.PersonId12 = 0;
                                        sIC.PersonId13 = 0;
                                        sIC.PersonId14 = 0;
                                        sIC.PersonId15 = 0;
                                        sIC.Name1 = "";
                                        sIC.Name2 = "";
                                        sIC.Name3 = "";
                                        sIC.Name4 = "";
                                        sIC.Name5 = "";
                                        sIC.Name6 = "";
                                        sIC.Name7 = "";
                                        sIC.Name8 = "";
                                        sIC.Name9 = "";
                                        sIC.Name10 = "";
                                        sIC.Name11 = "";
                                        sIC.Name12 = "";
                                        sIC.Name13 = "";
                                        sIC.Name14 = "";
                                        sIC.Name15 = "";
                                        dsCKHT.CKHT2ADetailSeller.AddCKHT2ADetailSellerRow(sIC);
                                    }
                                }
                                else
                                {
                                    // Before 2022 the 8th, 15th and later co-seller roll over. For
                                    // example, 9 co-sellers give page 1 with 7 and page 2 with 2.
                                    if (cKHT2ADetailSellerRow.PersonId1 != 0 && cKHT2ADetailSellerRow.PersonId2 != 0 && cKHT2ADetailSellerRow.PersonId3 != 0 && cKHT2ADetailSellerRow.PersonId4 != 0 && cKHT2ADetailSellerRow.PersonId5 != 0 && cKHT2ADetailSellerRow.PersonId6 != 0 && cKHT2ADetailSellerRow.PersonId7 != 0)
                                    {
                                        // The pre-2022 seller page is created with all 15 slots
                                        // cleared, though only seven are ever filled.
                                        pageNo++;
                                        var sIC = dsCKHT.CKHT2ADetailSeller.NewCKHT2ADetailSellerRow();
                                        sIC.AgreeId = agreeId;
                                        sIC.PropertyId = propertyId;
                                        sIC.BPersonId = buyerPersonId;
                                        sIC.PageNo = pageNo;
                                        sIC.PersonId1 = 0;
                                        sIC.PersonId2 = 0;
                                        sIC.PersonId3 = 0;
                                        sIC.PersonId4 = 0;
                                        sIC.PersonId5 = 0;
                                        sIC.PersonId6 = 0;
                                        sIC.PersonId7 = 0;
                                        sIC.PersonId8 = 0;
                                        sIC.PersonId9 = 0;
                                        sIC.PersonId10 = 0;
                                        sIC.PersonId11 = 0;
                                        sIC.PersonId12 = 0;
                                        sIC.PersonId13 = 0;
                                        sIC.PersonId14 = 0;
                                        sIC.PersonId15 = 0;
                                        sIC.Name1 = "";
                                        sIC.Name2 = "";
                                        sIC.Name3 = "";
                                        sIC.Name4 = "";
                                        sIC.Name5 = "";
                                        sIC.Name6 = "";
                                        sIC.Name7 = "";
                                        sIC.Name8 = "";
                                        sIC.Name9 = "";
                                        sIC.Name10 = "";
                                        sIC.Name11 = "";
                                        sIC.Name12 = "";
                                        sIC.Name13 = "";
                                        sIC.Name14 = "";
                                        sIC.Name15 = "";
                                        // The new page is added before the re-lookup below, which
                                        // needs it to be in the table.
                                        dsCKHT.CKHT2ADetailSeller.AddCKHT2ADetailSellerRow(sIC);
                                    }
                                }
                            }

                            // Re-read because pageNo may have advanced in the rollover step, and
                            // the seller must go onto the newest page.
                            cKHT2ADetailSellerRow = dsCKHT.CKHT2ADetailSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // Exactly one branch below runs for each seller, because the rollover
                            // step leaves a free slot within the year's limit.
                            if (cKHT2ADetailSellerRow != null)
                            {
                                // Besides the ownership figures, sellers also carry the portion
                                // disposed of and its type and description.
                                if (cKHT2ADetailSellerRow.PersonId1 == 0)
                                {
                                    // Slot 1 holds co-seller 1 on page 1, 16 on page 2 from 2022,
                                    // or 8 on page 2 before 2022.
                                    cKHT2ADetailSellerRow.PersonId1 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name1 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId1 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo1 = sRow.CardNo;

                                    // Sellers keep the correspondence address in the detail slot,
                                    // just as pre-2024 buyers do.
                                    cKHT2ADetailSellerRow.CorAddress1 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode1 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown1 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState1 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership1 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType1 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc1 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    // The disposal share gets its own TotalDecimalPlace, just like
                                    // the ownership share.
                                    cKHT2ADetailSellerRow.PortionOfDisposal1 = sRow.PortionOfDisposal;
                                    // The disposal share and its decimal count are kept as
                                    // separate fields, so the report can show, for example, 50.5
                                    // with one decimal next to 25 with none.
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal1 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType1 = sRow.PDisposalType;
                                    // A missing disposal description is written as an empty
                                    // string, in the same way as the ownership description above.
                                    cKHT2ADetailSellerRow.PDisposalDesc1 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId2 == 0)
                                {
                                    // Slot 2 holds co-seller 2 on page 1, 17 on page 2 from 2022,
                                    // or 9 on page 2 before 2022.
                                    cKHT2ADetailSellerRow.PersonId2 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name2 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId2 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo2 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress2 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode2 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown2 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState2 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership2 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType2 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc2 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal2 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal2 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType2 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc2 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId3 == 0)
                                {
                                    // Slot 3 holds co-seller 3 on page 1, 18 on page 2 from 2022,
                                    // or 10 on page 2 before 2022.
                                    cKHT2ADetailSellerRow.PersonId3 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name3 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId3 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo3 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress3 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode3 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown3 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState3 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership3 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType3 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc3 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal3 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal3 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType3 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc3 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId4 == 0)
                                {
                                    // Slot 4 holds co-seller 4 on page 1, 19 on page 2 from 2022,
                                    // or 11 on page 2 before 2022.
                                    cKHT2ADetailSellerRow.PersonId4 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name4 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId4 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo4 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress4 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode4 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown4 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState4 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership4 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType4 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc4 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal4 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal4 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType4 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc4 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId5 == 0)
                                {
                                    // Slot 5 holds co-seller 5 on page 1, 20 on page 2 from 2022,
                                    // or 12 on page 2 before 2022.
                                    cKHT2ADetailSellerRow.PersonId5 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name5 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId5 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo5 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress5 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode5 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown5 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState5 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership5 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType5 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc5 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal5 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal5 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType5 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc5 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailSellerRow.PersonId6 == 0)
                                {
                                    // Slot 6 holds co-seller 6 on page 1, 21 on page 2 from 2022,
                                    // or 13 on page 2 before 2022.
                                    cKHT2ADetailSellerRow.PersonId6 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name6 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId6 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo6 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress6 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode6 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown6 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState6 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership6 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType6 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc6 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal6 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal6 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType6 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc6 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailSellerRow.PersonId7 == 0)
                                {
                                    // Slot 7 is the last seller slot before 2022. After it is
                                    // taken, the next co-seller starts a new page.
                                    cKHT2ADetailSellerRow.PersonId7 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name7 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId7 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo7 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress7 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode7 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown7 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState7 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership7 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType7 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc7 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal7 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal7 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType7 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc7 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailSellerRow.PersonId8 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slots 8 to 15 also test the year, so only 2022 and 2023
                                    // forms fill them. Slot 8 holds co-seller 8 on page 1 or 23 on
                                    // page 2.
                                    cKHT2ADetailSellerRow.PersonId8 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name8 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId8 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo8 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress8 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode8 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown8 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState8 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership8 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType8 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc8 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal8 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal8 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType8 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc8 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailSellerRow.PersonId9 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 9 holds co-seller 9 on page 1 or 24 on page 2.
                                    cKHT2ADetailSellerRow.PersonId9 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name9 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId9 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo9 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress9 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode9 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown9 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState9 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership9 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType9 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc9 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal9 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal9 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType9 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc9 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId10 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 10 holds co-seller 10 on page 1 or 25 on page 2.
                                    cKHT2ADetailSellerRow.PersonId10 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name10 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId10 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo10 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress10 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode10 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown10 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState10 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership10 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType10 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc10 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal10 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal10 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType10 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc10 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId11 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 11 holds co-seller 11 on page 1 or 26 on page 2.
                                    cKHT2ADetailSellerRow.PersonId11 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name11 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId11 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo11 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress11 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode11 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown11 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState11 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership11 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal11 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType11 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc11 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal11 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal11 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType11 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc11 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId12 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 12 holds co-seller 12 on page 1 or 27 on page 2.
                                    cKHT2ADetailSellerRow.PersonId12 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name12 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId12 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo12 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress12 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode12 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown12 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState12 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership12 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal12 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType12 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc12 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal12 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal12 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType12 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc12 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailSellerRow.PersonId13 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 13 holds co-seller 13 on page 1 or 28 on page 2.
                                    cKHT2ADetailSellerRow.PersonId13 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name13 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId13 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo13 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress13 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode13 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown13 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState13 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership13 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal13 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType13 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc13 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal13 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal13 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType13 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc13 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId14 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 14 holds co-seller 14 on page 1 or 29 on page 2.
                                    cKHT2ADetailSellerRow.PersonId14 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name14 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId14 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo14 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress14 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode14 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown14 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState14 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership14 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal14 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType14 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc14 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal14 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal14 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType14 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc14 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;

                                }
                                else if (cKHT2ADetailSellerRow.PersonId15 == 0 && pdisposalDate.Year >= 2022)
                                {
                                    // Slot 15 completes a 2022 or 2023 seller page, holding
                                    // co-seller 15 or 30. The following co-seller starts the next
                                    // page.
                                    cKHT2ADetailSellerRow.PersonId15 = sRow.PersonId;
                                    cKHT2ADetailSellerRow.Name15 = sRow.Name;
                                    cKHT2ADetailSellerRow.UseCardId15 = sRow.UseCardId;
                                    cKHT2ADetailSellerRow.CardNo15 = sRow.CardNo;

                                    cKHT2ADetailSellerRow.CorAddress15 = sRow.CorAddress;
                                    cKHT2ADetailSellerRow.CorPostCode15 = sRow.CorPostCode;
                                    cKHT2ADetailSellerRow.CorTown15 = sRow.CorTown;
                                    cKHT2ADetailSellerRow.CorState15 = sRow.CorState;
                                    cKHT2ADetailSellerRow.PortionOfOwnership15 = sRow.PortionOfOwnership;
                                    cKHT2ADetailSellerRow.PortionOfOwnershipTDecimal15 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailSellerRow.POwnershipType15 = sRow.POwnershipType;
                                    cKHT2ADetailSellerRow.POwnershipDesc15 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailSellerRow.PortionOfDisposal15 = sRow.PortionOfDisposal;
                                    cKHT2ADetailSellerRow.PortionOfDisposalTDecimal15 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailSellerRow.PDisposalType15 = sRow.PDisposalType;
                                    cKHT2ADetailSellerRow.PDisposalDesc15 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                            }

                        }
                    } //end for
                }
                else
                {
                    // Sellers fill the Seller* columns of the same page rows the buyer loop
                    // created. For example, 3 co-buyers and 12 co-sellers give page 1 with 3
                    // buyers and 10 sellers, and page 2 with 2 sellers and no buyers.
                    foreach (DsAgreement.SellerRow sRow in dsSeller.Seller)
                    {
                        // sellerPersonId is a form-level field naming the main seller. Only that
                        // one id is left out, and any deleted row is skipped as well.
                        if (sRow.RowState != DataRowState.Deleted && sRow.PersonId != sellerPersonId)
                        {
                            if (pageNo == 0)
                            {
                                // pageNo was reset to 0 after the buyer loop, so the seller half
                                // starts again at page 1. That page is the same row the first
                                // co-buyers were written into.
                                pageNo++;
                                // Page 1 normally already exists when there were co-buyers. The
                                // row is only created when there were none.
                                cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                                // With at least one co-buyer, page 1 already exists and is reused,
                                // so its buyer slots are kept and only its seller half is filled.
                                if (cKHT2ADetailBuyerSellerRow == null)
                                {
                                    cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.NewCKHT2ADetailBuyerSellerRow();
                                    cKHT2ADetailBuyerSellerRow.AgreeId = agreeId;
                                    cKHT2ADetailBuyerSellerRow.PropertyId = propertyId;
                                    cKHT2ADetailBuyerSellerRow.BPersonId = buyerPersonId;
                                    cKHT2ADetailBuyerSellerRow.PageNo = pageNo;
                                    // A newly created row zeroes only the Seller* slots. Its
                                    // Buyer* columns are left as the row defaults.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId1 = 0;
                                    // Only the seller half of a freshly created page is cleared,
                                    // because no buyer will ever be added to a page created at
                                    // this stage.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId2 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId3 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId4 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId5 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId6 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId7 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId8 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId9 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId10 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerName1 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName2 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName3 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName4 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName5 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName6 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName7 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName8 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName9 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName10 = "";

                                    // The row is added under the same key the buyer loop would
                                    // have used, so each page number has exactly one row.
                                    dsCKHT.CKHT2ADetailBuyerSeller.AddCKHT2ADetailBuyerSellerRow(cKHT2ADetailBuyerSellerRow);
                                }
                            }

                            // The same page row is read again for each seller, so a page that
                            // gained its tenth seller on the previous pass is seen as full now.
                            cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // A page counts as full once all 10 seller slots are taken. The buyer
                            // slots on that page do not affect when the sellers roll over.
                            if (cKHT2ADetailBuyerSellerRow != null && cKHT2ADetailBuyerSellerRow.SellerPersonId1 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId2 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId3 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId4 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId5 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId6 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId7 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId8 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId9 != 0 && cKHT2ADetailBuyerSellerRow.SellerPersonId10 != 0)
                            {
                                // Reached by the 11th, 21st and later co-seller. For example, 25
                                // co-sellers fill pages 1 and 2 with 10 each and page 3 with 5.
                                pageNo++;
                                // Reuses a page the buyer loop already created, if there is one,
                                // so that buyers and sellers print side by side.
                                cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                                // If the buyer loop reached this page number, the existing row is
                                // kept. Otherwise a page with only sellers is created.
                                if (cKHT2ADetailBuyerSellerRow == null)
                                {
                                    cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.NewCKHT2ADetailBuyerSellerRow();
                                    cKHT2ADetailBuyerSellerRow.AgreeId = agreeId;
                                    cKHT2ADetailBuyerSellerRow.PropertyId = propertyId;
                                    cKHT2ADetailBuyerSellerRow.BPersonId = buyerPersonId;
                                    cKHT2ADetailBuyerSellerRow.PageNo = pageNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId1 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId2 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId3 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId4 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId5 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId6 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId7 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId8 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId9 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId10 = 0;
                                    cKHT2ADetailBuyerSellerRow.SellerName1 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName2 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName3 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName4 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName5 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName6 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName7 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName8 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName9 = "";
                                    cKHT2ADetailBuyerSellerRow.SellerName10 = "";

                                    // A page created only for sellers has no buyers on it. With 3
                                    // co-buyers and 25 co-sellers, pages 2 and 3 are such pages.
                                    dsCKHT.CKHT2ADetailBuyerSeller.AddCKHT2ADetailBuyerSellerRow(cKHT2ADetailBuyerSellerRow);
                                }
                            }

                            // Looked up again because pageNo may have advanced.
                            cKHT2ADetailBuyerSellerRow = dsCKHT.CKHT2ADetailBuyerSeller.FindByAgreeIdPageNoBPersonIdPropertyId(agreeId, pageNo, buyerPersonId, propertyId);
                            // The row is always present here, because the page for pageNo was
                            // either found or just created above.
                            if (cKHT2ADetailBuyerSellerRow != null)
                            {
                                // Slot 1 holds co-seller 10 × (page − 1) + 1, so 1 on page 1 and
                                // 11 on page 2.
                                if (cKHT2ADetailBuyerSellerRow.SellerPersonId1 == 0)
                                {
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId1 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName1 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId1 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo1 = sRow.CardNo;
                                    // Sellers carry both the ownership share and the disposal
                                    // share, each with its own decimal count. Buyers in this
                                    // layout carry only the ownership share.
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership1 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal1 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType1 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc1 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal1 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal1 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType1 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc1 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId2 == 0)
                                {
                                    // Slot 2 holds co-seller 2 on page 1 or 12 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId2 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName2 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId2 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo2 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership2 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal2 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType2 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc2 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal2 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal2 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType2 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc2 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId3 == 0)
                                {
                                    // Slot 3 holds co-seller 3 on page 1 or 13 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId3 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName3 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId3 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo3 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership3 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal3 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType3 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc3 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal3 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal3 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType3 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc3 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId4 == 0)
                                {
                                    // Slot 4 holds co-seller 4 on page 1 or 14 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId4 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName4 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId4 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo4 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership4 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal4 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType4 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc4 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal4 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal4 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType4 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc4 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId5 == 0)
                                {
                                    // Slot 5 holds co-seller 5 on page 1 or 15 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId5 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName5 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId5 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo5 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership5 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal5 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType5 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc5 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal5 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal5 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType5 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc5 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId6 == 0)
                                {
                                    // Slot 6 holds co-seller 6 on page 1 or 16 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId6 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName6 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId6 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo6 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership6 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal6 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType6 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc6 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal6 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal6 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType6 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc6 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId7 == 0)
                                {
                                    // Slot 7 holds co-seller 7 on page 1 or 17 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId7 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName7 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId7 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo7 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership7 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal7 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType7 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc7 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal7 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal7 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType7 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc7 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId8 == 0)
                                {
                                    // Slot 8 holds co-seller 8 on page 1 or 18 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId8 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName8 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId8 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo8 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership8 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal8 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType8 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc8 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal8 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal8 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType8 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc8 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId9 == 0)
                                {
                                    // Slot 9 holds co-seller 9 on page 1 or 19 on page 2.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId9 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName9 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId9 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo9 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership9 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal9 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType9 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc9 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal9 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal9 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType9 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc9 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                                else if (cKHT2ADetailBuyerSellerRow.SellerPersonId10 == 0)
                                {
                                    // Slot 10 completes the seller half of the page, holding
                                    // co-seller 10, 20 or 30. The next co-seller moves to the next
                                    // page number.
                                    cKHT2ADetailBuyerSellerRow.SellerPersonId10 = sRow.PersonId;
                                    cKHT2ADetailBuyerSellerRow.SellerName10 = sRow.Name;
                                    cKHT2ADetailBuyerSellerRow.SellerUseCardId10 = sRow.UseCardId;
                                    cKHT2ADetailBuyerSellerRow.SellerCardNo10 = sRow.CardNo;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnership10 = sRow.PortionOfOwnership;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfOwnershipTDecimal10 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfOwnership);
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipType10 = sRow.POwnershipType;
                                    cKHT2ADetailBuyerSellerRow.SellerPOwnershipDesc10 = sRow.IsPOwnershipDescNull() ? string.Empty : sRow.POwnershipDesc;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposal10 = sRow.PortionOfDisposal;
                                    cKHT2ADetailBuyerSellerRow.SellerPortionOfDisposalTDecimal10 = GlobalFunction.TotalDecimalPlace(sRow.PortionOfDisposal);
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalType10 = sRow.PDisposalType;
                                    cKHT2ADetailBuyerSellerRow.SellerPDisposalDesc10 = sRow.IsPDisposalDescNull() ? string.Empty : sRow.PDisposalDesc;
                                }
                            }

                        }
                    } //end for
                }

                // The acquired share is the buyer's ownership portion rounded down to a whole
                // number. For example, 33.75 becomes 33 and 50 stays 50.
                pAcquiredShare = Math.Floor(row.PortionOfOwnership);
                // pAcquiredShare and pDisposedShare are form-level fields. After this call they
                // hold this buyer's values, so any later code that reads them sees the last buyer
                // processed.
                pDisposedShare = 0;

                // row.PersonId is the same value as buyerPersonId, so the header's BPersonId
                // matches the BPersonId key on every detail row built above.
                rowNew.BPersonId = row.PersonId;
                rowNew.BName = row.Name;
                // A null acquired date is carried over as null rather than as a default date.
                if (row.IsAcquiredDateNull()) rowNew.SetBAcquiredDateNull(); else rowNew.BAcquiredDate = row.AcquiredDate;
                // The buyer's tax and identity fields are copied straight from the selected Buyer
                // row, one to one.
                rowNew.BTaxType = row.TaxType;
                rowNew.BTaxRefNo = row.TaxRefNo;
                rowNew.BUseCardId = row.UseCardId;
                rowNew.BCardNo = row.CardNo;
                // A null email becomes an empty string.
                rowNew.BEmail = row.IsEmailNull() ? string.Empty : row.Email;
                // The old identity card number is copied as stored. The date of birth on the next
                // line keeps a database null as null.
                rowNew.BOldICNo = row.OldICNo;
                // As with the acquired date, a null date of birth stays null in the header instead
                // of becoming a default date.
                if (row.IsDateOfBirthNull()) rowNew.SetBDateOfBirthNull(); else rowNew.BDateOfBirth = row.DateOfBirth;
                rowNew.BTelNo0 = row.TelNo0;
                rowNew.BTelNo1 = row.TelNo1;
                // The buyer's own citizenship and residency flags are copied directly. Only the
                // nominee's flags below get a null test.
                rowNew.BIsMalaysiaCitizen = row.IsMalaysiaCitizen;
                rowNew.BIsPermanentResident = row.IsPermanentResident;
                rowNew.BCorAddress = row.CorAddress;
                rowNew.BCorPostCode = row.CorPostCode;
                rowNew.BCorTown = row.CorTown;
                rowNew.BCorState = row.CorState;
                // The relationship id and its description are copied together, so the printed text
                // matches the stored id.
                rowNew.BRelationshipId = row.RelationshipId;
                rowNew.BRelationshipDesc = row.RelationshipDesc;

                // The nominee block mirrors the buyer block field by field, with a Nor prefix on
                // the source and a BNor prefix on the header.
                rowNew.BHaveNominee = row.HaveNominee;
                rowNew.BNomineeName = row.NomineeName;
                rowNew.BNorTaxType = row.NorTaxType;
                rowNew.BNorTaxRefNo = row.NorTaxRefNo;
                rowNew.BNorUseCardId = row.NorUseCardId;
                rowNew.BNorCardNo = row.NorCardNo;
                // A null nominee email becomes an empty string, the same treatment the buyer's own
                // email gets above.
                rowNew.BNorEmail = row.IsNorEmailNull() ? string.Empty : row.NorEmail;
                // A null nominee citizenship or residency flag is treated as false.
                rowNew.BNorIsMalaysiaCitizen = !row.IsNorIsMalaysiaCitizenNull() && row.NorIsMalaysiaCitizen;
                // A null permanent-resident flag for the nominee is printed as false, in the same
                // way as the citizenship flag before it.
                rowNew.BNorIsPermanentResident = !row.IsNorIsPermanentResidentNull() && row.NorIsPermanentResident;
                rowNew.BNorOldICNo = row.NorOldICNo;
                // The nominee's date of birth keeps a database null as null, like the buyer's.
                if (row.IsNorDateOfBirthNull()) rowNew.SetBNorDateOfBirthNull(); else rowNew.BNorDateOfBirth = row.NorDateOfBirth;
                rowNew.BNorTelNo0 = row.NorTelNo0;
                rowNew.BNorTelNo1 = row.NorTelNo1;

                // The nominee's correspondence address is copied in four parts, matching the
                // buyer's address fields above.
                rowNew.BNorCorAddress = row.NorCorAddress;
                rowNew.BNorCorPostCode = row.NorCorPostCode;
                rowNew.BNorCorTown = row.NorCorTown;
                rowNew.BNorCorState = row.NorCorState;

                // The buyer's full ownership share goes here unrounded. A share of 33.75 prints as
                // 33.75 in this field, while PAcquiredShare below carries 33.
                rowNew.BPortionOfOwnership = row.PortionOfOwnership;
                // Worked out from the value just copied into rowNew, so it always matches what is
                // printed.
                rowNew.BPortionOfOwnershipTDecimal = GlobalFunction.TotalDecimalPlace(rowNew.BPortionOfOwnership);
                rowNew.BPOwnershipType = row.POwnershipType;
                rowNew.BPOwnershipDesc = row.POwnershipDesc;
                // The buyer's disposal share and its decimal count are set in the same way as the
                // ownership share: the count comes from the value just stored in rowNew.
                rowNew.BPortionOfDisposal = row.PortionOfDisposal;
                rowNew.BPortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowNew.BPortionOfDisposal);
                rowNew.BPDisposalType = row.PDisposalType;
                rowNew.BPDisposalDesc = row.PDisposalDesc;
                // The type of payment is copied as stored on the Buyer row.
                rowNew.BTypeOfPayment = row.TypeOfPayment;
                // SName and the other S* header fields come from form-level seller* fields, not
                // from dsSeller. Every buyer's form therefore shows the same main seller, the one
                // the seller loops leave out by sellerPersonId.
                rowNew.SName = sellerName;
                // DateTime.MinValue ("1 Jan 0001") marks an unset date in these fields, and it is
                // written as a database null. For this to work, the form-level date fields must
                // stay at their default value when empty.
                if (sellerAcquiredDate == Convert.ToDateTime("1 Jan 0001")) rowNew.SetSAcquiredDateNull(); else rowNew.SAcquiredDate = sellerAcquiredDate;
                // The seller's tax and identity fields are copied from form state without any null
                // test. Only the date fields are checked, against DateTime.MinValue.
                rowNew.STaxType = sellerTaxType;
                rowNew.STaxRefNo = sellerTaxRefNo;
                rowNew.SUseCardId = sellerUseCardId;
                rowNew.SCardNo = sellerCardNo;
                rowNew.SEmail = sellerEmail;
                rowNew.SOldICNo = sellerOldICNo;
                // Each date is tested on its own, so an unset seller date of birth becomes null
                // without affecting the acquired date or the nominee's dates.
                if (sellerDateOfBirth == Convert.ToDateTime("1 Jan 0001")) rowNew.SetSDateOfBirthNull(); else rowNew.SDateOfBirth = sellerDateOfBirth;
                rowNew.STelNo0 = sellerTelNo0;
                rowNew.STelNo1 = sellerTelNo1;
                rowNew.SIsMalaysiaCitizen = sellerIsMalaysiaCitizen;
                rowNew.SIsPermanentResident = sellerIsPermanentResident;
                rowNew.SCorAddress = sellerCorAddress;
                rowNew.SCorPostCode = sellerCorPostCode;
                rowNew.SCorTown = sellerCorTown;
                rowNew.SCorState = sellerCorState;
                rowNew.SRelationshipId = sellerRelationshipId;
                rowNew.SRelationshipDesc = sellerRelationshipDesc;
                // The decimal count is worked out from the value just stored in rowNew, so it
                // always matches the printed disposal share.
                rowNew.SPortionOfDisposal = sellerPortionOfDisposal;
                rowNew.SPortionOfDisposalTDecimal = GlobalFunction.TotalDecimalPlace(rowNew.SPortionOfDisposal);
                rowNew.SPDisposalType = sellerPDisposalType;
                rowNew.SPDisposalDesc = sellerPDisposalDesc;
                // The seller nominee fields are copied from form state like the seller's own
                // fields. Only the nominee's date of birth is tested for being unset.
                rowNew.SHaveNominee = sellerHaveNominee;
                rowNew.SNomineeName = sellerNomineeName;
                rowNew.SNorTaxType = sellerNorTaxType;
                rowNew.SNorTaxRefNo = sellerNorTaxRefNo;
                rowNew.SNorUseCardId = sellerNorUseCardId;
                rowNew.SNorCardNo = sellerNorCardNo;
                rowNew.SNorEmail = sellerNorEmail;
                rowNew.SNorIsMalaysiaCitizen = sellerNorIsMalaysiaCitizen;
                rowNew.SNorIsPermanentResident = sellerNorIsPermanentResident;
                rowNew.SNorOldICNo = sellerNorOldICNo;
                // An unset nominee date of birth becomes null in the same way as the seller's own
                // date of birth.
                if (sellerNorDateOfBirth == Convert.ToDateTime("1 Jan 0001")) rowNew.SetSNorDateOfBirthNull(); else rowNew.SNorDateOfBirth = sellerNorDateOfBirth;
                rowNew.SNorTelNo0 = sellerNorTelNo0;
                rowNew.SNorTelNo1 = sellerNorTelNo1;
                rowNew.SNorCorAddress = sellerNorCorAddress;
                rowNew.SNorCorPostCode = sellerNorCorPostCode;
                rowNew.SNorCorTown = sellerNorCorTown;
                rowNew.SNorCorState = sellerNorCorState;
                // The property fields come from form state and are the same on every buyer's form
                // for this agreement and property.
                rowNew.PTitle = ptitle;
                rowNew.PLotNo = plotNo;
                rowNew.PLotArea = plotArea;
                // The lot area's decimal count is taken from a form field rather than worked out
                // here from plotArea.
                rowNew.PLotAreaTDecimal = plotAreaTDecimal;
                // This same flag later decides whether the tax-deduction amounts are filled or
                // blanked, so the header records whether that section was shown.
                rowNew.PSection21BShowInForm = pSection21BShowInForm;
                // An unset construction date becomes null, in the same way as the other dates.
                if (pconstructionDate == Convert.ToDateTime("1 Jan 0001")) rowNew.SetPConstructionDateNull(); else rowNew.PConstructionDate = pconstructionDate;
                // pdisposalDate also drives the page layouts above. When it is unset its Year is
                // 1, so the earliest layout (7 slots per page) is used.
                if (pdisposalDate == Convert.ToDateTime("1 Jan 0001")) rowNew.SetPDisposalDateNull(); else rowNew.PDisposalDate = pdisposalDate;
                // The 21B date is written here from pSection21BDate, and the hidden-section branch
                // near the end nulls it again. That later step must stay after this line, or the
                // date would reappear on a form whose section is hidden.
                if (pSection21BDate == Convert.ToDateTime("1 Jan 0001")) rowNew.SetSection21BDateNull(); else rowNew.Section21BDate = pSection21BDate;
                // The lot flag and the location fields from here to the building type are copied
                // one to one from form state.
                rowNew.PIsLot = pisLot;
                rowNew.PLotAreaDesc = plotAreaDesc;
                rowNew.PSectionId = psectionId;
                rowNew.PSectionDesc = psectionDesc;
                rowNew.PMukim = pmukim;
                rowNew.PDistrict = pdistrict;
                rowNew.PPropertyState = ppropertyState;
                rowNew.PAddress = paddress;
                rowNew.PPostCode = ppostCode;
                rowNew.PTown = ptown;
                rowNew.PState = pstate;
                rowNew.PTypeOfBuilding = ptypeOfBuilding;
                rowNew.PStatusId = pstatusId;
                rowNew.POtherStatus = potherStatus;
                // The share-company fields are copied as they stand. PAcquiredShare is the odd one
                // out, because it was derived from the buyer's row above.
                rowNew.PIsShare = pIsShare;
                rowNew.PRealPropertyCompName = pRealPropertyCompName;
                rowNew.PIssuedShare = pIssuedShare;
                // This uses the rounded-down share computed just after the seller loops, so that
                // step must run before this line. A share of 50.9 is printed here as 50.
                rowNew.PAcquiredShare = pAcquiredShare;

                // The market value is copied from form state with no rounding.
                rowNew.PMarketValue = pMarketValue;

                // Only the date part of the print date is kept, so any time of day is dropped.
                if (dtPrintDate.DateTime.Date == Convert.ToDateTime("1 Jan 0001")) rowNew.SetPrintDateNull(); else rowNew.PrintDate = dtPrintDate.DateTime.Date;

                // The tax-deduction figures are filled only when the property says to show them on
                // the form. Otherwise they are zeroed or set to null.
                if (pSection21BShowInForm)
                {
                    // The buyer's total is the sum of the 21B amounts recorded for this buyer.
                    DsAgreement dsSection21B = aInfo.GetRecord_Section21B(agreeId, propertyId);
                    // DataTable.Compute applies the filter first and then sums Amt over the
                    // matching rows only. For buyer 42 with rows of 1000.40 and 500.35, the filter
                    // reads "BPersonId = 42" and the sum is 1500.75, which is then rounded to 1501
                    // when written to the header.
                    object sum21B = dsSection21B.Section21B.Compute("SUM(Amt)", string.Format("BPersonId = {0}", buyerPersonId));
                    // Compute returns DBNull when no row matches the filter, for example when no
                    // 21B payment exists for this buyer. The total then falls back to 0 instead of
                    // being cast from DBNull.
                    TotalSection21BAmt = (sum21B == DBNull.Value) ? 0 : (decimal)sum21B;
                    // The three other figures are reset here, so nothing set before this block
                    // carries into the header.
                    LHDNMAmt = 0;
                    Section21BReceiptNo = string.Empty;
                    disposalPrice = 0;
                    // Takes the first non-blank receipt number recorded for this buyer. Rows with
                    // a blank receipt number are passed over, and the loop stops at the first
                    // usable one.
                    foreach (DsAgreement.Section21BRow r in dsSection21B.Section21B)
                    {
                        // Once a non-blank receipt number is found, the loop breaks. Rows for
                        // other buyers are passed over. For this buyer's rows with receipt numbers
                        // "", " " and "A1", the result is "A1".
                        if (r.BPersonId == buyerPersonId && Section21BReceiptNo.Trim().Length == 0)
                        {
                            // A blank value is stored here, but the Trim test on the next pass
                            // lets the next row for this buyer replace it.
                            Section21BReceiptNo = r.ReceiptNo;
                            // The loop stops at the first usable number, so later receipts for the
                            // same buyer are never read.
                            if (Section21BReceiptNo.Trim().Length > 0)
                                break;
                        }
                    }

                    // The disposal price is read again for this agreement and property rather than
                    // taken from form state.
                    disposalPrice = (decimal)aInfo.Get_DisposalPrice(agreeId, propertyId);
                    // LHDNMAmt comes from the form-level pSection21BAmt and is not filtered by
                    // buyer, so every buyer's form prints the same figure here, while
                    // TotalSection21BAmt differs per buyer.
                    LHDNMAmt = pSection21BAmt;
                    // The disposal price is stored unrounded, while both 21B amounts below are
                    // rounded to whole numbers.
                    rowNew.DisposalPrice = disposalPrice;
                    // Convert.ToInt32 on a decimal rounds to the nearest whole number, and exact
                    // halves go to the even neighbour. For example, 1234.5 becomes 1234 and 1235.5
                    // becomes 1236.
                    rowNew.TotalSection21BAmt = Convert.ToInt32(TotalSection21BAmt);
                    // The form-level amount is rounded in the same way as the total. For example,
                    // 2500.5 becomes 2500 and 2501.5 becomes 2502.
                    rowNew.LHDNMAmt = Convert.ToInt32(LHDNMAmt);
                    // The receipt number may still be empty if no row for this buyer had one. An
                    // empty string is written then, not null.
                    rowNew.Section21BReceiptNo = Section21BReceiptNo;
                }
                else
                {
                    // When the tax-deduction figures are hidden, both the amount and the date are
                    // set to null, so nothing prints in those boxes.
                    rowNew.DisposalPrice = 0;
                    // The disposal price and the total are written as 0, while the LHDN amount is
                    // set to null. The two zero fields therefore read as 0 on the report, while
                    // the LHDN amount field is empty.
                    rowNew.TotalSection21BAmt = 0;
                    // Setting LHDNMAmt to null also means the pSection21BAmt value is ignored when
                    // the section is hidden.
                    rowNew.SetLHDNMAmtNull();
                    // This overrides the date written earlier from pSection21BDate, which is why
                    // it must come after that assignment.
                    rowNew.SetSection21BDateNull();
                    // The receipt number is blanked rather than set to null, matching the empty
                    // string the shown branch writes when no receipt is found.
                    rowNew.Section21BReceiptNo = "";
                }

                // The header row is added only after every field has been set, so a failure
                // part-way through leaves no partly filled header in CKHT2A.
                dsCKHT.CKHT2A.AddCKHT2ARow(rowNew);
            }
        }
    }
}
