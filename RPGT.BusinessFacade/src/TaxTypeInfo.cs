/*
 * Provides lookups over four groups of tax types (Firm, Personal, PersonalCompany and Company),
 * each with the same three operations: fetch the whole list, find an id by name and find a name by
 * id. Every method creates a TaxTypes object in a using block, forwards one call and disposes it,
 * so no state is shared between calls. An OleDbException is shown in a message box and swapped for
 * a fallback: an empty DsTaxType, 0 or an empty string. Other exception types are not caught and
 * reach the caller.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RPGT.BusinessFacade
{
    public class TaxTypeInfo : MarshalByRefObject
    {
        /// <summary>
        /// The DsTaxType from TaxTypes is returned as is. On a database error a new, empty
        /// DsTaxType is returned instead, so callers can iterate the result without a null check.
        /// </summary>
        public DsTaxType Get_TaxTypeFirm_All()
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypeFirm_All();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsTaxType();
            }
        }

        /// <summary>
        /// Resolves a name within the Firm group only. The same name passed to another group's
        /// method goes to a different TaxTypes call.
        /// </summary>
        public int Get_TaxTypeFirm_TaxTypeId(String taxTypeName)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypeFirm_TaxTypeId(taxTypeName);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns an empty string after a database error, and the caller cannot tell that result
        /// apart from a name that is itself empty.
        /// </summary>
        public String Get_TaxTypeFirm_TaxTypeName(int taxTypeId)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypeFirm_TaxTypeName(taxTypeId);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return "";
            }
        }

        /// <summary>
        /// The Personal group. Its three methods mirror the Firm ones and differ only in which
        /// TaxTypes method they forward to.
        /// </summary>
        public DsTaxType Get_TaxTypePersonal_All()
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypePersonal_All();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsTaxType();
            }
        }

        /// <summary>
        /// Returns 0 only after the message box has been dismissed, since MessageBox.Show blocks
        /// until the user closes it.
        /// </summary>
        public int Get_TaxTypePersonal_TaxTypeId(String taxTypeName)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypePersonal_TaxTypeId(taxTypeName);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return 0;
            }
        }

        public String Get_TaxTypePersonal_TaxTypeName(int taxTypeId)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypePersonal_TaxTypeName(taxTypeId);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return "";
            }
        }

        /// <summary>
        /// PersonalCompany is a separate group with its own TaxTypes methods. No merging of the
        /// Personal and Company results happens in this class.
        /// </summary>
        public DsTaxType Get_TaxTypePersonalCompany_All()
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypePersonalCompany_All();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsTaxType();
            }
        }

        /// <summary>
        /// As in every id lookup here, 0 stands in for a failed query, so check for 0 before
        /// passing the value on.
        /// </summary>
        public int Get_TaxTypePersonalCompany_TaxTypeId(String taxTypeName)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypePersonalCompany_TaxTypeId(taxTypeName);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return 0;
            }
        }

        public String Get_TaxTypePersonalCompany_TaxTypeName(int taxTypeId)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypePersonalCompany_TaxTypeName(taxTypeId);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return "";
            }
        }

        /// <summary>
        /// The Company group, last of the four. Like the others, it returns a new empty DsTaxType
        /// when an OleDbException occurs.
        /// </summary>
        public DsTaxType Get_TaxTypeCompany_All()
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypeCompany_All();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsTaxType();
            }
        }

        public int Get_TaxTypeCompany_TaxTypeId(String taxTypeName)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypeCompany_TaxTypeId(taxTypeName);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return 0;
            }
        }

        /// <summary>
        /// The using block sits inside the try, so an OleDbException raised while disposing
        /// TaxTypes is also caught and turned into an empty string.
        /// </summary>
        public String Get_TaxTypeCompany_TaxTypeName(int taxTypeId)
        {
            try
            {
                using (TaxTypes oTaxTypes = new TaxTypes())
                {
                    return oTaxTypes.Get_TaxTypeCompany_TaxTypeName(taxTypeId);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return "";
            }
        }
    }
}
