/*
 * Wraps each call to the Agreements data-access class so that user-interface code gets a plain
 * value instead of a database exception. The calls cover one agreement's buyers, sellers,
 * properties, Section 21B rows, disposal, acquisition and disposal-received amounts, and the
 * agreement row itself. Each method that reaches the data layer creates a fresh Agreements object
 * in a using block, forwards its arguments (only Search_Agreement_By_Personal alters one first)
 * and returns the data layer's result. When an OleDbException escapes, the object has already been
 * disposed, the message is shown in a modal MessageBox and a fallback is returned: false, 0, an
 * empty string, a new DsAgreement, or true for four specific reads. Many operations come in pairs,
 * where the shorter overload passes a null OleDbConnection to the longer one, and since the class
 * keeps no state the calls may come in any order.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using RPGT.Common;
using RPGT.DataAccess;


namespace RPGT.BusinessFacade
{
    /// <summary>
    /// Deriving from MarshalByRefObject means that an instance reached across an application-domain
    /// or remoting boundary is used through a proxy, so its methods, including the MessageBox
    /// calls, run where the object was created. The class declares no fields, so one instance can
    /// serve any number of calls and no call depends on an earlier one.
    /// </summary>
    public class AgreementInfo : MarshalByRefObject
    {
        /// <summary>
        /// Returns the DsAgreement that Agreements.GetRecord_Personal builds from the name,
        /// reference number and card number. The three strings are passed exactly as given.
        /// </summary>
        public DsAgreement GetRecord_Personal(string name, string referenceNo, string cardNo)
        {
            try
            {
                // A new Agreements object is made for this single call. Because the using block
                // sits inside the try, the object is disposed before the catch below runs, both on
                // a normal return and when the call throws.
                using (Agreements dbinfo = new Agreements())
                {
                    // Returning from inside the using block still disposes dbinfo, after the
                    // result has been computed.
                    return dbinfo.GetRecord_Personal(name, referenceNo, cardNo);
                }
            }
            catch (OleDbException ex)
            {
                // MessageBox.Show is modal, so the calling thread waits here until the user closes
                // the dialog, and the method does not return until then.
                MessageBox.Show(ex.Message);
                // The fallback is a newly constructed DsAgreement rather than null. A caller can
                // therefore dereference the result even after a database error.
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Answers whether a buyer with this name and card number exists on the agreement, as
        /// decided by Agreements.Exist_Buyer. After a caught error the result is false, the same
        /// value a negative answer gives.
        /// </summary>
        public bool Exist_Buyer(int agreeId, string name, string cardNo)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_Buyer(agreeId, name, cardNo);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                // Only OleDbException is caught here, so any other exception type from the data
                // layer passes out of this method unchanged, and no dialog is shown for it.
                return false;
            }
        }

        /// <summary>
        /// Forwards the agreement id and the current order id, and returns the buyer order id that
        /// the data layer reports as the previous one. Returns 0 if a database error was caught.
        /// </summary>
        public int Get_Buyer_PreviousOrderId(int agreeId, int curOrderId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Buyer_PreviousOrderId(agreeId, curOrderId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                // Every int-returning method in this class uses 0 as its fallback after a caught
                // OleDbException.
                return 0;
            }
        }

        /// <summary>
        /// Mirror of Get_Buyer_PreviousOrderId that asks the data layer for the following buyer
        /// order id. It has the same 0 fallback.
        /// </summary>
        public int Get_Buyer_NextOrderId(int agreeId, int curOrderId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Buyer_NextOrderId(agreeId, curOrderId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Writes orderId for the buyer identified by agreeId and personId, and returns the data
        /// layer's bool unchanged. After a caught error it returns false without saying whether
        /// anything was written.
        /// </summary>
        public bool Update_Buyer_OrderId(int agreeId, int personId, int orderId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Buyer_OrderId(agreeId, personId, orderId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the highest buyer order id that the data layer finds for the agreement, or 0
        /// after a caught error.
        /// </summary>
        public int Get_Buyer_MaxOrderId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Buyer_MaxOrderId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns the lowest buyer order id for the agreement, or 0 after a caught error.
        /// </summary>
        public int Get_Buyer_MinOrderId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Buyer_MinOrderId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns the highest buyer person id that the data layer reports for the agreement, or 0
        /// after a caught error. For example, a caller adding 1 to the result to number a new buyer
        /// would get 1 after an error.
        /// </summary>
        public int Get_Buyer_PersonMaxId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Buyer_PersonMaxId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Convenience overload that forwards to the connection-taking overload with a null
        /// connection.
        /// </summary>
        public DsAgreement GetRecord_Buyer(int agreeId)
        {
            return GetRecord_Buyer(agreeId, null);
        }
        /// <summary>
        /// Passes the caller's connection, null included, straight through to
        /// Agreements.GetRecord_Buyer. This class neither opens nor closes that connection.
        /// </summary>
        public DsAgreement GetRecord_Buyer(int agreeId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Buyer(agreeId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Removes the buyer identified by agreeId and personId through the data layer. Returns the
        /// data layer's bool, or false after a caught error.
        /// </summary>
        public bool Delete_Buyer(int agreeId, int personId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_Buyer(agreeId, personId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the full buyer record to Agreements.AddNew_Buyer: identity, contact and
        /// correspondence-address fields, then haveNominee, nomineeName and the nor-prefixed group,
        /// then relationship, acquisition date, the two portion groups, typeOfPayment and
        /// isTaxExemption. The buyer variant carries typeOfPayment, which the seller variant does
        /// not take.
        /// </summary>
        public bool AddNew_Buyer(int agreeId, int personId, bool isSeller, int orderId, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc, string typeOfPayment, bool isTaxExemption)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    // The arguments must line up with the data-layer signature position by
                    // position. With long runs of adjacent string, bool and DateTime parameters,
                    // the compiler catches only type mismatches, so swapping two strings here
                    // would compile and silently store each value in the other field.
                    return dbinfo.AddNew_Buyer(agreeId, personId, isSeller, orderId, isPerson, name, referenceNo, taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                       telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress, corPostCode, corTown, corState, haveNominee, nomineeName, norTaxType,
                       norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                       norTelNo0, norTelNo1, norCorAddress, norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                       portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, typeOfPayment, isTaxExemption);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same field list as AddNew_Buyer but without orderId. The buyer order id is changed only
        /// through Update_Buyer_OrderId, so this call leaves it to that method.
        /// </summary>
        public bool Update_Buyer(int agreeId, int personId, bool isSeller, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc, string typeOfPayment, bool isTaxExemption)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    // The argument order follows the Update_Buyer parameter list exactly. Any
                    // parameter added to either signature must be inserted at the same position in
                    // both.
                    return dbinfo.Update_Buyer(agreeId, personId, isSeller, isPerson, name, referenceNo, taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                       telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress, corPostCode, corTown, corState, haveNominee, nomineeName, norTaxType,
                       norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                       norTelNo0, norTelNo1, norCorAddress, norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                       portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, typeOfPayment, isTaxExemption);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Seller counterpart of Get_Buyer_PreviousOrderId. It forwards agreeId and curOrderId and
        /// returns 0 after a caught error.
        /// </summary>
        public int Get_Seller_PreviousOrderId(int agreeId, int curOrderId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Seller_PreviousOrderId(agreeId, curOrderId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Seller counterpart of Get_Buyer_NextOrderId, with the same 0 fallback.
        /// </summary>
        public int Get_Seller_NextOrderId(int agreeId, int curOrderId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Seller_NextOrderId(agreeId, curOrderId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Writes orderId for the seller identified by agreeId and personId. Returns the data
        /// layer's bool, or false after a caught error.
        /// </summary>
        public bool Update_Seller_OrderId(int agreeId, int personId, int orderId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Seller_OrderId(agreeId, personId, orderId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sets only the tax-exemption flag for one seller. It is a narrower write than
        /// Update_Seller, which sends isTaxExemption along with every other seller field.
        /// </summary>
        public bool Update_Seller_IsTaxExemption(int agreeId, int personId, bool isTaxExemption)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Seller_IsTaxExemption(agreeId, personId, isTaxExemption);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the decimal sum that Agreements computes over the sellers' portion-of-disposal
        /// values for the agreement. After a caught error it returns 0m, the same value as a
        /// genuine zero total.
        /// </summary>
        public decimal Get_Seller_SumofPortionOfDisposal(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Seller_SumofPortionOfDisposal(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                // The int literal 0 converts implicitly to decimal 0 here, so the return type
                // stays decimal.
                return 0;
            }
        }
        /// <summary>
        /// Returns the decimal sum of the sellers' portion-of-ownership values for the agreement,
        /// or 0 after a caught error.
        /// </summary>
        public decimal Get_Seller_SumofPortionOfOwnership(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Seller_SumofPortionOfOwnership(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns the highest seller order id for the agreement, or 0 after a caught error.
        /// </summary>
        public int Get_Seller_MaxOrderId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Seller_MaxOrderId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns the lowest seller order id for the agreement, or 0 after a caught error.
        /// </summary>
        public int Get_Seller_MinOrderId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Seller_MinOrderId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns the highest seller person id for the agreement, or 0 after a caught error.
        /// </summary>
        public int Get_Seller_PersonMaxId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Seller_PersonMaxId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Forwards with a null connection to the two-argument overload.
        /// </summary>
        public DsAgreement GetRecord_Seller(int agreeId)
        {
            return GetRecord_Seller(agreeId, null);
        }
        /// <summary>
        /// The connection argument is handed to Agreements.GetRecord_Seller unchanged, and this
        /// method does not manage its lifetime.
        /// </summary>
        public DsAgreement GetRecord_Seller(int agreeId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Seller(agreeId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Removes the seller identified by agreeId and personId. Returns the data layer's bool, or
        /// false after a caught error.
        /// </summary>
        public bool Delete_Seller(int agreeId, int personId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_Seller(agreeId, personId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Takes the buyer field list without typeOfPayment. After isTaxExemption it adds six
        /// seller-only values: taxExemptionId, taxExemptionWord, unabsorbLosses, taxRelief,
        /// claimInputTax and gstRegisterNo. Everything is forwarded to Agreements.AddNew_Seller in
        /// declared order.
        /// </summary>
        public bool AddNew_Seller(int agreeId, int personId, bool isSeller, int orderId, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc,
            bool isTaxExemption, int taxExemptionId, string taxExemptionWord, decimal unabsorbLosses, decimal taxRelief, bool claimInputTax, string gstRegisterNo)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    // The positional order must match Agreements.AddNew_Seller. Two adjacent
                    // decimals, unabsorbLosses and taxRelief, would swap without a compile error.
                    return dbinfo.AddNew_Seller(agreeId, personId, isSeller, orderId, isPerson, name, referenceNo, taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                       telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress, corPostCode, corTown, corState, haveNominee, nomineeName, norTaxType,
                       norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                       norTelNo0, norTelNo1, norCorAddress, norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                       portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, isTaxExemption,
                       taxExemptionId, taxExemptionWord, unabsorbLosses, taxRelief, claimInputTax, gstRegisterNo);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Same list as AddNew_Seller minus orderId. The seller order id is written only by
        /// Update_Seller_OrderId.
        /// </summary>
        public bool Update_Seller(int agreeId, int personId, bool isSeller, bool isPerson, string name, string referenceNo, int taxType, string taxRefNo, int useCardId, string cardNo, string email, string oldICNo, DateTime dateOfBirth,
            string telNo0, string telNo1, bool isMalaysiaCitizen, bool isPermanentResident, string corAddress, string corPostCode, string corTown, string corState, bool haveNominee, string nomineeName, int norTaxType,
            string norTaxRefNo, int norUseCardId, string norCardNo, string norEmail, bool norIsMalaysiaCitizen, bool norIsPermanentResident, string norOldICNo, DateTime norDateOfBirth,
            string norTelNo0, string norTelNo1, string norCorAddress, string norCorPostCode, string norCorTown, string norCorState, int relationshipId, string relationshipDesc, DateTime acquiredDate,
            decimal portionOfOwnership, int pownershipType, string pownershipDesc, decimal portionOfDisposal, int pdisposalType, string pdisposalDesc,
            bool isTaxExemption, int taxExemptionId, string taxExemptionWord, decimal unabsorbLosses, decimal taxRelief, bool claimInputTax, string gstRegisterNo)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Seller(agreeId, personId, isSeller, isPerson, name, referenceNo, taxType, taxRefNo, useCardId, cardNo, email, oldICNo, dateOfBirth,
                       telNo0, telNo1, isMalaysiaCitizen, isPermanentResident, corAddress, corPostCode, corTown, corState, haveNominee, nomineeName, norTaxType,
                       norTaxRefNo, norUseCardId, norCardNo, norEmail, norIsMalaysiaCitizen, norIsPermanentResident, norOldICNo, norDateOfBirth,
                       norTelNo0, norTelNo1, norCorAddress, norCorPostCode, norCorTown, norCorState, relationshipId, relationshipDesc, acquiredDate,
                       portionOfOwnership, pownershipType, pownershipDesc, portionOfDisposal, pdisposalType, pdisposalDesc, isTaxExemption,
                       taxExemptionId, taxExemptionWord, unabsorbLosses, taxRelief, claimInputTax, gstRegisterNo);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection to the three-argument overload.
        /// </summary>
        public DsAgreement GetRecord_Section21B(int agreeId, int propertyId)
        {
            return GetRecord_Section21B(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns the Section 21B records that Agreements loads for one property of the agreement,
        /// or a new DsAgreement after a caught error.
        /// </summary>
        public DsAgreement GetRecord_Section21B(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Section21B(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Forwards with a null connection to the seven-argument overload.
        /// </summary>
        public bool AddNew_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, string receiptNo)
        {
            return AddNew_Section21B(agreeId, propertyId, sPersonId, bPersonId, amt, receiptNo, null);
        }
        /// <summary>
        /// Adds a Section 21B row keyed by agreeId, propertyId, sPersonId and bPersonId, the same
        /// four ids that the update and delete methods below take. The row holds the amount and
        /// receipt number.
        /// </summary>
        public bool AddNew_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, string receiptNo, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_Section21B(agreeId, propertyId, sPersonId, bPersonId, amt, receiptNo, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, string receiptNo)
        {
            return Update_Section21B(agreeId, propertyId, sPersonId, bPersonId, amt, receiptNo, null);
        }
        /// <summary>
        /// Rewrites both amt and receiptNo for the row selected by the four ids. Returns the data
        /// layer's bool, or false after a caught error.
        /// </summary>
        public bool Update_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, string receiptNo, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Section21B(agreeId, propertyId, sPersonId, bPersonId, amt, receiptNo, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection to the overload below.
        /// </summary>
        public bool Update_Section21B_AmtOnly(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt)
        {
            return Update_Section21B_AmtOnly(agreeId, propertyId, sPersonId, bPersonId, amt, null);
        }
        /// <summary>
        /// Sends no receiptNo, so unlike Update_Section21B only the amount is passed to the data
        /// layer for the row selected by the four ids.
        /// </summary>
        public bool Update_Section21B_AmtOnly(int agreeId, int propertyId, int sPersonId, int bPersonId, decimal amt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Section21B_AmtOnly(agreeId, propertyId, sPersonId, bPersonId, amt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Delete_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId)
        {
            return Delete_Section21B(agreeId, propertyId, sPersonId, bPersonId, null);
        }
        /// <summary>
        /// Deletes the Section 21B row selected by all four ids, through the data layer.
        /// </summary>
        public bool Delete_Section21B(int agreeId, int propertyId, int sPersonId, int bPersonId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_Section21B(agreeId, propertyId, sPersonId, bPersonId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Agreement-wide check that takes no property id. It asks whether any Section 21B data
        /// exists under agreeId.
        /// </summary>
        public bool Exist_Section21B_In_Agreement(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_Section21B_In_Agreement(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the decimal disposal price that the data layer reports for one property, or 0
        /// after a caught error.
        /// </summary>
        public decimal Get_DisposalPrice(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_DisposalPrice(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        #region Disposal

        /// <summary>
        /// Agreement-wide existence check for disposal records. Returns false after a caught error.
        /// </summary>
        public bool Exist_Disposal_In_Agreement(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_Disposal_In_Agreement(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection to the property-level check.
        /// </summary>
        public bool Exist_Disposal_In_Property(int agreeId, int propertyId)
        {
            return Exist_Disposal_In_Property(agreeId, propertyId, null);
        }
        /// <summary>
        /// Property-level counterpart of Exist_Disposal_In_Agreement. It passes the connection
        /// through.
        /// </summary>
        public bool Exist_Disposal_In_Property(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_Disposal_In_Property(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_Disposal_TotalAmt(int agreeId, int propertyId, int disposalId, decimal totalAmt)
        {
            return Update_Disposal_TotalAmt(agreeId, propertyId, disposalId, totalAmt, null);
        }
        /// <summary>
        /// Writes totalAmt for the disposal entry selected by agreeId, propertyId and disposalId.
        /// </summary>
        public bool Update_Disposal_TotalAmt(int agreeId, int propertyId, int disposalId, decimal totalAmt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Disposal_TotalAmt(agreeId, propertyId, disposalId, totalAmt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the highest disposal id for one property, or 0 after a caught error.
        /// </summary>
        public int Get_DisposalMaxId(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_DisposalMaxId(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public DsAgreement GetRecord_Disposal(int agreeId, int propertyId)
        {
            return GetRecord_Disposal(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns the disposal records of one property, or a new DsAgreement after a caught error.
        /// </summary>
        public DsAgreement GetRecord_Disposal(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Disposal(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// In this pair the connection-taking overload is declared first. Declaration order has no
        /// effect on which overload a call binds to.
        /// </summary>
        public bool AddNew_Disposal(int agreeId, int propertyId, int disposalId, string disposalDesc, decimal totalAmt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_Disposal(agreeId, propertyId, disposalId, disposalDesc, totalAmt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards to the overload above with a null connection.
        /// </summary>
        public bool AddNew_Disposal(int agreeId, int propertyId, int disposalId, string disposalDesc, decimal totalAmt)
        {
            return AddNew_Disposal(agreeId, propertyId, disposalId, disposalDesc, totalAmt, null);
        }

        /// <summary>
        /// Deletes all disposal entries for one property by forwarding agreeId, propertyId and the
        /// connection.
        /// </summary>
        public bool Delete_All_Disposal(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_All_Disposal(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Delete_All_Disposal(int agreeId, int propertyId)
        {
            return Delete_All_Disposal(agreeId, propertyId, null);
        }
        #endregion Disposal

        #region DisposalPerson
        /// <summary>
        /// Report-oriented read keyed only by agreeId. It has no connection overload and returns a
        /// new DsAgreement after a caught error.
        /// </summary>
        public DsAgreement GetRecord_DisposalPersonRpt(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_DisposalPersonRpt(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }
        
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Exist_DisposalPerson(int agreeId, int propertyId, int disposalId, int personId)
        {
            return Exist_DisposalPerson(agreeId, propertyId, disposalId, personId, null);
        }
        /// <summary>
        /// Asks whether a per-person amount exists for the given disposal entry and person.
        /// </summary>
        public bool Exist_DisposalPerson(int agreeId, int propertyId, int disposalId, int personId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_DisposalPerson(agreeId, propertyId, disposalId, personId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_DisposalPerson_Amt(int agreeId, int propertyId, int disposalId, int personId, decimal amt)
        {
            return Update_DisposalPerson_Amt(agreeId, propertyId, disposalId, personId, amt, null);
        }
        /// <summary>
        /// Writes amt for one person under one disposal entry, selected by all four ids.
        /// </summary>
        public bool Update_DisposalPerson_Amt(int agreeId, int propertyId, int disposalId, int personId, decimal amt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_DisposalPerson_Amt(agreeId, propertyId, disposalId, personId, amt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Has no connection parameter, unlike Delete_All_Disposal, so the whole delete runs
        /// through whatever connection Agreements itself uses.
        /// </summary>
        public bool Delete_All_DisposalPerson(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_All_DisposalPerson(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public DsAgreement GetRecord_DisposalPerson(int agreeId, int propertyId)
        {
            return GetRecord_DisposalPerson(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns the per-person disposal amounts for one property.
        /// </summary>
        public DsAgreement GetRecord_DisposalPerson(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_DisposalPerson(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Inserts a per-person amount under a disposal entry, passing the connection through.
        /// </summary>
        public bool AddNew_DisposalPerson(int agreeId, int propertyId, int disposalId, int personId, decimal amt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_DisposalPerson(agreeId, propertyId, disposalId, personId, amt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool AddNew_DisposalPerson(int agreeId, int propertyId, int disposalId, int personId, decimal amt)
        {
            return AddNew_DisposalPerson(agreeId, propertyId, disposalId, personId, amt, null);
        }
        #endregion DisposalPerson

        #region Acquisetion
        /// <summary>
        /// Agreement-wide existence check for acquisition records. Returns false after a caught
        /// error.
        /// </summary>
        public bool Exist_Acquisetion_In_Agreement(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_Acquisetion_In_Agreement(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Exist_Acquisetion_In_Property(int agreeId, int propertyId)
        {
            return Exist_Acquisetion_In_Property(agreeId, propertyId, null);
        }
        /// <summary>
        /// Property-level counterpart of Exist_Acquisetion_In_Agreement.
        /// </summary>
        public bool Exist_Acquisetion_In_Property(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_Acquisetion_In_Property(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_Acquisetion_TotalAmt(int agreeId, int propertyId, int AcquisetionId, decimal totalAmt)
        {
            return Update_Acquisetion_TotalAmt(agreeId, propertyId, AcquisetionId, totalAmt, null);
        }
        /// <summary>
        /// Writes totalAmt for the acquisition entry selected by agreeId, propertyId and
        /// AcquisetionId.
        /// </summary>
        public bool Update_Acquisetion_TotalAmt(int agreeId, int propertyId, int AcquisetionId, decimal totalAmt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Acquisetion_TotalAmt(agreeId, propertyId, AcquisetionId, totalAmt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the highest acquisition id for one property, or 0 after a caught error.
        /// </summary>
        public int Get_AcquisetionMaxId(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_AcquisetionMaxId(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns the description text that the data layer holds for one acquisition entry.
        /// </summary>
        public String Get_Acquisetion_Desc(int agreeId, int propertyId, int acquisetionId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Acquisetion_Desc(agreeId, propertyId, acquisetionId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                // The fallback is an empty string rather than null, so callers can use string
                // members on the result without a null check.
                return "";
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public DsAgreement GetRecord_Acquisetion(int agreeId, int propertyId)
        {
            return GetRecord_Acquisetion(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns the acquisition entries of one property.
        /// </summary>
        public DsAgreement GetRecord_Acquisetion(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Acquisetion(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool AddNew_Acquisetion(int agreeId, int propertyId, int AcquisetionId, string AcquisetionDesc, decimal totalAmt)
        {
            return AddNew_Acquisetion(agreeId, propertyId, AcquisetionId, AcquisetionDesc, totalAmt, null);
        }
        /// <summary>
        /// Inserts an acquisition entry with its id, description and total amount.
        /// </summary>
        public bool AddNew_Acquisetion(int agreeId, int propertyId, int AcquisetionId, string AcquisetionDesc, decimal totalAmt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_Acquisetion(agreeId, propertyId, AcquisetionId, AcquisetionDesc, totalAmt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion Acquisetion

        #region AcquisetionPerson
        /// <summary>
        /// Report-oriented read keyed only by agreeId, with no connection overload.
        /// </summary>
        public DsAgreement GetRecord_AcquisetionPersonRpt(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_AcquisetionPersonRpt(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }
        
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Exist_AcquisetionPerson(int agreeId, int propertyId, int AcquisetionId, int personId)
        {
            return Exist_AcquisetionPerson(agreeId, propertyId, AcquisetionId, personId, null);
        }
        /// <summary>
        /// Asks whether a per-person amount exists under the given acquisition entry.
        /// </summary>
        public bool Exist_AcquisetionPerson(int agreeId, int propertyId, int AcquisetionId, int personId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_AcquisetionPerson(agreeId, propertyId, AcquisetionId, personId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_AcquisetionPerson_Amt(int agreeId, int propertyId, int AcquisetionId, int personId, decimal amt)
        {
            return Update_AcquisetionPerson_Amt(agreeId, propertyId, AcquisetionId, personId, amt, null);
        }
        /// <summary>
        /// Writes amt for one person under one acquisition entry.
        /// </summary>
        public bool Update_AcquisetionPerson_Amt(int agreeId, int propertyId, int AcquisetionId, int personId, decimal amt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_AcquisetionPerson_Amt(agreeId, propertyId, AcquisetionId, personId, amt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection to the overload below.
        /// </summary>
        public bool Delete_All_Acquisetion(int agreeId, int propertyId)
        {
            return Delete_All_Acquisetion(agreeId, propertyId, null);
        }
        /// <summary>
        /// Deletes the acquisition entries of one property through the data layer.
        /// </summary>
        public bool Delete_All_Acquisetion(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_All_Acquisetion(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Has no connection parameter, unlike Delete_All_Acquisetion above.
        /// </summary>
        public bool Delete_All_AcquisetionPerson(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_All_AcquisetionPerson(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Passing the literal null selects the OleDbConnection overload, because null cannot
        /// convert to int. That is why this call does not reach the personId overload below.
        /// </summary>
        public DsAgreement GetRecord_AcquisetionPerson(int agreeId, int propertyId)
        {
            return GetRecord_AcquisetionPerson(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns every per-person acquisition amount for one property.
        /// </summary>
        public DsAgreement GetRecord_AcquisetionPerson(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_AcquisetionPerson(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }
        
        /// <summary>
        /// Third overload with the same first two parameters. The int personId narrows the read to
        /// one person, and it takes no connection.
        /// </summary>
        public DsAgreement GetRecord_AcquisetionPerson(int agreeId, int propertyId, int personId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_AcquisetionPerson(agreeId, propertyId, personId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool AddNew_AcquisetionPerson(int agreeId, int propertyId, int AcquisetionId, int personId, decimal amt)
        {
            return AddNew_AcquisetionPerson(agreeId, propertyId, AcquisetionId, personId, amt, null);
        }
        /// <summary>
        /// Inserts a per-person amount under an acquisition entry.
        /// </summary>
        public bool AddNew_AcquisetionPerson(int agreeId, int propertyId, int AcquisetionId, int personId, decimal amt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_AcquisetionPerson(agreeId, propertyId, AcquisetionId, personId, amt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion AcquisetionPerson

        /// <summary>
        /// Returns the agreement's completion flag from the data layer.
        /// </summary>
        public bool Get_Agreement_IsCompleted(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Agreement_IsCompleted(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                // After a caught error this read returns true, the opposite of the false fallback
                // used by most bool reads here. A caller that checks completion will treat the
                // agreement as completed when the database fails.
                return true;
            }
        }

        /// <summary>
        /// Reads the agreement's edited-buyer flag. Returns false after a caught error.
        /// </summary>
        public bool GetAgreement_IsEditedBuyer(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetAgreement_IsEditedBuyer(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Reads the agreement's edited-seller flag. Returns false after a caught error.
        /// </summary>
        public bool GetAgreement_IsEditedSeller(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetAgreement_IsEditedSeller(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes trackId to the agreement. Returns the data layer's bool, or false after a caught
        /// error.
        /// </summary>
        public bool Update_Agreement_TrackId(int agreeId, string trackId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Agreement_TrackId(agreeId, trackId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sets the completion flag that Get_Agreement_IsCompleted reads back.
        /// </summary>
        public bool Update_Agreement_IsCompleted(int agreeId, bool isCompleted)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Agreement_IsCompleted(agreeId, isCompleted);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sets the flag that GetAgreement_IsEditedBuyer reads back.
        /// </summary>
        public bool Update_Agreement_IsEditedBuyer(int agreeId, bool isEdited)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Agreement_IsEditedBuyer(agreeId, isEdited);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Sets the flag that GetAgreement_IsEditedSeller reads back.
        /// </summary>
        public bool Update_Agreement_IsEditedSeller(int agreeId, bool isEdited)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Agreement_IsEditedSeller(agreeId, isEdited);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the agreement's track id, or an empty string after a caught error.
        /// </summary>
        public String GetAgreement_TrackId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetAgreement_TrackId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Checks whether an agreement with this agreement number exists. Returns false after a
        /// caught error.
        /// </summary>
        public bool Exist_AgreementNo(String agreementNo)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_AgreementNo(agreementNo);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Looks up the agreement id for an agreement number. It returns 0 after a caught error, so
        /// a caller passing that id on would be asking for agreement 0.
        /// </summary>
        public int GetAgreeId(String agreementNo)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetAgreeId(agreementNo);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Person search filtered by name and the isPerson flag.
        /// </summary>
        public DsAgreement Search_Person(string name, bool isPerson)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Search_Person(name, isPerson);
                }
            }
            catch (OleDbException ex)
            {
                // The DsAgreement is built before the dialog is shown. The order of these two
                // steps does not affect what is returned.
                DsAgreement ds = new DsAgreement();
                MessageBox.Show(ex.Message);
                return ds;
            }
        }

        /// <summary>
        /// Name-only overload of Search_Person. It calls the data layer's one-argument search
        /// rather than forwarding to the overload above.
        /// </summary>
        public DsAgreement Search_Person(string name)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Search_Person(name);
                }
            }
            catch (OleDbException ex)
            {
                DsAgreement ds = new DsAgreement();
                MessageBox.Show(ex.Message);
                return ds;
            }
        }

        /// <summary>
        /// Searches agreements by agreement number and statusId, returning a new DsAgreement after
        /// a caught error.
        /// </summary>
        public DsAgreement Search_AgreementNo(string agreementNo, int statusId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Search_AgreementNo(agreementNo, statusId);
                }
            }
            catch (OleDbException ex)
            {
                DsAgreement ds = new DsAgreement();
                MessageBox.Show(ex.Message);
                return ds;
            }
        }
         
        /// <summary>
        /// Searches agreements by lot number and title.
        /// </summary>
        public DsAgreement Search_Agreement_By_Property(string lotNo, string title)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Search_Agreement_By_Property(lotNo, title);
                }
            }
            catch (OleDbException ex)
            {
                DsAgreement ds = new DsAgreement();
                MessageBox.Show(ex.Message);
                return ds;
            }
        }

        /// <summary>
        /// Same three search inputs as GetRecord_Personal, but this method rewrites name before
        /// forwarding it.
        /// </summary>
        public DsAgreement Search_Agreement_By_Personal(string name, string referenceNo, string cardNo)
        {
            try
            {
                // Each single quote in name is doubled, so "a'b" becomes "a''b", and referenceNo
                // and cardNo go on unchanged. A null name throws NullReferenceException here,
                // which the OleDbException catch does not handle.
                name = name.Replace("'", "''");
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Search_Agreement_By_Personal(name, referenceNo, cardNo);
                }
            }
            catch (OleDbException ex)
            {
                DsAgreement ds = new DsAgreement();
                MessageBox.Show(ex.Message);
                return ds;
            }
        }

        /// <summary>
        /// Returns the agreement row for agreeId, or a new DsAgreement after a caught error.
        /// </summary>
        public DsAgreement GetRecord_Agreement(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Agreement(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Creates an agreement from its number, date and track id. It returns the data layer's
        /// bool, not the new agreement id, so GetAgreeId is the way to obtain that id.
        /// </summary>
        public bool AddNew_Agreement(String agreementNo, DateTime agreementDate, String trackId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_Agreement(agreementNo, agreementDate, trackId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes the agreement identified by agreeId. What else is removed along with it is
        /// decided by Agreements.Delete_Agreement.
        /// </summary>
        public bool Delete_Agreement(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_Agreement(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends both the current trackId and newTrackId to the data layer together with the new
        /// number and date.
        /// </summary>
        public bool Update_Agreement(int agreeId, String agreementNo, DateTime agreeDate, String trackId, String newTrackId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Agreement(agreeId, agreementNo, agreeDate, trackId, newTrackId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        #region Property

        /// <summary>
        /// Reads a flag across the agreement's properties. Like Get_Agreement_IsCompleted, it
        /// returns true rather than false after a caught error.
        /// </summary>
        public bool GetProperty_HaveUseAutoSection21B(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetProperty_HaveUseAutoSection21B(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Also returns true after a caught error.
        /// </summary>
        public bool GetProperty_HaveUseAutoAPortionDisposal(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetProperty_HaveUseAutoAPortionDisposal(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Also returns true after a caught error. It is the acquisition counterpart of the
        /// disposal flag read above.
        /// </summary>
        public bool GetProperty_HaveUseAutoAPortionAcquisetion(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetProperty_HaveUseAutoAPortionAcquisetion(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Returns one property of the agreement, selected by agreeId and propertyId.
        /// </summary>
        public DsAgreement Get_Property(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_Property(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Inserts a property with caller-supplied agreeId and propertyId. Get_PropertyMaxId is the
        /// read available for choosing a propertyId.
        /// </summary>
        public bool AddNew_Property(int agreeId, int propertyId, string realPropertyCompName, string lotNo, bool isShare, string title, bool isLot, decimal lotArea, string lotAreaDesc,
            int sectionId, string sectionDesc, string mukim, string district, string propertyState, int statusId, string otherStatus, string address, string postCode,
            string town, string state, DateTime constructionDate, string typeOfBuilding, decimal issuedShare, decimal marketValue, DateTime rpcDate, decimal valueOfPropertyShare,
            decimal tangibleAsset, DateTime disposalDate, bool isResidential, bool isOwnOccupied, bool isRentOut, bool isOwnOccupiedB4Disposal)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    // The positional order must match Agreements.AddNew_Property. Several DateTime
                    // arguments (constructionDate, rpcDate, disposalDate) and several decimals sit
                    // in the list and would swap without a compile error.
                    return dbinfo.AddNew_Property(agreeId, propertyId, realPropertyCompName, lotNo, isShare, title, isLot, lotArea, lotAreaDesc,
                       sectionId, sectionDesc, mukim, district, propertyState, statusId, otherStatus, address, postCode,
                       town, state, constructionDate, typeOfBuilding, issuedShare, marketValue, rpcDate, valueOfPropertyShare,
                       tangibleAsset, disposalDate, isResidential, isOwnOccupied, isRentOut, isOwnOccupiedB4Disposal);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Agreement-wide overload that takes no propertyId. It sends only agreeId and disposalDate
        /// to the data layer.
        /// </summary>
        public bool Update_Property(int agreeId, DateTime disposalDate)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property(agreeId, disposalDate);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Full property update with the same field list and order as AddNew_Property. The int
        /// propertyId is what separates this overload from the two-argument one above.
        /// </summary>
        public bool Update_Property(int agreeId, int propertyId, string realPropertyCompName, string lotNo, bool isShare, string title, bool isLot, decimal lotArea, string lotAreaDesc,
            int sectionId, string sectionDesc, string mukim, string district, string propertyState, int statusId, string otherStatus, string address, string postCode,
            string town, string state, DateTime constructionDate, string typeOfBuilding, decimal issuedShare, decimal marketValue, DateTime rpcDate, decimal valueOfPropertyShare,
            decimal tangibleAsset, DateTime disposalDate, bool isResidential, bool isOwnOccupied, bool isRentOut, bool isOwnOccupiedB4Disposal)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property(agreeId, propertyId, realPropertyCompName, lotNo, isShare, title, isLot, lotArea, lotAreaDesc,
                       sectionId, sectionDesc, mukim, district, propertyState, statusId, otherStatus, address, postCode,
                       town, state, constructionDate, typeOfBuilding, issuedShare, marketValue, rpcDate, valueOfPropertyShare,
                       tangibleAsset, disposalDate, isResidential, isOwnOccupied, isRentOut, isOwnOccupiedB4Disposal);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_Property_Section21BAmt(int agreeId, int propertyId, decimal section21BAmt)
        {
            return Update_Property_Section21BAmt(agreeId, propertyId, section21BAmt, null);
        }
        /// <summary>
        /// Writes only the Section 21B amount of one property.
        /// </summary>
        public bool Update_Property_Section21BAmt(int agreeId, int propertyId, decimal section21BAmt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property_Section21BAmt(agreeId, propertyId, section21BAmt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection to the nine-argument overload.
        /// </summary>
        public bool Update_Property_Section21BInfo(int agreeId, int propertyId, decimal systemPercent, DateTime section21BDate, decimal cashPaymentAmt, decimal section21BAmt,
           bool isAutoSection21B, bool section21BShowInForm)
        {
            return Update_Property_Section21BInfo(agreeId, propertyId, systemPercent, section21BDate, cashPaymentAmt, section21BAmt,
                isAutoSection21B, section21BShowInForm, null);
        }
        /// <summary>
        /// Writes the property's Section 21B settings together: percentage, date, cash payment,
        /// amount, the auto flag and the show-in-form flag.
        /// </summary>
        public bool Update_Property_Section21BInfo(int agreeId, int propertyId, decimal systemPercent, DateTime section21BDate, decimal cashPaymentAmt, decimal section21BAmt, 
            bool isAutoSection21B, bool section21BShowInForm, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property_Section21BInfo(agreeId, propertyId, systemPercent, section21BDate, cashPaymentAmt, section21BAmt,
                        isAutoSection21B, section21BShowInForm, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes printDate for one property.
        /// </summary>
        public bool Update_Property_PrintDate(int agreeId, int propertyId, DateTime printDate)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property_PrintDate(agreeId, propertyId, printDate);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sets the property's auto-apportion flag for disposal, passing the connection through.
        /// </summary>
        public bool Update_Property_IsAutoAportionDisposal(int agreeId, int propertyId, bool isAutoAportionDisposal, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property_IsAutoAportionDisposal(agreeId, propertyId, isAutoAportionDisposal, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_Property_IsAutoAportionDisposal(int agreeId, int propertyId, bool isAutoAportionDisposal)
        {
            return Update_Property_IsAutoAportionDisposal(agreeId, propertyId, isAutoAportionDisposal, null);
        }

        /// <summary>
        /// Sets the property's auto Section 21B flag. Update_Property_Section21BInfo also writes
        /// this flag, along with the other Section 21B fields.
        /// </summary>
        public bool Update_Property_IsAutoSection21B(int agreeId, int propertyId, bool isAutoSection21B, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property_IsAutoSection21B(agreeId, propertyId, isAutoSection21B, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_Property_IsAutoSection21B(int agreeId, int propertyId, bool isAutoSection21B)
        {
            return Update_Property_IsAutoSection21B(agreeId, propertyId, isAutoSection21B, null);
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_Property_IsAutoAportionAcquisetion(int agreeId, int propertyId, bool isAutoAportionAcquisetion)
        {
            return Update_Property_IsAutoAportionAcquisetion(agreeId, propertyId, isAutoAportionAcquisetion, null);
        }
        /// <summary>
        /// Sets the property's auto-apportion flag for acquisition.
        /// </summary>
        public bool Update_Property_IsAutoAportionAcquisetion(int agreeId, int propertyId, bool isAutoAportionAcquisetion, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_Property_IsAutoAportionAcquisetion(agreeId, propertyId, isAutoAportionAcquisetion, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the highest property id for the agreement, or 0 after a caught error.
        /// </summary>
        public int Get_PropertyMaxId(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_PropertyMaxId(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Deletes one property. What happens to rows keyed under that property is left to
        /// Agreements.Delete_Property.
        /// </summary>
        public bool Delete_Property(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_Property(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public DsAgreement GetRecord_Property(int agreeId)
        {
            return GetRecord_Property(agreeId, null);
        }

        /// <summary>
        /// Returns every property of the agreement.
        /// </summary>
        public DsAgreement GetRecord_Property(int agreeId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Property(agreeId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Property read filtered by agreeId and the isShare flag.
        /// </summary>
        public DsAgreement GetRecord_Property_for_Pricing(int agreeId, bool isShare)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_Property_for_Pricing(agreeId, isShare);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }
        #endregion

        #region Disposal Received

        /// <summary>
        /// Agreement-wide existence check for disposal-received records. Returns false after a
        /// caught error.
        /// </summary>
        public bool Exist_DisposalReceived_In_Agreement(int agreeId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_DisposalReceived_In_Agreement(agreeId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Exist_DisposalReceived_In_Property(int agreeId, int propertyId)
        {
            return Exist_DisposalReceived_In_Property(agreeId, propertyId, null);
        }
        /// <summary>
        /// Property-level counterpart of Exist_DisposalReceived_In_Agreement.
        /// </summary>
        public bool Exist_DisposalReceived_In_Property(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_DisposalReceived_In_Property(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_DisposalReceived_TotalAmt(int agreeId, int propertyId, int disposalRId, decimal totalAmt)
        {
            return Update_DisposalReceived_TotalAmt(agreeId, propertyId, disposalRId, totalAmt, null);
        }
        /// <summary>
        /// Writes totalAmt for the disposal-received entry selected by agreeId, propertyId and
        /// disposalRId.
        /// </summary>
        public bool Update_DisposalReceived_TotalAmt(int agreeId, int propertyId, int disposalRId, decimal totalAmt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_DisposalReceived_TotalAmt(agreeId, propertyId, disposalRId, totalAmt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the highest disposal-received id for one property, or 0 after a caught error.
        /// </summary>
        public int Get_DisposalReceivedMaxId(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Get_DisposalReceivedMaxId(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public DsAgreement GetRecord_DisposalReceived(int agreeId, int propertyId)
        {
            return GetRecord_DisposalReceived(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns the disposal-received entries of one property.
        /// </summary>
        public DsAgreement GetRecord_DisposalReceived(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_DisposalReceived(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool AddNew_DisposalReceived(int agreeId, int propertyId, int disposalRId, string disposalRDesc, decimal totalAmt)
        {
            return AddNew_DisposalReceived(agreeId, propertyId, disposalRId, disposalRDesc, totalAmt, null);
        }
        /// <summary>
        /// Inserts a disposal-received entry with its id, description and total amount.
        /// </summary>
        public bool AddNew_DisposalReceived(int agreeId, int propertyId, int disposalRId, string disposalRDesc, decimal totalAmt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_DisposalReceived(agreeId, propertyId, disposalRId, disposalRDesc, totalAmt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Delete_All_DisposalReceived(int agreeId, int propertyId)
        {
            return Delete_All_DisposalReceived(agreeId, propertyId, null);
        }
        /// <summary>
        /// Deletes the disposal-received entries of one property.
        /// </summary>
        public bool Delete_All_DisposalReceived(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_All_DisposalReceived(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion Disposal Received

        #region Disposal Received Person

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Exist_DisposalReceivedPerson(int agreeId, int propertyId, int disposalRId, int personId)
        {
            return Exist_DisposalReceivedPerson(agreeId, propertyId, disposalRId, personId, null);
        }
        /// <summary>
        /// Asks whether a per-person amount exists under the given disposal-received entry.
        /// </summary>
        public bool Exist_DisposalReceivedPerson(int agreeId, int propertyId, int disposalRId, int personId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Exist_DisposalReceivedPerson(agreeId, propertyId, disposalRId, personId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool Update_DisposalReceivedPerson_Amt(int agreeId, int propertyId, int disposalRId, int personId, decimal amt)
        {
            return Update_DisposalReceivedPerson_Amt(agreeId, propertyId, disposalRId, personId, amt, null);
        }
        /// <summary>
        /// Writes amt for one person under one disposal-received entry.
        /// </summary>
        public bool Update_DisposalReceivedPerson_Amt(int agreeId, int propertyId, int disposalRId, int personId, decimal amt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Update_DisposalReceivedPerson_Amt(agreeId, propertyId, disposalRId, personId, amt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Has no connection parameter, unlike Delete_All_DisposalReceived.
        /// </summary>
        public bool Delete_All_DisposalReceivedPerson(int agreeId, int propertyId)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.Delete_All_DisposalReceivedPerson(agreeId, propertyId);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public DsAgreement GetRecord_DisposalReceivedPerson(int agreeId, int propertyId)
        {
            return GetRecord_DisposalReceivedPerson(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns the per-person disposal-received amounts for one property.
        /// </summary>
        public DsAgreement GetRecord_DisposalReceivedPerson(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.GetRecord_DisposalReceivedPerson(agreeId, propertyId, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return new DsAgreement();
            }
        }

        /// <summary>
        /// Forwards with a null connection.
        /// </summary>
        public bool AddNew_DisposalReceivedPerson(int agreeId, int propertyId, int disposalRId, int personId, decimal amt)
        {
            return AddNew_DisposalReceivedPerson(agreeId, propertyId, disposalRId, personId, amt, null);
        }
        /// <summary>
        /// Inserts a per-person amount under a disposal-received entry. Returns the data layer's
        /// bool, or false after a caught error.
        /// </summary>
        public bool AddNew_DisposalReceivedPerson(int agreeId, int propertyId, int disposalRId, int personId, decimal amt, OleDbConnection connection)
        {
            try
            {
                using (Agreements dbinfo = new Agreements())
                {
                    return dbinfo.AddNew_DisposalReceivedPerson(agreeId, propertyId, disposalRId, personId, amt, connection);
                }
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion Disposal Received Person
    }
}
