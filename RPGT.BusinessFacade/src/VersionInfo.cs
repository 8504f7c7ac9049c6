/*
 * Reads the version data through a Versions object that is disposed after the call. An
 * OleDbException shows a message box and returns a new, empty DsDefault instead.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RPGT.BusinessFacade
{
    public class VersionInfo : MarshalByRefObject
    {
        public DsDefault Get_Version() 
        {
            try
            {
                using (Versions oVersions = new Versions())
                {
                    return oVersions.Get_Version();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsDefault();
            }
        }
    }
}
