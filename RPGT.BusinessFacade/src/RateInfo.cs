/*
 * Fetches the period rates and the RPGT rates through the Rates data access class, using a fresh
 * disposable Rates object per call. An OleDbException is shown in a message box and an empty
 * DsRate is returned, so callers get an empty dataset rather than an exception.
 */
using RPGT.Common;
using RPGT.DataAccess;
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RPGT.BusinessFacade
{
    public class RateInfo : MarshalByRefObject
    {
        public DsRate Get_PeriodRate()
        {
            try
            {
                using (Rates oRates = new Rates())
                {
                    return oRates.Get_PeriodRate();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsRate();
            }
        }

        public DsRate Get_RPGTRate()
        {
            try
            {
                using (Rates oRates = new Rates())
                {
                    return oRates.Get_RPGTRate();
                }
            }
            catch (OleDbException oleDbException)
            {
                MessageBox.Show(oleDbException.Message);
                return new DsRate();
            }
        }
    }
}
