/*
 * Reads and updates firm and expiry data in a database file chosen by the caller. For every call
 * it builds a Jet OLE DB connection string and passes it to PCFirms. No exceptions are caught
 * here, so provider and file errors reach the caller.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;

namespace RPGT.BusinessFacade
{
	public class PCFirmInfo : MarshalByRefObject
	{
        /// <summary>
        /// The caller's argument fills {0}. For example, firm.mdb gives
        /// Provider=Microsoft.Jet.OLEDB.4.0;Data Source=firm.mdb.
        /// </summary>
        private string _connectionStringFormat = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";

        public DsPCFirm Get_FirmInfo(string dbConStr)
        {
            using (PCFirms pcFirms = new PCFirms())
            {
                return pcFirms.Get_FirmInfo(String.Format(_connectionStringFormat, dbConStr));
            }
        }

        public bool Update_ActivatedInfo(string dbConStr, string firmName, string licenseKey)
        {
            using (PCFirms pcFirms = new PCFirms())
            {
                return pcFirms.Update_ActivatedInfo(String.Format(_connectionStringFormat, dbConStr),
                    firmName, licenseKey);
            }
        }

        /// <summary>
        /// The formula string is forwarded unchanged, together with the connection string built
        /// from dbConStr.
        /// </summary>
        public bool Update_ExpiredOn(string dbConStr, string formula)
        {
            using (PCFirms pcFirms = new PCFirms())
            {
                return pcFirms.Update_ExpiredOn(String.Format(_connectionStringFormat, dbConStr), formula);
            }
        }

        public DsPCFirm Get_ExpiredOn(string dbConStr)
        {
            using (PCFirms pcFirms = new PCFirms())
            {
                return pcFirms.Get_ExpiredOn(String.Format(_connectionStringFormat, dbConStr));
            }
        }
    }
}
