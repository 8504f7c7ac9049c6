/*
 * Reads and writes the agreement tables through parameterised OleDb commands. Every public method
 * supplies SQL with ? marks plus its values, and one of four private paths runs it. Fill loads
 * rows into a named table of a new DsAgreement. GetValue and GetInt read one scalar through the
 * same adapter. Execute runs one or more non-query commands and returns the last command's row
 * count, while NewCommand types each value and binds it by position. The adapter da is state
 * shared by every read, and multi-table deletes list child tables before their parent, so the
 * final count that decides the result is the parent's.
 */
using System;

using System.Data.OleDb;
using System.Data;
using RPGT.Common;


namespace RPGT.DataAccess
{
    /// <summary>
    /// Data access for an agreement and everything under it: the Agreement, Personal (buyers with
    /// IsSeller false, sellers with IsSeller true), Property, Section21B, Disposal, DisposalPerson,
    /// Acquisetion, AcquisetionPerson, DisposalReceived and DisposalReceivedPerson tables. The
    /// Disposal and DisposalPerson methods, the fields, the constructor and Dispose are in
    /// DisposalPrices.cs. Every method here builds its own command. Selects rethrow OleDbException;
    /// writes return true only when exactly one row changed and return false on any error. A method
    /// given an OleDbConnection uses that open connection and leaves it open; given null it uses
    /// the instance's own connection. DateTime.MinValue ("1 Jan 0001") is written as NULL.
    /// </summary>
    public partial class Agreements
    {
        #region Personal: Buyer and Seller
        /// <summary>
        /// Personal columns common to buyers and sellers, in the order of the facade's parameters
        /// after orderId.
        /// </summary>
        private static readonly string[] personColumns = {
            "IsPerson", "Name", "ReferenceNo", "TaxType", "TaxRefNo", "UseCardId", "CardNo", "Email", "OldICNo", "DateOfBirth",
            "TelNo0", "TelNo1", "IsMalaysiaCitizen", "IsPermanentResident", "CorAddress", "CorPostCode", "CorTown", "CorState", "HaveNominee", "NomineeName", "NorTaxType",
            "NorTaxRefNo", "NorUseCardId", "NorCardNo", "NorEmail", "NorIsMalaysiaCitizen", "NorIsPermanentResident", "NorOldICNo", "NorDateOfBirth",
            "NorTelNo0", "NorTelNo1", "NorCorAddress", "NorCorPostCode", "NorCorTown", "NorCorState", "RelationshipId", "RelationshipDesc", "AcquiredDate",
            "PortionOfOwnership", "POwnershipType", "POwnershipDesc", "PortionOfDisposal", "PDisposalType", "PDisposalDesc" };
        /// <summary>
        /// Appended after personColumns for buyers; TypeOfPayment and IsTaxExemption are the last
        /// two values of AddNew_Buyer and Update_Buyer before the key values, and must keep this
        /// order.
        /// </summary>
        private static readonly string[] buyerColumns = { "TypeOfPayment", "IsTaxExemption" };
        /// <summary>
        /// Appended after personColumns for sellers; the seven trailing values of AddNew_Seller and
        /// Update_Seller, from isTaxExemption to gstRegisterNo, bind in exactly this order.
        /// </summary>
        private static readonly string[] sellerColumns = { "IsTaxExemption", "TaxExemptionId", "TaxExemptionWord", "UnabsorbLosses", "TaxRelief", "ClaimInputTax", "GSTRegisterNo" };
        /// <summary>
        /// WHERE columns of Update_Buyer and Update_Seller, bound after all SET values; because
        /// IsSeller is part of the key, a PersonId alone does not pick out one Personal row.
        /// </summary>
        private static readonly string[] personKeyColumns = { "AgreeId", "PersonId", "IsSeller" };

        /// <summary>
        /// Previously entered person (any agreement) with this name, reference no and card no,
        /// newest agreement first, into "Personal".
        /// </summary>
        public DsAgreement GetRecord_Personal(string name, string referenceNo, string cardNo)
        {
            // Equality, not LIKE, on all three columns, so the values are expected exactly as read
            // back from a Search_Person row; a null argument is bound as "" by NewCommand, and a
            // row whose column is NULL never matches.
            return Fill("Personal", null, "SELECT * FROM Personal WHERE [Name] = ? AND ReferenceNo = ? AND CardNo = ? ORDER BY AgreeId DESC", name, referenceNo, cardNo);
        }

        /// <summary>
        /// Loads the matching buyer rows into the dataset's Buyer table only to count them; exact
        /// matches on name and card no within one agreement, true on one or more.
        /// </summary>
        public bool Exist_Buyer(int agreeId, string name, string cardNo)
        {
            return Fill("Buyer", null, "SELECT * FROM Personal WHERE AgreeId = ? AND IsSeller = ? AND [Name] = ? AND CardNo = ?", agreeId, false, name, cardNo).Buyer.Count > 0;
        }

        /// <summary>
        /// Highest buyer OrderId below curOrderId, the neighbour just before it in display order; 0
        /// when none is lower. Example: orders 1, 3 and 7 with curOrderId 7 give 3, and curOrderId
        /// 1 gives 0.
        /// </summary>
        public int Get_Buyer_PreviousOrderId(int agreeId, int curOrderId)
        {
            return GetInt("SELECT MAX(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ? AND OrderId < ?", agreeId, false, curOrderId);
        }

        /// <summary>
        /// Lowest buyer OrderId above curOrderId, 0 when none is higher. Example: orders 1, 3 and 7
        /// with curOrderId 3 give 7, and curOrderId 7 gives 0.
        /// </summary>
        public int Get_Buyer_NextOrderId(int agreeId, int curOrderId)
        {
            return GetInt("SELECT MIN(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ? AND OrderId > ?", agreeId, false, curOrderId);
        }

        /// <summary>
        /// Sets one buyer's OrderId, the sort key GetRecord_Buyer orders by; false when no buyer
        /// row has this AgreeId and PersonId, or when the update fails.
        /// </summary>
        public bool Update_Buyer_OrderId(int agreeId, int personId, int orderId)
        {
            return Execute(null, NewCommand("UPDATE Personal SET OrderId = ? WHERE AgreeId = ? AND PersonId = ? AND IsSeller = ?", orderId, agreeId, personId, false)) == 1;
        }

