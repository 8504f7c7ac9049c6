/*
 * Reads and updates the firm record through the Firms data access class, opening one disposable
 * Firms object per call. An OleDbException is reported in a message box and turned into a fallback
 * result: an empty DsFirm or false.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RPGT.BusinessFacade
{
    public class FirmInfo : MarshalByRefObject
    {
        public DsFirm Get_Firm() 
        {
            try
            {
                using (Firms oFirms = new Firms())
                {
                    return oFirms.Get_Firm();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsFirm();
            }
        }

        /// <summary>
        /// The nine arguments go straight to Firms.Update in the same order. A false result covers
        /// both a caught database error and any false returned by Firms.Update itself.
        /// </summary>
        public bool Update(String address, String postcode, String town, String state, String email,
            String taxRefNo, int taxType, String telNo0, String telNo1) 
        {
            try
            {
                using (Firms oFirms = new Firms())
                {
                    return oFirms.Update(address, postcode, town, state, email, taxRefNo, taxType, telNo0, telNo1);
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return false;
            }
        }
    }
}
