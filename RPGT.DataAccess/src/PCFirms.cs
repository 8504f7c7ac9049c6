/*
 * Reads and updates the firm record and an expiry formula in an OLE DB database whose connection
 * string the caller passes on each call. The two readers fill tables of the typed Common.DsPCFirm
 * dataset through the shared data adapter and a cached select command. The two updaters each build
 * a fresh connection and command, open, execute and close it, and report success as a boolean.
 * Every statement targets one fixed row: FirmId 1 in Firm or aId 1 in Calculation2.
 */
namespace RPGT.DataAccess
{
	using System;
	using System.Data;
	using System.Data.OleDb;

	public class PCFirms: IDisposable
	{
		// Declare variables and properties

		private OleDbDataAdapter da = null;

		private OleDbCommand selectCmd = null;

		public PCFirms()
		{
			da = new OleDbDataAdapter();
		}

		~PCFirms()
		{
			Dispose(false);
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


		/// <summary>
		/// Returns a new dataset whose Firm table holds the row with FirmId 1; if that row is
		/// missing, the table is empty.
		/// </summary>
		public Common.DsPCFirm Get_FirmInfo(string dbConStr)
		{
            if (da == null)
            {
                throw new ObjectDisposedException(typeof(PCFirms).FullName);
            }

            Common.DsPCFirm ds = new Common.DsPCFirm();
            da.SelectCommand = GetFirmCmd(dbConStr);

            // Fill opens the connection when it is closed and closes it again, so no explicit Open
            // or Close is needed.
            da.Fill(ds, "Firm");

            return ds;
		}

        private OleDbCommand GetFirmCmd(string dbConStr)
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = new OleDbConnection(dbConStr);
                selectCmd.CommandText =
                    "SELECT * FROM Firm WHERE FirmId = 1";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        public Common.DsPCFirm Get_ExpiredOn(string dbConStr)
        {
            if (da == null)
            {
                throw new ObjectDisposedException(typeof(PCFirms).FullName);
            }

            Common.DsPCFirm ds = new Common.DsPCFirm();
            da.SelectCommand = GetExpiredOnCmd(dbConStr);

            // Rows go into a table named ExpiredOn, with the Formula value under the ExpiredDate
            // column alias.
            da.Fill(ds, "ExpiredOn");

            return ds;
        }

        private OleDbCommand GetExpiredOnCmd(string dbConStr)
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = new OleDbConnection(dbConStr);
                selectCmd.CommandText =
                    "SELECT Formula AS ExpiredDate FROM Calculation2 WHERE aId = 1";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        public bool Update_ActivatedInfo(
            string dbConStr,
            string firmName,
            string licenseKey)
		{
			// A new connection is built from the caller's string on every call and is not cached
			// on the instance.
			OleDbConnection myConnection = new OleDbConnection(dbConStr);
			 String strSQL;
			 OleDbCommand myCommand = new OleDbCommand();
			// OleDb binds parameters by position rather than by name, so the two Add calls below
			// must keep the order in which @firmName and @licenseKey appear here.
			strSQL = "UPDATE Firm SET Firm.FirmName = @firmName, Firm.LicenseKey= @licenseKey WHERE Firm.FirmId = 1";

			myCommand.CommandText = strSQL;
			myCommand.Connection = myConnection;

            myCommand.Parameters.Add("@firmName", OleDbType.VarChar, 200);
            myCommand.Parameters["@firmName"].Value = firmName;

            myCommand.Parameters.Add("@licenseKey", OleDbType.VarChar, 255);
            myCommand.Parameters["@licenseKey"].Value = licenseKey;

			try
			{
				if (myConnection.State == ConnectionState.Closed)
				{
					myConnection.Open();
				}
				int n = myCommand.ExecuteNonQuery();
				myConnection.Close();

				// One updated row means the FirmId 1 row exists; a missing row gives 0 and false.
				if (n == 1)
				{
						// Record updated sucessully
						return true;
				}
				else  
						// Record update failed
				{
					return false;
				}
			}
			catch
			{
				// Any exception yields false after the connection is closed if still open, so
				// callers never see the error itself.
				if (myConnection.State == ConnectionState.Open)
				{
					myConnection.Close();
				}
				return false;
			}
		}

        public bool Update_ExpiredOn(
            string dbConStr,
            string formula)
		{
			OleDbConnection myConnection = new OleDbConnection(dbConStr);
			 String strSQL;
			 OleDbCommand myCommand = new OleDbCommand();
			// Overwrites the Formula text of row aId 1 in Calculation2, the same value
			// Get_ExpiredOn reads back under the ExpiredDate alias.
			strSQL = "UPDATE Calculation2 SET Formula = @formula WHERE aId = 1";

			myCommand.CommandText = strSQL;
			myCommand.Connection = myConnection;

            myCommand.Parameters.Add("@formula", OleDbType.VarChar, 255);
            myCommand.Parameters["@formula"].Value = formula;

			try
			{
				if (myConnection.State == ConnectionState.Closed)
				{
					myConnection.Open();
				}
				int n = myCommand.ExecuteNonQuery();
				myConnection.Close();

				// As with the firm update, only a count of exactly one updated row is reported as
				// success.
				if (n == 1)
				{
						// Record updated sucessully
						return true;
				}
				else  
						// Record update failed
				{
					return false;
				}
			}
			catch
			{
				if (myConnection.State == ConnectionState.Open)
				{
					myConnection.Close();
				}
				return false;
			}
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