        /// <summary>
        /// MAX over an agreement with no buyers is NULL, which GetInt turns into 0.
        /// </summary>
        public int Get_Buyer_MaxOrderId(int agreeId)
        {
            return GetInt("SELECT MAX(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, false);
        }

        /// <summary>
        /// 0 when the agreement has no buyers, as with Get_Buyer_MaxOrderId.
        /// </summary>
        public int Get_Buyer_MinOrderId(int agreeId)
        {
            return GetInt("SELECT MIN(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, false);
        }

        /// <summary>
        /// Highest PersonId among buyers only, 0 when there are none; seller ids are counted on
        /// their own by Get_Seller_PersonMaxId.
        /// </summary>
        public int Get_Buyer_PersonMaxId(int agreeId)
        {
            return GetInt("SELECT MAX(PersonId) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, false);
        }

        /// <summary>
        /// All buyers of the agreement into the Buyer table, ordered by OrderId; pass an open
        /// connection to read inside a caller's batch, or null for the instance's own connection.
        /// </summary>
        public DsAgreement GetRecord_Buyer(int agreeId, OleDbConnection connection)
        {
            return Fill("Buyer", connection, "SELECT * FROM Personal WHERE AgreeId = ? AND IsSeller = ? ORDER BY OrderId", agreeId, false);
        }

        /// <summary>
        /// Deletes the buyer and the buyer's shares of the disposal costs and of the withheld sums.
        /// </summary>
        public bool Delete_Buyer(int agreeId, int personId)
        {
            // The share rows go first and the Personal row last; Execute reports only the last
            // command's count, so the result is true when the buyer row itself was removed,
            // however many share rows the first two deletes took. Section21B is matched through
            // BPersonId, the buyer side of each pair.
            return Execute(null,
                NewCommand("DELETE FROM DisposalPerson WHERE AgreeId = ? AND PersonId = ?", agreeId, personId),
                NewCommand("DELETE FROM Section21B WHERE AgreeId = ? AND BPersonId = ?", agreeId, personId),
                NewCommand("DELETE FROM Personal WHERE AgreeId = ? AND PersonId = ? AND IsSeller = ?", agreeId, personId, false)) == 1;
        }

        /// <summary>
        /// frmBuyer doubles single quotes in the name, reference no, addresses and nominee name for a
        /// quoted literal; the values go in as parameters here, so they are undone.
        /// </summary>
        public bool AddNew_Buyer(int agreeId, int personId, bool isSeller, int orderId, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc, string typeOfPayment, bool isTaxExemption)
        {
            // Column list is AgreeId, PersonId, IsSeller, OrderId, personColumns and buyerColumns,
            // and the values below follow it one to one, so a column added to an array needs its
            // value at the same place here and in Update_Buyer. isSeller is written as passed. A
            // null name, referenceNo, corAddress, nomineeName or norCorAddress throws
            // NullReferenceException from Replace while the arguments are built, outside Execute's
            // try.
            return Execute(null, NewCommand(InsertSql("Personal", Concat(new string[] { "AgreeId", "PersonId", "IsSeller", "OrderId" }, personColumns, buyerColumns)),
                agreeId, personId, isSeller, orderId, isPerson, name.Replace("''", "'"), referenceNo.Replace("''", "'"), taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress.Replace("''", "'"), corPostCode, corTown, corState, haveNominee, nomineeName.Replace("''", "'"), norTaxType,
                norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                norTelNo0, norTelNo1, norCorAddress.Replace("''", "'"), norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, typeOfPayment, isTaxExemption)) == 1;
        }

        /// <summary>
        /// Rewrites every person and buyer column of the row found by agreeId, personId and
        /// isSeller; OrderId and the keys stay unchanged. Values bind SET columns first and the
        /// three keys last, the order UpdateSql produces.
        /// </summary>
        public bool Update_Buyer(int agreeId, int personId, bool isSeller, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc, string typeOfPayment, bool isTaxExemption)
        {
            return Execute(null, NewCommand(UpdateSql("Personal", Concat(personColumns, buyerColumns), personKeyColumns),
                isPerson, name, referenceNo, taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress, corPostCode, corTown, corState, haveNominee, nomineeName, norTaxType,
                norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                norTelNo0, norTelNo1, norCorAddress, norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, typeOfPayment, isTaxExemption,
                agreeId, personId, isSeller)) == 1;
        }

        /// <summary>
        /// Seller mirror of Get_Buyer_PreviousOrderId: highest seller OrderId below curOrderId, 0
        /// when none.
        /// </summary>
        public int Get_Seller_PreviousOrderId(int agreeId, int curOrderId)
        {
            return GetInt("SELECT MAX(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ? AND OrderId < ?", agreeId, true, curOrderId);
        }

        /// <summary>
        /// Seller mirror of Get_Buyer_NextOrderId: lowest seller OrderId above curOrderId, 0 when
        /// none.
        /// </summary>
        public int Get_Seller_NextOrderId(int agreeId, int curOrderId)
        {
            return GetInt("SELECT MIN(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ? AND OrderId > ?", agreeId, true, curOrderId);
        }

        /// <summary>
        /// Sets one seller's OrderId; false when that seller row is missing or the update fails.
        /// </summary>
        public bool Update_Seller_OrderId(int agreeId, int personId, int orderId)
        {
            return Execute(null, NewCommand("UPDATE Personal SET OrderId = ? WHERE AgreeId = ? AND PersonId = ? AND IsSeller = ?", orderId, agreeId, personId, true)) == 1;
        }

        /// <summary>
        /// Changes only the IsTaxExemption flag of one seller; TaxExemptionId and TaxExemptionWord
        /// keep their stored values.
        /// </summary>
        public bool Update_Seller_IsTaxExemption(int agreeId, int personId, bool isTaxExemption)
        {
            return Execute(null, NewCommand("UPDATE Personal SET IsTaxExemption = ? WHERE AgreeId = ? AND PersonId = ? AND IsSeller = ?", isTaxExemption, agreeId, personId, true)) == 1;
        }

        /// <summary>
        /// SUM over no sellers is NULL, read as 0; SUM skips NULL values. Example: sellers with 60
        /// and 40 give 100.
        /// </summary>
        public decimal Get_Seller_SumofPortionOfDisposal(int agreeId)
        {
            object value = GetValue("SELECT SUM(PortionOfDisposal) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, true);
            return (value == DBNull.Value) ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Same reading as the disposal sum: 0 with no sellers, and sellers with 50 and 50 give
        /// 100.
        /// </summary>
        public decimal Get_Seller_SumofPortionOfOwnership(int agreeId)
        {
            object value = GetValue("SELECT SUM(PortionOfOwnership) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, true);
            return (value == DBNull.Value) ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// 0 when the agreement has no sellers.
        /// </summary>
        public int Get_Seller_MaxOrderId(int agreeId)
        {
            return GetInt("SELECT MAX(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, true);
        }

        /// <summary>
        /// 0 when the agreement has no sellers.
        /// </summary>
        public int Get_Seller_MinOrderId(int agreeId)
        {
            return GetInt("SELECT MIN(OrderId) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, true);
        }

        /// <summary>
        /// Highest PersonId among sellers only, 0 when there are none.
        /// </summary>
        public int Get_Seller_PersonMaxId(int agreeId)
        {
            return GetInt("SELECT MAX(PersonId) FROM Personal WHERE AgreeId = ? AND IsSeller = ?", agreeId, true);
        }

        /// <summary>
        /// All sellers of the agreement into the Seller table, ordered by OrderId, on the caller's
        /// connection or, with null, the instance's own.
        /// </summary>
        public DsAgreement GetRecord_Seller(int agreeId, OleDbConnection connection)
        {
            return Fill("Seller", connection, "SELECT * FROM Personal WHERE AgreeId = ? AND IsSeller = ? ORDER BY OrderId", agreeId, true);
        }

        /// <summary>
        /// Deletes the seller and the seller's shares of the acquisition costs, of the amounts
        /// received and of the withheld sums.
        /// </summary>
        public bool Delete_Seller(int agreeId, int personId)
        {
            // The three share tables go before the Personal row, whose delete alone decides the
            // result. Section21B is matched through SPersonId, the seller side of each pair.
            return Execute(null,
                NewCommand("DELETE FROM AcquisetionPerson WHERE AgreeId = ? AND PersonId = ?", agreeId, personId),
                NewCommand("DELETE FROM DisposalReceivedPerson WHERE AgreeId = ? AND PersonId = ?", agreeId, personId),
                NewCommand("DELETE FROM Section21B WHERE AgreeId = ? AND SPersonId = ?", agreeId, personId),
                NewCommand("DELETE FROM Personal WHERE AgreeId = ? AND PersonId = ? AND IsSeller = ?", agreeId, personId, true)) == 1;
        }

        /// <summary>
        /// frmSeller doubles single quotes in the name, reference no, addresses, nominee name and exemption words for a
        /// quoted literal; the values go in as parameters here, so they are undone.
        /// </summary>
        public bool AddNew_Seller(int agreeId, int personId, bool isSeller, int orderId, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc,
            bool isTaxExemption, int taxExemptionId, string taxExemptionWord, decimal unabsorbLosses, decimal taxRelief, bool claimInputTax, string gstRegisterNo)
        {
            // Values follow AgreeId, PersonId, IsSeller, OrderId, personColumns and sellerColumns
            // one to one. A null taxExemptionWord, like a null name or address, throws
            // NullReferenceException from Replace before Execute runs.
            return Execute(null, NewCommand(InsertSql("Personal", Concat(new string[] { "AgreeId", "PersonId", "IsSeller", "OrderId" }, personColumns, sellerColumns)),
                agreeId, personId, isSeller, orderId, isPerson, name.Replace("''", "'"), referenceNo.Replace("''", "'"), taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress.Replace("''", "'"), corPostCode, corTown, corState, haveNominee, nomineeName.Replace("''", "'"), norTaxType,
                norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                norTelNo0, norTelNo1, norCorAddress.Replace("''", "'"), norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc,
                isTaxExemption, taxExemptionId, taxExemptionWord.Replace("''", "'"), unabsorbLosses, taxRelief, claimInputTax, gstRegisterNo)) == 1;
        }

        /// <summary>
        /// Rewrites every person and seller column of the row keyed by agreeId, personId and
        /// isSeller, with the SET values first and the keys last; OrderId is untouched.
        /// </summary>
        public bool Update_Seller(int agreeId, int personId, bool isSeller, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc,
            bool isTaxExemption, int taxExemptionId, string taxExemptionWord, decimal unabsorbLosses, decimal taxRelief, bool claimInputTax, string gstRegisterNo)
        {
            return Execute(null, NewCommand(UpdateSql("Personal", Concat(personColumns, sellerColumns), personKeyColumns),
                isPerson, name, referenceNo, taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress, corPostCode, corTown, corState, haveNominee, nomineeName, norTaxType,
                norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                norTelNo0, norTelNo1, norCorAddress, norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc,
                isTaxExemption, taxExemptionId, taxExemptionWord, unabsorbLosses, taxRelief, claimInputTax, gstRegisterNo,
                agreeId, personId, isSeller)) == 1;
        }
        #endregion Personal: Buyer and Seller

        #region Section21B
        /// <summary>
        /// All seller and buyer pair rows of one property; the update and delete below key a row by
        /// AgreeId, PropertyId, SPersonId and BPersonId.
        /// </summary>
        public DsAgreement GetRecord_Section21B(int agreeId, int propertyId, OleDbConnection connection)
        {
            return Fill("Section21B", connection, "SELECT * FROM Section21B WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId);
        }

        /// <summary>
        /// Inserts one seller and buyer pair; the values bind in the column list's order. Any
        /// failure comes back as false, since Execute catches it.
        /// </summary>
        public bool AddNew_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, string receiptNo, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("INSERT INTO Section21B (AgreeId, PropertyId, SPersonId, BPersonId, Amt, ReceiptNo) VALUES (?, ?, ?, ?, ?, ?)",
                agreeId, propertyId, sPersonId, bPersonId, amt, receiptNo)) == 1;
        }

        /// <summary>
        /// Changes amount and receipt no of an existing pair only; false when the pair has no row,
        /// and no row is inserted.
        /// </summary>
        public bool Update_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, string receiptNo, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("UPDATE Section21B SET Amt = ?, ReceiptNo = ? WHERE AgreeId = ? AND PropertyId = ? AND SPersonId = ? AND BPersonId = ?",
                amt, receiptNo, agreeId, propertyId, sPersonId, bPersonId)) == 1;
        }

        /// <summary>
        /// As Update_Section21B but leaves ReceiptNo as stored.
        /// </summary>
        public bool Update_Section21B_AmtOnly(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("UPDATE Section21B SET Amt = ? WHERE AgreeId = ? AND PropertyId = ? AND SPersonId = ? AND BPersonId = ?",
                amt, agreeId, propertyId, sPersonId, bPersonId)) == 1;
        }

        /// <summary>
        /// false when the pair has no row or the delete fails.
        /// </summary>
        public bool Delete_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("DELETE FROM Section21B WHERE AgreeId = ? AND PropertyId = ? AND SPersonId = ? AND BPersonId = ?",
                agreeId, propertyId, sPersonId, bPersonId)) == 1;
        }

        /// <summary>
        /// Loads all of the agreement's Section21B rows only to count them.
        /// </summary>
        public bool Exist_Section21B_In_Agreement(int agreeId)
        {
            return Fill("Section21B", null, "SELECT * FROM Section21B WHERE AgreeId = ?", agreeId).Section21B.Count > 0;
        }
        #endregion Section21B

        #region Disposal and DisposalPerson (the rest are in DisposalPrices.cs)
        /// <summary>
        /// The agreed price is the TotalAmt of disposal line 1; 0 when the line is missing.
        /// </summary>
        public decimal Get_DisposalPrice(int agreeId, int propertyId)
        {
            // DisposalId 1 is bound as an int parameter; GetValue gives DBNull both for a missing
            // line and for a NULL TotalAmt, so either reads as 0.
            object value = GetValue("SELECT TotalAmt FROM Disposal WHERE AgreeId = ? AND PropertyId = ? AND DisposalId = ?", agreeId, propertyId, 1);
            return (value == DBNull.Value) ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Every buyer's share of every disposal line of the agreement, with the line description
        /// and the buyer's name, into "DisposalPersonRpt".
        /// </summary>
        public DsAgreement GetRecord_DisposalPersonRpt(int agreeId)
        {
            // Personal is joined on AgreeId and PersonId only, and IsSeller = false in the WHERE
            // keeps the buyer row, because PersonId alone does not tell a buyer from a seller. The
            // inner joins drop share rows whose line or buyer has no row. Rows come out by
            // property, line, then buyer OrderId.
            return Fill("DisposalPersonRpt", null, "SELECT DisposalPerson.AgreeId, DisposalPerson.PropertyId, DisposalPerson.DisposalId, Disposal.DisposalDesc, DisposalPerson.PersonId, Personal.[Name], DisposalPerson.Amt"
                + " FROM (DisposalPerson INNER JOIN Disposal ON (DisposalPerson.AgreeId = Disposal.AgreeId AND DisposalPerson.PropertyId = Disposal.PropertyId AND DisposalPerson.DisposalId = Disposal.DisposalId))"
                + " INNER JOIN Personal ON (DisposalPerson.AgreeId = Personal.AgreeId AND DisposalPerson.PersonId = Personal.PersonId)"
                + " WHERE DisposalPerson.AgreeId = ? AND Personal.IsSeller = ? ORDER BY DisposalPerson.PropertyId, DisposalPerson.DisposalId, Personal.OrderId", agreeId, false);
        }

        /// <summary>
        /// Loads the matching share row only to test that it exists, on the caller's connection or
        /// the instance's own.
        /// </summary>
        public bool Exist_DisposalPerson(int agreeId, int propertyId, int disposalId, int personId, OleDbConnection connection)
        {
            return Fill("DisposalPerson", connection, "SELECT * FROM DisposalPerson WHERE AgreeId = ? AND PropertyId = ? AND DisposalId = ? AND PersonId = ?",
                agreeId, propertyId, disposalId, personId).DisposalPerson.Count > 0;
        }

        /// <summary>
        /// All buyer shares of one property's disposal lines, in no set order since there is no
        /// ORDER BY.
        /// </summary>
        public DsAgreement GetRecord_DisposalPerson(int agreeId, int propertyId, OleDbConnection connection)
        {
            return Fill("DisposalPerson", connection, "SELECT * FROM DisposalPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId);
        }
        #endregion Disposal and DisposalPerson (the rest are in DisposalPrices.cs)

        #region Acquisetion and AcquisetionPerson
        /// <summary>
        /// true when any property of the agreement has an acquisition line.
        /// </summary>
        public bool Exist_Acquisetion_In_Agreement(int agreeId)
        {
            return Fill("Acquisetion", null, "SELECT * FROM Acquisetion WHERE AgreeId = ?", agreeId).Acquisetion.Count > 0;
        }

        /// <summary>
        /// true when this property has an acquisition line; can run on the caller's open
        /// connection.
        /// </summary>
        public bool Exist_Acquisetion_In_Property(int agreeId, int propertyId, OleDbConnection connection)
        {
            return Fill("Acquisetion", connection, "SELECT * FROM Acquisetion WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId).Acquisetion.Count > 0;
        }

        /// <summary>
        /// Writes the line total only; the AcquisetionPerson rows of that line keep their amounts.
        /// false when the line is missing.
        /// </summary>
        public bool Update_Acquisetion_TotalAmt(int agreeId, int propertyId, int AcquisetionId, decimal totalAmt, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("UPDATE Acquisetion SET TotalAmt = ? WHERE AgreeId = ? AND PropertyId = ? AND AcquisetionId = ?",
                totalAmt, agreeId, propertyId, AcquisetionId)) == 1;
        }

        /// <summary>
        /// Highest acquisition line id of the property, 0 when it has none.
        /// </summary>
        public int Get_AcquisetionMaxId(int agreeId, int propertyId)
        {
            return GetInt("SELECT MAX(AcquisetionId) FROM Acquisetion WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId);
        }

        /// <summary>
        /// "" when the line is missing or its description is NULL.
        /// </summary>
        public String Get_Acquisetion_Desc(int agreeId, int propertyId, int acquisetionId)
        {
            object value = GetValue("SELECT AcquisetionDesc FROM Acquisetion WHERE AgreeId = ? AND PropertyId = ? AND AcquisetionId = ?", agreeId, propertyId, acquisetionId);
            return (value == DBNull.Value) ? "" : Convert.ToString(value);
        }

        /// <summary>
        /// The property's acquisition lines in AcquisetionId order.
        /// </summary>
        public DsAgreement GetRecord_Acquisetion(int agreeId, int propertyId, OleDbConnection connection)
        {
            return Fill("Acquisetion", connection, "SELECT * FROM Acquisetion WHERE AgreeId = ? AND PropertyId = ? ORDER BY AcquisetionId", agreeId, propertyId);
        }

        /// <summary>
        /// frmAcquisetionPrice doubles single quotes in the description for a quoted literal; the values go in as parameters here, so they are undone.
        /// </summary>
        public bool AddNew_Acquisetion(int agreeId, int propertyId, int AcquisetionId, string AcquisetionDesc, decimal totalAmt, OleDbConnection connection)
        {
            // Values follow the column list in order; a null AcquisetionDesc throws
            // NullReferenceException from Replace before Execute runs.
            return Execute(connection, NewCommand("INSERT INTO Acquisetion (AgreeId, PropertyId, AcquisetionId, AcquisetionDesc, TotalAmt) VALUES (?, ?, ?, ?, ?)",
                agreeId, propertyId, AcquisetionId, AcquisetionDesc.Replace("''", "'"), totalAmt)) == 1;
        }

        /// <summary>
        /// Every seller's share of every acquisition line of the agreement, with the line
        /// description and the seller's name, into "AcquisetionPersonRpt".
        /// </summary>
        public DsAgreement GetRecord_AcquisetionPersonRpt(int agreeId)
        {
            // Same shape as GetRecord_DisposalPersonRpt, but IsSeller = true keeps the seller row
            // of each PersonId.
            return Fill("AcquisetionPersonRpt", null, "SELECT AcquisetionPerson.AgreeId, AcquisetionPerson.PropertyId, AcquisetionPerson.AcquisetionId, Acquisetion.AcquisetionDesc, AcquisetionPerson.PersonId, Personal.[Name], AcquisetionPerson.Amt"
                + " FROM (AcquisetionPerson INNER JOIN Acquisetion ON (AcquisetionPerson.AgreeId = Acquisetion.AgreeId AND AcquisetionPerson.PropertyId = Acquisetion.PropertyId AND AcquisetionPerson.AcquisetionId = Acquisetion.AcquisetionId))"
                + " INNER JOIN Personal ON (AcquisetionPerson.AgreeId = Personal.AgreeId AND AcquisetionPerson.PersonId = Personal.PersonId)"
                + " WHERE AcquisetionPerson.AgreeId = ? AND Personal.IsSeller = ? ORDER BY AcquisetionPerson.PropertyId, AcquisetionPerson.AcquisetionId, Personal.OrderId", agreeId, true);
        }

        /// <summary>
        /// Tests one seller's share of one acquisition line, on the caller's connection or the
        /// instance's own.
        /// </summary>
        public bool Exist_AcquisetionPerson(int agreeId, int propertyId, int AcquisetionId, int personId, OleDbConnection connection)
        {
            return Fill("AcquisetionPerson", connection, "SELECT * FROM AcquisetionPerson WHERE AgreeId = ? AND PropertyId = ? AND AcquisetionId = ? AND PersonId = ?",
                agreeId, propertyId, AcquisetionId, personId).AcquisetionPerson.Count > 0;
        }

        /// <summary>
        /// Updates an existing share only; false when the share row is missing, and no row is
        /// inserted.
        /// </summary>
        public bool Update_AcquisetionPerson_Amt(int agreeId, int propertyId, int AcquisetionId, int personId, decimal amt, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("UPDATE AcquisetionPerson SET Amt = ? WHERE AgreeId = ? AND PropertyId = ? AND AcquisetionId = ? AND PersonId = ?",
                amt, agreeId, propertyId, AcquisetionId, personId)) == 1;
        }

        /// <summary>
        /// Deletes the acquisition lines of the property and their per-person rows, as
        /// Delete_All_Disposal does; true however many lines went.
        /// </summary>
        public bool Delete_All_Acquisetion(int agreeId, int propertyId, OleDbConnection connection)
        {
            // Per-person rows are deleted before their lines. With >= 0 the result is true
            // whenever both commands ran, including a count of 0 when the property had no lines,
            // and false only when Execute returned -1.
            return Execute(connection,
                NewCommand("DELETE FROM AcquisetionPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM Acquisetion WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId)) >= 0;
        }

        /// <summary>
        /// Clears the property's acquisition shares but keeps its lines; always on the instance's
        /// own connection, so it does not join a caller's batch.
        /// </summary>
        public bool Delete_All_AcquisetionPerson(int agreeId, int propertyId)
        {
            return Execute(null, NewCommand("DELETE FROM AcquisetionPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId)) >= 0;
        }

        /// <summary>
        /// All acquisition shares of one property, on the caller's connection or, with null, the
        /// instance's own.
        /// </summary>
        public DsAgreement GetRecord_AcquisetionPerson(int agreeId, int propertyId, OleDbConnection connection)
        {
            return Fill("AcquisetionPerson", connection, "SELECT * FROM AcquisetionPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId);
        }

        /// <summary>
        /// One seller's acquisition shares of one property, always on the instance's own
        /// connection.
        /// </summary>
        public DsAgreement GetRecord_AcquisetionPerson(int agreeId, int propertyId, int personId)
        {
            return Fill("AcquisetionPerson", null, "SELECT * FROM AcquisetionPerson WHERE AgreeId = ? AND PropertyId = ? AND PersonId = ?", agreeId, propertyId, personId);
        }

        /// <summary>
        /// Inserts one seller's share of one acquisition line; any failure becomes false.
        /// </summary>
        public bool AddNew_AcquisetionPerson(int agreeId, int propertyId, int AcquisetionId, int personId, decimal amt, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("INSERT INTO AcquisetionPerson (AgreeId, PropertyId, AcquisetionId, PersonId, Amt) VALUES (?, ?, ?, ?, ?)",
                agreeId, propertyId, AcquisetionId, personId, amt)) == 1;
        }
        #endregion Acquisetion and AcquisetionPerson

        #region Agreement
        /// <summary>
        /// false when the agreement does not exist.
        /// </summary>
        public bool Get_Agreement_IsCompleted(int agreeId)
        {
            // GetValue gives DBNull for a NULL IsCompleted as well as for a missing agreement, so
            // both read as false.
            object value = GetValue("SELECT IsCompleted FROM Agreement WHERE AgreeId = ?", agreeId);
            return (value == DBNull.Value) ? false : Convert.ToBoolean(value);
        }

        /// <summary>
        /// Missing agreement or NULL flag reads as false, as in Get_Agreement_IsCompleted.
        /// </summary>
        public bool GetAgreement_IsEditedBuyer(int agreeId)
        {
            object value = GetValue("SELECT IsEditedBuyer FROM Agreement WHERE AgreeId = ?", agreeId);
            return (value == DBNull.Value) ? false : Convert.ToBoolean(value);
        }

        /// <summary>
        /// Missing agreement or NULL flag reads as false.
        /// </summary>
        public bool GetAgreement_IsEditedSeller(int agreeId)
        {
            object value = GetValue("SELECT IsEditedSeller FROM Agreement WHERE AgreeId = ?", agreeId);
            return (value == DBNull.Value) ? false : Convert.ToBoolean(value);
        }

        /// <summary>
        /// Sets TrackId without checking the old value, unlike Update_Agreement.
        /// </summary>
        public bool Update_Agreement_TrackId(int agreeId, string trackId)
        {
            return Execute(null, NewCommand("UPDATE Agreement SET TrackId = ? WHERE AgreeId = ?", trackId, agreeId)) == 1;
        }

        /// <summary>
        /// false when the agreement is missing or the update fails.
        /// </summary>
        public bool Update_Agreement_IsCompleted(int agreeId, bool isCompleted)
        {
            return Execute(null, NewCommand("UPDATE Agreement SET IsCompleted = ? WHERE AgreeId = ?", isCompleted, agreeId)) == 1;
        }

        /// <summary>
        /// false when the agreement is missing or the update fails.
        /// </summary>
        public bool Update_Agreement_IsEditedBuyer(int agreeId, bool isEdited)
        {
            return Execute(null, NewCommand("UPDATE Agreement SET IsEditedBuyer = ? WHERE AgreeId = ?", isEdited, agreeId)) == 1;
        }

        /// <summary>
        /// false when the agreement is missing or the update fails.
        /// </summary>
        public bool Update_Agreement_IsEditedSeller(int agreeId, bool isEdited)
        {
            return Execute(null, NewCommand("UPDATE Agreement SET IsEditedSeller = ? WHERE AgreeId = ?", isEdited, agreeId)) == 1;
        }

        /// <summary>
        /// "" when the agreement is missing or TrackId is NULL.
        /// </summary>
        public String GetAgreement_TrackId(int agreeId)
        {
            object value = GetValue("SELECT TrackId FROM Agreement WHERE AgreeId = ?", agreeId);
            return (value == DBNull.Value) ? "" : Convert.ToString(value);
        }

        /// <summary>
        /// Exact match on AgreementNo; loads the rows only to count them.
        /// </summary>
        public bool Exist_AgreementNo(String agreementNo)
        {
            return Fill("Agreement", null, "SELECT * FROM Agreement WHERE AgreementNo = ?", agreementNo).Agreement.Count > 0;
        }

        /// <summary>
        /// AgreeId is given by the database; 0 when the number is not found.
        /// </summary>
        public int GetAgreeId(String agreementNo)
        {
            // AgreementNo is matched exactly, and MAX yields the highest AgreeId if the number
            // occurs on more than one row.
            return GetInt("SELECT MAX(AgreeId) FROM Agreement WHERE AgreementNo = ?", agreementNo);
        }

        /// <summary>
        /// Agreements whose number contains agreementNo, into "Agreement". statusId: 0 all,
        /// 1 not completed, 2 completed.
        /// </summary>
        public DsAgreement Search_AgreementNo(string agreementNo, int statusId)
        {
            // Contains-match through Like, so "12" also finds a number such as "A-12/3"; a null
            // agreementNo becomes "%%" and lists every agreement with a number.
            string queryString = "SELECT * FROM Agreement WHERE AgreementNo LIKE ?";
            // Any other statusId, such as 0 or 5, falls through to the unfiltered query.
            if (statusId == 1 || statusId == 2)
            {
                // statusId == 2 is the bool bound to IsCompleted: 2 binds true for completed and 1
                // binds false.
                return Fill("Agreement", null, queryString + " AND IsCompleted = ? ORDER BY AgreementNo", Like(agreementNo), statusId == 2);
            }
            return Fill("Agreement", null, queryString + " ORDER BY AgreementNo", Like(agreementNo));
        }

        /// <summary>
        /// Agreements with a property whose lot no and title contain the given text, with that
        /// property's LotNo, Title and RealPropertyCompName, into "Agreement".
        /// </summary>
        public DsAgreement Search_Agreement_By_Property(string lotNo, string title)
        {
            // One row per matching property, so an agreement with two matching properties appears
            // twice, and agreements without a property are left out by the inner join. Both
            // patterns must match; empty text matches any non-NULL value, but a NULL LotNo or
            // Title never matches.
            return Fill("Agreement", null, "SELECT Agreement.*, Property.LotNo, Property.Title, Property.RealPropertyCompName"
                + " FROM Agreement INNER JOIN Property ON Agreement.AgreeId = Property.AgreeId"
                + " WHERE Property.LotNo LIKE ? AND Property.Title LIKE ? ORDER BY Agreement.AgreementNo", Like(lotNo), Like(title));
        }

        /// <summary>
        /// Agreements with a buyer or seller whose name, reference no and card no contain the given
        /// text, with that person's Name, ReferenceNo and CardNo, into "Agreement". The facade
        /// doubles single quotes in name for a quoted literal; the value goes in as a parameter
        /// here, so they are undone.
        /// </summary>
        public DsAgreement Search_Agreement_By_Personal(string name, string referenceNo, string cardNo)
        {
            // No IsSeller filter, so buyers and sellers are searched alike, one row per matching
            // person. A null name throws NullReferenceException from Replace before Fill runs.
            return Fill("Agreement", null, "SELECT Agreement.*, Personal.[Name], Personal.ReferenceNo, Personal.CardNo"
                + " FROM Agreement INNER JOIN Personal ON Agreement.AgreeId = Personal.AgreeId"
                + " WHERE Personal.[Name] LIKE ? AND Personal.ReferenceNo LIKE ? AND Personal.CardNo LIKE ? ORDER BY Agreement.AgreementNo",
                Like(name.Replace("''", "'")), Like(referenceNo), Like(cardNo));
        }

        /// <summary>
        /// The one agreement row, or an empty Agreement table when the id is missing.
        /// </summary>
        public DsAgreement GetRecord_Agreement(int agreeId)
        {
            return Fill("Agreement", null, "SELECT * FROM Agreement WHERE AgreeId = ?", agreeId);
        }

        public bool AddNew_Agreement(String agreementNo, DateTime agreementDate, String trackId)
        {
            // AgreeId is left out of the column list, and the three flags start false.
            return Execute(null, NewCommand("INSERT INTO Agreement (AgreementNo, AgreeDate, TrackId, IsCompleted, IsEditedBuyer, IsEditedSeller) VALUES (?, ?, ?, ?, ?, ?)",
                agreementNo, agreementDate, trackId, false, false, false)) == 1;
        }

        /// <summary>
        /// Deletes the agreement with everything under it.
        /// </summary>
        public bool Delete_Agreement(int agreeId)
        {
            // Child tables go first, each per-person table before its line table, and the
            // Agreement row last. The result reflects only that last delete, so it is true when
            // the agreement row existed and every earlier command ran; Execute stops at the first
            // command that fails and returns false.
            return Execute(null,
                NewCommand("DELETE FROM DisposalReceivedPerson WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM DisposalReceived WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM AcquisetionPerson WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM Acquisetion WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM DisposalPerson WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM Disposal WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM Section21B WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM Property WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM Personal WHERE AgreeId = ?", agreeId),
                NewCommand("DELETE FROM Agreement WHERE AgreeId = ?", agreeId)) == 1;
        }

        /// <summary>
        /// Optimistic concurrency: the row changes only while it still holds trackId, and then
        /// gets newTrackId.
        /// </summary>
        public bool Update_Agreement(int agreeId, String agreementNo, DateTime agreeDate, String trackId, String newTrackId)
        {
            // Example: with TrackId "A" stored, a call with trackId "A" and newTrackId "B" changes
            // one row and returns true. A second caller still holding "A" then matches no row and
            // gets false, and must reload first.
            return Execute(null, NewCommand("UPDATE Agreement SET AgreementNo = ?, AgreeDate = ?, TrackId = ? WHERE AgreeId = ? AND TrackId = ?",
                agreementNo, agreeDate, newTrackId, agreeId, trackId)) == 1;
        }
        #endregion Agreement

        #region Search Person
        /// <summary>
        /// Distinct name, reference no and card no of the persons whose name contains name, into
        /// "Personal" (the picker; GetRecord_Personal then reads the whole row).
        /// </summary>
        public DsAgreement Search_Person(string name, bool isPerson)
        {
            // DISTINCT over the three columns, so a person entered on several agreements is listed
            // once when name, reference no and card no are identical, while a differing card no
            // gives a separate row. Only rows whose IsPerson equals isPerson are kept.
            return Fill("Personal", null, "SELECT DISTINCT [Name], ReferenceNo, CardNo FROM Personal WHERE [Name] LIKE ? AND IsPerson = ? ORDER BY [Name]", Like(name), isPerson);
        }

        /// <summary>
        /// As the overload above, without the IsPerson filter.
        /// </summary>
        public DsAgreement Search_Person(string name)
        {
            return Fill("Personal", null, "SELECT DISTINCT [Name], ReferenceNo, CardNo FROM Personal WHERE [Name] LIKE ? ORDER BY [Name]", Like(name));
        }
        #endregion Search Person

        #region Property
        /// <summary>
        /// Column order matches the parameters of AddNew_Property and both Update_Property
        /// overloads after the keys; the insert puts AgreeId and PropertyId before these columns,
        /// the update binds them after.
        /// </summary>
        private static readonly string[] propertyColumns = {
            "RealPropertyCompName", "LotNo", "IsShare", "Title", "IsLot", "LotArea", "LotAreaDesc",
            "SectionId", "SectionDesc", "Mukim", "District", "PropertyState", "StatusId", "OtherStatus", "Address", "PostCode",
            "Town", "State", "ConstructionDate", "TypeOfBuilding", "IssuedShare", "MarketValue", "RPCDate", "ValueOfPropertyShare",
            "TangibleAsset", "DisposalDate", "IsResidential", "IsOwnOccupied", "IsRentOut", "IsOwnOccupiedB4Disposal" };

        /// <summary>
        /// true when any property of the agreement has IsAutoSection21B set; the rows are loaded
        /// only to count them.
        /// </summary>
        public bool GetProperty_HaveUseAutoSection21B(int agreeId)
        {
            return Fill("Property", null, "SELECT * FROM Property WHERE AgreeId = ? AND IsAutoSection21B = ?", agreeId, true).Property.Count > 0;
        }

        /// <summary>
        /// true when any property of the agreement has IsAutoAportionDisposal set.
        /// </summary>
        public bool GetProperty_HaveUseAutoAPortionDisposal(int agreeId)
        {
            return Fill("Property", null, "SELECT * FROM Property WHERE AgreeId = ? AND IsAutoAportionDisposal = ?", agreeId, true).Property.Count > 0;
        }

        /// <summary>
        /// true when any property of the agreement has IsAutoAportionAcquisetion set.
        /// </summary>
        public bool GetProperty_HaveUseAutoAPortionAcquisetion(int agreeId)
        {
            return Fill("Property", null, "SELECT * FROM Property WHERE AgreeId = ? AND IsAutoAportionAcquisetion = ?", agreeId, true).Property.Count > 0;
        }

        /// <summary>
        /// The one property row, or an empty Property table when it is missing.
        /// </summary>
        public DsAgreement Get_Property(int agreeId, int propertyId)
        {
            return Fill("Property", null, "SELECT * FROM Property WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId);
        }

        /// <summary>
        /// frmProperty doubles single quotes in the lot no and title for a quoted literal; the values go in as parameters here, so they are undone.
        /// </summary>
        public bool AddNew_Property(int agreeId, int propertyId, string realPropertyCompName, string lotNo, bool isShare, string title, bool isLot, decimal lotArea, string lotAreaDesc,
            int sectionId, string sectionDesc, string mukim, string district, string propertyState, int statusId, string otherStatus, string address, string postCode,
            string town, string state, DateTime constructionDate, string typeOfBuilding, decimal issuedShare, decimal marketValue, DateTime rpcDate, decimal valueOfPropertyShare,
            decimal tangibleAsset, DateTime disposalDate, bool isResidential, bool isOwnOccupied, bool isRentOut, bool isOwnOccupiedB4Disposal)
        {
            // Values follow AgreeId, PropertyId and then propertyColumns. A null lotNo or title
            // throws NullReferenceException from Replace before Execute runs.
            return Execute(null, NewCommand(InsertSql("Property", Concat(new string[] { "AgreeId", "PropertyId" }, propertyColumns)),
                agreeId, propertyId, realPropertyCompName, lotNo.Replace("''", "'"), isShare, title.Replace("''", "'"), isLot, lotArea, lotAreaDesc,
                sectionId, sectionDesc, mukim, district, propertyState, statusId, otherStatus, address, postCode,
                town, state, constructionDate, typeOfBuilding, issuedShare, marketValue, rpcDate, valueOfPropertyShare,
                tangibleAsset, disposalDate, isResidential, isOwnOccupied, isRentOut, isOwnOccupiedB4Disposal)) == 1;
        }

        /// <summary>
        /// All properties of an agreement share one disposal date, so this sets it on every one
        /// of them; true when at least one row changed.
        /// </summary>
        public bool Update_Property(int agreeId, DateTime disposalDate)
        {
            // false when the agreement has no properties; an error gives -1 from Execute, which is
            // not above 0, so it is false as well.
            return Execute(null, NewCommand("UPDATE Property SET DisposalDate = ? WHERE AgreeId = ?", disposalDate, agreeId)) > 0;
        }

        public bool Update_Property(int agreeId, int propertyId, string realPropertyCompName, string lotNo, bool isShare, string title, bool isLot, decimal lotArea, string lotAreaDesc,
            int sectionId, string sectionDesc, string mukim, string district, string propertyState, int statusId, string otherStatus, string address, string postCode,
            string town, string state, DateTime constructionDate, string typeOfBuilding, decimal issuedShare, decimal marketValue, DateTime rpcDate, decimal valueOfPropertyShare,
            decimal tangibleAsset, DateTime disposalDate, bool isResidential, bool isOwnOccupied, bool isRentOut, bool isOwnOccupiedB4Disposal)
        {
            // Rewrites every column in propertyColumns, DisposalDate included, for this one
            // property, with the keys bound last.
            return Execute(null, NewCommand(UpdateSql("Property", propertyColumns, new string[] { "AgreeId", "PropertyId" }),
                realPropertyCompName, lotNo, isShare, title, isLot, lotArea, lotAreaDesc,
                sectionId, sectionDesc, mukim, district, propertyState, statusId, otherStatus, address, postCode,
                town, state, constructionDate, typeOfBuilding, issuedShare, marketValue, rpcDate, valueOfPropertyShare,
                tangibleAsset, disposalDate, isResidential, isOwnOccupied, isRentOut, isOwnOccupiedB4Disposal,
                agreeId, propertyId)) == 1;
        }

        /// <summary>
        /// Writes only Section21BAmt; false when the property is missing.
        /// </summary>
        public bool Update_Property_Section21BAmt(int agreeId, int propertyId, decimal section21BAmt, OleDbConnection connection)
        {
            return Execute(connection, NewCommand("UPDATE Property SET Section21BAmt = ? WHERE AgreeId = ? AND PropertyId = ?", section21BAmt, agreeId, propertyId)) == 1;
        }

        public bool Update_Property_Section21BInfo(int agreeId, int propertyId, decimal systemPercent, DateTime section21BDate, decimal cashPaymentAmt, decimal section21BAmt,
            bool isAutoSection21B, bool section21BShowInForm, OleDbConnection connection)
        {
            // Writes the six Section21B settings in one statement, bound in SET order and then
            // AgreeId and PropertyId.
            return Execute(connection, NewCommand("UPDATE Property SET SystemPercent = ?, Section21BDate = ?, CashPaymentAmt = ?, Section21BAmt = ?, IsAutoSection21B = ?, Section21BShowInForm = ? WHERE AgreeId = ? AND PropertyId = ?",
                systemPercent, section21BDate, cashPaymentAmt, section21BAmt, isAutoSection21B, section21BShowInForm, agreeId, propertyId)) == 1;
        }

        public bool Update_Property_PrintDate(int agreeId, int propertyId, DateTime printDate)
        {
            // Writes PrintDate on the instance's own connection; false when the property is
            // missing.
            return Execute(null, NewCommand("UPDATE Property SET PrintDate = ? WHERE AgreeId = ? AND PropertyId = ?", printDate, agreeId, propertyId)) == 1;
        }

        public bool Update_Property_IsAutoAportionDisposal(int agreeId, int propertyId, bool isAutoAportionDisposal, OleDbConnection connection)
        {
            // Sets one flag of one property; false when the property is missing.
            return Execute(connection, NewCommand("UPDATE Property SET IsAutoAportionDisposal = ? WHERE AgreeId = ? AND PropertyId = ?", isAutoAportionDisposal, agreeId, propertyId)) == 1;
        }

        public bool Update_Property_IsAutoSection21B(int agreeId, int propertyId, bool isAutoSection21B, OleDbConnection connection)
        {
            // Sets one flag of one property; false when the property is missing.
            return Execute(connection, NewCommand("UPDATE Property SET IsAutoSection21B = ? WHERE AgreeId = ? AND PropertyId = ?", isAutoSection21B, agreeId, propertyId)) == 1;
        }

        public bool Update_Property_IsAutoAportionAcquisetion(int agreeId, int propertyId, bool isAutoAportionAcquisetion, OleDbConnection connection)
        {
            // Sets one flag of one property; false when the property is missing.
            return Execute(connection, NewCommand("UPDATE Property SET IsAutoAportionAcquisetion = ? WHERE AgreeId = ? AND PropertyId = ?", isAutoAportionAcquisetion, agreeId, propertyId)) == 1;
        }

        public int Get_PropertyMaxId(int agreeId)
        {
            // Highest PropertyId of the agreement, 0 when it has none.
            return GetInt("SELECT MAX(PropertyId) FROM Property WHERE AgreeId = ?", agreeId);
        }

        /// <summary>
        /// Deletes the property with its price lines, their per-person rows and its withheld sums.
        /// </summary>
        public bool Delete_Property(int agreeId, int propertyId)
        {
            // Same child-before-parent order as Delete_Agreement, narrowed to one property, with
            // the Property row last deciding the result; Personal rows are left, as they are
            // matched by agreement, not by property.
            return Execute(null,
                NewCommand("DELETE FROM DisposalReceivedPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM DisposalReceived WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM AcquisetionPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM Acquisetion WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM DisposalPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM Disposal WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM Section21B WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM Property WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId)) == 1;
        }

        public DsAgreement GetRecord_Property(int agreeId, OleDbConnection connection)
        {
            // The agreement's properties in PropertyId order, on the caller's connection or the
            // instance's own.
            return Fill("Property", connection, "SELECT * FROM Property WHERE AgreeId = ? ORDER BY PropertyId", agreeId);
        }

        /// <summary>
        /// The properties of one kind (shares or titles) with PropertyName, the company name for a
        /// share and the title otherwise, into "Property2".
        /// </summary>
        public DsAgreement GetRecord_Property_for_Pricing(int agreeId, bool isShare)
        {
            // Only two fixed texts can enter the SQL. Example: isShare true gives "SELECT
            // Property.*, RealPropertyCompName AS PropertyName FROM Property ..." with IsShare
            // bound as true.
            return Fill("Property2", null, "SELECT Property.*, " + (isShare ? "RealPropertyCompName" : "Title") + " AS PropertyName FROM Property WHERE AgreeId = ? AND IsShare = ? ORDER BY PropertyId", agreeId, isShare);
        }
        #endregion Property

        #region DisposalReceived and DisposalReceivedPerson
        public bool Exist_DisposalReceived_In_Agreement(int agreeId)
        {
            // true when any property of the agreement has a received-amount line.
            return Fill("DisposalReceived", null, "SELECT * FROM DisposalReceived WHERE AgreeId = ?", agreeId).DisposalReceived.Count > 0;
        }

        public bool Exist_DisposalReceived_In_Property(int agreeId, int propertyId, OleDbConnection connection)
        {
            // true when this property has a received-amount line; can run on the caller's open
            // connection.
            return Fill("DisposalReceived", connection, "SELECT * FROM DisposalReceived WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId).DisposalReceived.Count > 0;
        }

        public bool Update_DisposalReceived_TotalAmt(int agreeId, int propertyId, int disposalRId, decimal totalAmt, OleDbConnection connection)
        {
            // Writes the line total only; the DisposalReceivedPerson rows keep their amounts.
            // false when the line is missing.
            return Execute(connection, NewCommand("UPDATE DisposalReceived SET TotalAmt = ? WHERE AgreeId = ? AND PropertyId = ? AND DisposalRId = ?",
                totalAmt, agreeId, propertyId, disposalRId)) == 1;
        }

        public int Get_DisposalReceivedMaxId(int agreeId, int propertyId)
        {
            // Highest received-amount line id of the property, 0 when it has none.
            return GetInt("SELECT MAX(DisposalRId) FROM DisposalReceived WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId);
        }

        public DsAgreement GetRecord_DisposalReceived(int agreeId, int propertyId, OleDbConnection connection)
        {
            // The property's received-amount lines in DisposalRId order.
            return Fill("DisposalReceived", connection, "SELECT * FROM DisposalReceived WHERE AgreeId = ? AND PropertyId = ? ORDER BY DisposalRId", agreeId, propertyId);
        }

        /// <summary>
        /// frmAcquisetionPrice doubles single quotes in the description for a quoted literal; the values go in as parameters here, so they are undone.
        /// </summary>
        public bool AddNew_DisposalReceived(int agreeId, int propertyId, int disposalRId, string disposalRDesc, decimal totalAmt, OleDbConnection connection)
        {
            // A null disposalRDesc throws NullReferenceException from Replace before Execute runs.
            return Execute(connection, NewCommand("INSERT INTO DisposalReceived (AgreeId, PropertyId, DisposalRId, DisposalRDesc, TotalAmt) VALUES (?, ?, ?, ?, ?)",
                agreeId, propertyId, disposalRId, disposalRDesc.Replace("''", "'"), totalAmt)) == 1;
        }

        /// <summary>
        /// Deletes the received-amount lines of the property and their per-person rows, as
        /// Delete_All_Disposal does; true however many lines went.
        /// </summary>
        public bool Delete_All_DisposalReceived(int agreeId, int propertyId, OleDbConnection connection)
        {
            // Per-person rows go before their lines; >= 0 is true when both commands ran, even
            // with nothing to delete, and false only on -1.
            return Execute(connection,
                NewCommand("DELETE FROM DisposalReceivedPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId),
                NewCommand("DELETE FROM DisposalReceived WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId)) >= 0;
        }

        public bool Exist_DisposalReceivedPerson(int agreeId, int propertyId, int disposalRId, int personId, OleDbConnection connection)
        {
            // Tests one seller's share of one received-amount line, on the caller's connection or
            // the instance's own.
            return Fill("DisposalReceivedPerson", connection, "SELECT * FROM DisposalReceivedPerson WHERE AgreeId = ? AND PropertyId = ? AND DisposalRId = ? AND PersonId = ?",
                agreeId, propertyId, disposalRId, personId).DisposalReceivedPerson.Count > 0;
        }

        public bool Update_DisposalReceivedPerson_Amt(int agreeId, int propertyId, int disposalRId, int personId, decimal amt, OleDbConnection connection)
        {
            // Updates an existing share only; false when the share row is missing.
            return Execute(connection, NewCommand("UPDATE DisposalReceivedPerson SET Amt = ? WHERE AgreeId = ? AND PropertyId = ? AND DisposalRId = ? AND PersonId = ?",
                amt, agreeId, propertyId, disposalRId, personId)) == 1;
        }

        public bool Delete_All_DisposalReceivedPerson(int agreeId, int propertyId)
        {
            // Clears the property's received-amount shares but keeps the lines; always on the
            // instance's own connection.
            return Execute(null, NewCommand("DELETE FROM DisposalReceivedPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId)) >= 0;
        }

        public DsAgreement GetRecord_DisposalReceivedPerson(int agreeId, int propertyId, OleDbConnection connection)
        {
            // All received-amount shares of one property, on the caller's connection or the
            // instance's own.
            return Fill("DisposalReceivedPerson", connection, "SELECT * FROM DisposalReceivedPerson WHERE AgreeId = ? AND PropertyId = ?", agreeId, propertyId);
        }

        public bool AddNew_DisposalReceivedPerson(int agreeId, int propertyId, int disposalRId, int personId, decimal amt, OleDbConnection connection)
        {
            // Inserts one share of one received-amount line; any failure becomes false.
            return Execute(connection, NewCommand("INSERT INTO DisposalReceivedPerson (AgreeId, PropertyId, DisposalRId, PersonId, Amt) VALUES (?, ?, ?, ?, ?)",
                agreeId, propertyId, disposalRId, personId, amt)) == 1;
        }
        #endregion DisposalReceived and DisposalReceivedPerson

        #region Command helpers
        /// <summary>
        /// A command with one positional parameter per value, typed from the value. A null string
        /// is stored as "" and DateTime.MinValue as NULL.
        /// </summary>
        private static OleDbCommand NewCommand(string queryString, params object[] values)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = queryString;
            cmd.CommandType = CommandType.Text;
            for (int i = 0; i < values.Length; i++)
            {
                // Null becomes "" before typing, so it is bound as a VarChar empty string, never
                // as NULL.
                object value = values[i] ?? "";
                // Values other than int, bool, decimal and DateTime, such as long or double, fall
                // through and are bound as VarChar.
                OleDbType type = OleDbType.VarChar;
                if (value is int) type = OleDbType.Integer;
                else if (value is bool) type = OleDbType.Boolean;
                else if (value is decimal) type = OleDbType.Decimal;
                else if (value is DateTime)
                {
                    type = OleDbType.Date;
                    // The date part is compared, so any time on DateTime.MinValue's day becomes
                    // NULL, not only midnight; the parameter keeps type Date.
                    if (((DateTime)value).Date == DateTime.MinValue) value = DBNull.Value;
                }
                // OleDb binds ? marks by position, so the @p names are only labels, and the order
                // of values must match the order of the ? marks.
                cmd.Parameters.Add("@p" + i, type).Value = value;
            }
            return cmd;
        }

        /// <summary>
        /// Joins the arrays in order. Concat({"AgreeId","PropertyId"}, propertyColumns) gives the
        /// two keys followed by the property columns, which is the order the insert values follow.
        /// </summary>
        private static string[] Concat(params string[][] lists)
        {
            System.Collections.Generic.List<string> columns = new System.Collections.Generic.List<string>();
            foreach (string[] list in lists) columns.AddRange(list);
            return columns.ToArray();
        }

        private static string InsertSql(string table, string[] columns)
        {
            // One ? per column. Example: InsertSql("T", {"A","B"}) gives "INSERT INTO T ([A], [B])
            // VALUES (?, ?)"; the brackets let a column such as Name be used as is.
            return "INSERT INTO " + table + " ([" + string.Join("], [", columns) + "]) VALUES (" + string.Join(", ", Array.ConvertAll(columns, c => "?")) + ")";
        }

        private static string UpdateSql(string table, string[] columns, string[] keyColumns)
        {
            // Example: UpdateSql("T", {"A","B"}, {"K1","K2"}) gives "UPDATE T SET [A] = ?, [B] = ?
            // WHERE [K1] = ? AND [K2] = ?", so values bind SET columns first and keys last.
            return "UPDATE " + table + " SET [" + string.Join("] = ?, [", columns) + "] = ? WHERE [" + string.Join("] = ? AND [", keyColumns) + "] = ?";
        }

        /// <summary>
        /// Contains-pattern for LIKE; OleDb takes % as the wildcard.
        /// </summary>
        private static string Like(string text)
        {
            // Null text gives "%%", which matches any non-NULL value; a % inside text is not
            // escaped and also works as a wildcard.
            return "%" + (text ?? "") + "%";
        }

        /// <summary>
        /// Fills tableName of a new DsAgreement, on the caller's connection when one is given.
        /// </summary>
        private DsAgreement Fill(string tableName, OleDbConnection connection, string queryString, params object[] values)
        {
            try
            {
                // A null da is reported as ObjectDisposedException rather than as
                // NullReferenceException.
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Agreements).FullName);
                }
                DsAgreement dsAgreement = new DsAgreement();
                // Each read replaces da.SelectCommand with its own command, so nothing of an
                // earlier query carries over.
                da.SelectCommand = NewCommand(queryString, values);
                // DataAdapter.Fill opens a closed connection and closes it again, but leaves an
                // open one open, so a caller's connection stays usable for its next step.
                da.SelectCommand.Connection = connection ?? GetConnection();
                // Only tableName is filled; the dataset's other tables stay empty.
                da.Fill(dsAgreement, tableName);
                return dsAgreement;
            }
            catch (OleDbException objError)
            {
                // OleDbException is thrown again and other exceptions pass through unchanged, so
                // Fill either returns a dataset or throws.
                throw objError;
            }
        }

        /// <summary>
        /// First column of the first row, or DBNull when there is none.
        /// </summary>
        private object GetValue(string queryString, params object[] values)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Agreements).FullName);
                }
                // An untyped DataTable takes whatever single column the query returns.
                DataTable table = new DataTable();
                da.SelectCommand = NewCommand(queryString, values);
                // Always the instance's own connection, so scalar reads never join a caller's
                // batch.
                da.SelectCommand.Connection = GetConnection();
                da.Fill(table);
                // MAX, MIN or SUM over no rows still return one row holding NULL, which comes back
                // as DBNull; a select of a missing row returns no rows and also gets DBNull, so
                // callers handle one case.
                return (table.Rows.Count > 0) ? table.Rows[0][0] : DBNull.Value;
            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }

        /// <summary>
        /// An int result (MAX, MIN, id); 0 when there is no row or the value is NULL.
        /// </summary>
        private int GetInt(string queryString, params object[] values)
        {
            object value = GetValue(queryString, values);
            // Example: MAX(OrderId) for an agreement with no buyers is NULL and gives 0, and with
            // orders 2 and 5 it gives 5. A real 0 cannot be told from none.
            return (value == DBNull.Value) ? 0 : Convert.ToInt32(value);
        }

        /// <summary>
        /// Runs the commands in order on the caller's open connection (left open), or on this
        /// instance's own connection, opened and closed around them. Returns the row count of the
        /// last command, or -1 when one fails.
        /// </summary>
        private int Execute(OleDbConnection connection, params OleDbCommand[] commands)
        {
            OleDbConnection newConnection = connection;
            if (newConnection == null)
            {
                newConnection = GetConnection();
            }
            try
            {
                // Only the instance's own connection is opened here, and only when closed; a
                // caller's connection is used as is, and if it is closed ExecuteNonQuery throws,
                // which the catch turns into -1.
                if (connection == null && newConnection.State == ConnectionState.Closed)
                {
                    newConnection.Open();
                }
                // With no commands the loop never runs and the result is 0.
                int count = 0;
                foreach (OleDbCommand cmd in commands)
                {
                    cmd.Connection = newConnection;
                    // count is overwritten on each command, so only the last command's rows reach
                    // the caller, while earlier commands may affect any number of rows.
                    count = cmd.ExecuteNonQuery();
                }
                return count;
            }
            catch
            {
                // Any exception, not only OleDbException, becomes -1, and the commands after the
                // failing one are not run.
                return -1;
            }
            finally
            {
                // The own connection is closed even when GetConnection handed it over already
                // open; a caller's connection is never closed here.
                if (connection == null)
                {
                    newConnection.Close();
                }
            }
        }
        #endregion Command helpers
    }
}
