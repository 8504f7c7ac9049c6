/*
 * Loads rate data into new typed Common.DsRate datasets: PeriodRate rows sorted by RPGTDate,
 * Category and PeriodYear, and the RPGT dates with their formula text read from the Calculation
 * table. Both getters share one adapter, one lazily built connection and a single cached command
 * that each builder replaces when its text differs, so the two getters can be called in any order
 * on one instance. Disposing nulls the adapter, after which both getters throw
 * ObjectDisposedException.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace RPGT.DataAccess
{
	public class Rates: IDisposable
	{
		// Declare variables and properties
        private OleDbConnection connection = null;
        /// <summary>
        /// Used by both getters to run Fill; Dispose nulls it, and a null here marks the instance
        /// as disposed.
        /// </summary>
        private OleDbDataAdapter da = null;

		/// <summary>
		/// Holds the command of the last rate getter called. A call for the other query builds its
		/// own.
		/// </summary>
		private OleDbCommand selectCmd = null;

		public Rates()
		{
			da = new OleDbDataAdapter();
		}

		~Rates()
		{
			// Does nothing on this path, since the OleDb objects may already have been finalized.
			Dispose(false);
		}

        private OleDbConnection GetConnection()
        {
            if (connection == null)
            {
                connection = new OleDbConnection(Common.Configuration.MyConfiguration.ConnectionString);
            }
            return connection;
        }
        protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release managed resources

				if (selectCmd != null)
				{
					if (selectCmd.Connection != null)
					{
						// This is the shared connection from GetConnection, so both getters lose
						// it once the instance is disposed.
						selectCmd.Connection.Dispose();
					}
					selectCmd.Dispose();
					selectCmd = null;
				}

				if (da != null)
				{
					da.Dispose();
					da = null;
				}
			}
		}

        public Common.DsRate Get_PeriodRate()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Rates).FullName);
                }
                Common.DsRate ds = new Common.DsRate();
                da.SelectCommand = GetPeriodRateCmd();
                // Fill opens the closed connection, loads the dataset's PeriodRate table and
                // closes the connection again.
                da.Fill(ds, "PeriodRate");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetPeriodRateCmd()
        {
            // For example, calling Get_PeriodRate after Get_RPGTRate finds the Calculation query
            // text here, fails this check and builds a fresh command.
            if (selectCmd == null || selectCmd.CommandText != "SELECT * FROM PeriodRate ORDER BY RPGTDate, Category, PeriodYear")
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM PeriodRate ORDER BY RPGTDate, Category, PeriodYear";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        public Common.DsRate Get_RPGTRate()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Rates).FullName);
                }
                Common.DsRate ds = new Common.DsRate();
                da.SelectCommand = GetRPGTRateCmd();
                da.Fill(ds, "RPGTRate");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetRPGTRateCmd()
        {
            if (selectCmd == null || selectCmd.CommandText != "SELECT RPGTDate, Formula AS RateStr, 0 AS Rate FROM Calculation ORDER BY RPGTDate")
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                // Formula comes back under the name RateStr and Rate is the constant 0, so as read
                // each row holds the formula text with a Rate of 0.
                selectCmd.CommandText = "SELECT RPGTDate, Formula AS RateStr, 0 AS Rate FROM Calculation ORDER BY RPGTDate";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(true);
        }

        #endregion
    }
}
