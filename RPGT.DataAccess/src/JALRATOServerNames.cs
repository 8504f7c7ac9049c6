/*
 * Reads and saves a server name setting and a link flag on SQL Server through three stored
 * procedures. Each public method gets a lazily built command that owns its own SqlConnection. It
 * opens that connection, executes the procedure and closes the connection in a finally block. Any
 * result is then read back from a command parameter rather than from a result set. The commands
 * stay cached on the instance between calls and are released, together with their connections,
 * only when Dispose is called.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace RPGT.DataAccess
{
	public class JALRATOServerNames: IDisposable
	{
		// Declare variables and properties
        private SqlConnection connection = null;
        private SqlDataAdapter da = null;

		/// <summary>
		/// Used by Get_ServerName. Get_HaveLink has its own command.
		/// </summary>
		private SqlCommand selectCmd = null;
		private SqlCommand haveLinkCmd = null;
        private SqlCommand updateCmd = null;

		public JALRATOServerNames()
		{
			da = new SqlDataAdapter();
		}

		~JALRATOServerNames()
		{
			// Passing false means the finalizer path releases nothing; commands and connections
			// are only freed through an explicit Dispose call.
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release managed resources

				if (selectCmd != null)
				{
					// Each command was built with a connection of its own, so that connection is
					// disposed along with the command.
					if (selectCmd.Connection != null)
					{
						selectCmd.Connection.Dispose();
					}
					selectCmd.Dispose();
					selectCmd = null;
				}

				if (haveLinkCmd != null)
				{
					if (haveLinkCmd.Connection != null)
					{
						haveLinkCmd.Connection.Dispose();
					}
					haveLinkCmd.Dispose();
					haveLinkCmd = null;
				}

                if (updateCmd != null)
                {
                    if (updateCmd.Connection != null)
                    {
                        updateCmd.Connection.Dispose();
                    }
                    updateCmd.Dispose();
                    updateCmd = null;
                }
				if (da != null)
				{
					da.Dispose();
					da = null;
				}
			}
		}

        private SqlConnection GetConnection()
        {
            if (connection == null)
            {
                connection = new SqlConnection(Common.Configuration.MyConfiguration.ConnectionString);
            }
            return connection;
        }

		public String Get_ServerName()
		{
			// The command and its connection are built on the first call and reused on every later
			// call on this instance.
			SqlCommand myCommand = GetServerNameCmd();

			try 
			{
                myCommand.Connection.Open(); 

				// ExecuteNonQuery is enough because the name comes back in the output parameter,
				// not as rows.
				myCommand.ExecuteNonQuery();

			}
			finally 
			{
				// Closing in finally keeps the connection from staying open when the procedure
				// throws, so the cached command can be opened again on the next call.
				myCommand.Connection.Close();
			}

			// The output value stays readable after the connection closes. The cast needs the
			// procedure to set a string, because a database null arrives as DBNull.
			return (string)myCommand.Parameters["@ServerName"].Value;
		}

		private SqlCommand GetServerNameCmd()
		{
			if (selectCmd == null)
			{
                selectCmd = new SqlCommand();
                selectCmd.Connection = new SqlConnection(Common.Configuration.MyConfiguration.ConnectionString);
                selectCmd.CommandText = "sp_get_SuperiorTaxCompServerName";
				selectCmd.CommandType = CommandType.StoredProcedure;

				// The output parameter is declared VarChar with size 100, which bounds the text
				// the procedure can return through it.
				selectCmd.Parameters.Add("@ServerName",
					SqlDbType.VarChar,100).Direction = ParameterDirection.Output;
			}
			return selectCmd;
		}

		public Boolean Get_HaveLink()
		{
			SqlCommand myCommand = GetHaveLinkCmd();

			try 
			{
                myCommand.Connection.Open();
                myCommand.ExecuteNonQuery();
			}
			finally 
			{
				myCommand.Connection.Close();
			}

			// The flag travels as the procedure's RETURN status. Only 1 gives true, so a return of
			// 0 or 2 both give false.
			return (int)myCommand.Parameters["@Return"].Value == 1;
		}

		private SqlCommand GetHaveLinkCmd()
		{
			if (haveLinkCmd == null)
			{
                haveLinkCmd = new SqlCommand();
                haveLinkCmd.Connection = new SqlConnection(Common.Configuration.MyConfiguration.ConnectionString);
                haveLinkCmd.CommandText = "sp_get_SuperiorTaxCompServerName_HaveLink";
				haveLinkCmd.CommandType = CommandType.StoredProcedure;

				// ReturnValue direction captures the integer from the procedure's RETURN
				// statement, which is what Get_HaveLink compares against 1.
				haveLinkCmd.Parameters.Add("@Return",
					SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
			}
			return haveLinkCmd;
		}

		// Saves the server name and link flag through a stored procedure
		public void Update_ServerName(
			string serverName,
			bool haveLink)
		{
			SqlCommand myCommand = GetEditCmd();

            // Values are assigned to the cached parameters on every call, so the previous call's
            // values are always replaced before the procedure runs.
            myCommand.Parameters["@ServerName"].Value = serverName;
            // The bool is sent through the Bit parameter as 1 for true and 0 for false.
            myCommand.Parameters["@HaveLink"].Value = haveLink;
            try
            {
                myCommand.Connection.Open();
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                myCommand.Connection.Close();
            }
		}

        // Returns a SQLCommand that can be used to update data
        // in the database
        private SqlCommand GetEditCmd()
        {
            if (updateCmd == null)
            {
                updateCmd = new SqlCommand();
                updateCmd.Connection = new SqlConnection(Common.Configuration.MyConfiguration.ConnectionString);
                updateCmd.CommandText = "sp_upd_SuperiorTaxCompServerName";
                updateCmd.CommandType = CommandType.StoredProcedure;

                updateCmd.Parameters.Add("@ServerName",
                    SqlDbType.VarChar, 100).SourceColumn = "ServerName";
                updateCmd.Parameters.Add("@HaveLink",
                    SqlDbType.Bit).SourceColumn = "HaveLink";
            }
            return updateCmd;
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
