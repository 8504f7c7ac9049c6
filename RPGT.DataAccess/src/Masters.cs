/*
 * Reads the UseCard, LotAreaDesc, Status, State, Section and Relationship tables over OleDb into
 * new typed Common.DsDefault datasets, maps names to ids and back for UseCard and Status, and
 * inserts or clears State rows. Every select getter runs through the one per-instance adapter and
 * the single cached command field, so the query a getter runs depends on which builder first
 * filled that field on the instance. One connection, built lazily from the configured connection
 * string, serves the cached command and the insert and delete methods alike. Disposing nulls the
 * adapter, after which every getter throws ObjectDisposedException.
 */
namespace RPGT.DataAccess
{
	using System;
	using System.Data;
	using System.Data.OleDb;

	/// <summary>
	/// Wrap each instance in a using block so Dispose releases the adapter, the cached command and,
	/// when a command was built, its connection.
	/// </summary>
	public class Masters: IDisposable
	{
		// Declare variables and properties

        private OleDbConnection connection = null;
        /// <summary>
        /// Created in the constructor and used by every select getter to run Fill; only Dispose
        /// sets it back to null.
        /// </summary>
        private OleDbDataAdapter da = null;

		/// <summary>
		/// Built on first use by whichever Get...Cmd runs first. Later calls on the same instance
		/// get that same command back, whatever query they asked for, except the name lookup,
		/// which builds its own command when the cached one runs a different query.
		/// </summary>
		private OleDbCommand selectCmd = null;

		/// <summary>
		/// Only the adapter is made up front; the connection and the command wait until the first
		/// query needs them.
		/// </summary>
		public Masters()
		{
			da = new OleDbDataAdapter();
		}

		~Masters()
		{
			// The managed-release branch is skipped on this path, since the OleDb objects may
			// already have been finalized.
			Dispose(false);
		}

        private OleDbConnection GetConnection()
        {
            // Only builds the connection object; opening is left to Fill or to the insert and
            // delete methods.
            if (connection == null)
            {
                connection = new OleDbConnection(Common.Configuration.MyConfiguration.ConnectionString);
            }
            return connection;
        }
        /// <summary>
        /// With disposing true it disposes the cached command's connection, then the command and
        /// the adapter, and nulls both fields; with false it does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release managed resources

				if (selectCmd != null)
				{
					if (selectCmd.Connection != null)
					{
						// The command's connection is the one from GetConnection, so this also
						// closes the connection that AddNew_State and DeleteAll_State use.
						selectCmd.Connection.Dispose();
					}
					selectCmd.Dispose();
					selectCmd = null;
				}

				if (da != null)
				{
					da.Dispose();
					// A null adapter is the disposed marker that each getter checks before doing
					// any work.
					da = null;
				}
			}
		}

        /// <summary>
        /// Returns the UseCardId of the row whose UseCardName equals useCardName, or 0 unless
        /// exactly one row matches, so a missing name and a name stored twice both give 0.
        /// </summary>
        public int Get_UseCard_UseCardId(
			string  useCardName )
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }

                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetUseCardIdCmd();
                // The key must match the name given in GetUseCardIdCmd; OleDb binds the value to
                // the ? placeholder by position, not by this name.
                da.SelectCommand.Parameters["@UseCardName"].Value = useCardName;

                // Fill opens the closed connection, loads the matching rows into the dataset's
                // UseCard table and closes the connection again.
                da.Fill(ds, "UseCard");

                // For example, two rows named alike give Count 2 and fall through to the 0 result.
                if (ds.UseCard.Count == 1)
                {
                    return ds.UseCard[0].UseCardId;
                }
                else
                {
                    return 0;
                }
            }
            catch (OleDbException ex)
            {
                // OleDb errors go back to the caller; exceptions of other types are not caught
                // here at all.
                throw ex;
            }
        }

        private OleDbCommand GetUseCardIdCmd()
        {
            // This builder alone compares the query text, so a command left behind by another
            // getter is replaced with a fresh one carrying the name parameter.
            if (selectCmd == null || selectCmd.CommandText != "SELECT * FROM UseCard WHERE UseCardName = ?")
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM UseCard WHERE UseCardName = ?";
                selectCmd.CommandType = CommandType.Text;

                // VarChar with size 50; this is the only parameter, matching the single ? in the
                // query.
                selectCmd.Parameters.Add("@UseCardName",
                    OleDbType.VarChar, 50);
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns the UseCardName of the row with the given id, or an empty string unless exactly
        /// one row matches.
        /// </summary>
        public String Get_UseCard_UseCardName(
			int  useCardId )
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }

                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetUseCardNameCmd();
                // Precondition: the command returned above must carry a parameter named
                // @UseCardId, or this indexer throws.
                da.SelectCommand.Parameters["@UseCardId"].Value = useCardId;

                da.Fill(ds, "UseCard");

                if (ds.UseCard.Count == 1)
                {
                    return ds.UseCard[0].UseCardName;
                }
                else
                {
                    return "";
                }
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetUseCardNameCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM UseCard WHERE UseCardId = ?";
                selectCmd.CommandType = CommandType.Text;

                selectCmd.Parameters.Add("@UseCardId",  OleDbType.Integer);
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns a new dataset holding every UseCard row in UseCardId order; an empty table
        /// yields an empty UseCard table, not null.
        /// </summary>
        public Common.DsDefault Get_UseCard()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }
                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetUseCardCmd();
                da.Fill(ds, "UseCard");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetUseCardCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                // No parameters here, so the getter binds nothing before Fill.
                selectCmd.CommandText = "SELECT * FROM UseCard ORDER BY UseCardId";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns a new dataset holding every LotAreaDesc row, sorted by its Desc column.
        /// </summary>
        public Common.DsDefault Get_LotAreaDesc()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }
                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetLotAreaDescCmd();
                da.Fill(ds, "LotAreaDesc");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetLotAreaDescCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                // Desc is bracketed because DESC is an SQL keyword; without the brackets the ORDER
                // BY clause would not parse.
                selectCmd.CommandText = "SELECT * FROM LotAreaDesc ORDER BY [Desc]";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns the StatusId of the row whose StatusName equals statusName, or 0 when no row or
        /// more than one row matches.
        /// </summary>
        public int Get_Status_StatusId(
            string statusName)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }

                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetStatusIdCmd();
                da.SelectCommand.Parameters["@StatusName"].Value = statusName;

                da.Fill(ds, "Status");

                if (ds.Status.Count == 1)
                {
                    return ds.Status[0].StatusId;
                }
                else
                {
                    return 0;
                }
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetStatusIdCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Status WHERE StatusName = ?";
                selectCmd.CommandType = CommandType.Text;

                // Status names are sent as VarChar of size 100, twice the size used for use card
                // names.
                selectCmd.Parameters.Add("@StatusName",
                    OleDbType.VarChar, 100);
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns the StatusName for statusId, or an empty string unless exactly one row matches.
        /// </summary>
        public String Get_Status_StatusName(
			int  statusId )
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }

                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetStatusNameCmd();
                da.SelectCommand.Parameters["@StatusId"].Value = statusId;

                da.Fill(ds, "Status");

                if (ds.Status.Count == 1)
                {
                    return ds.Status[0].StatusName;
                }
                else
                {
                    return "";
                }
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetStatusNameCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Status WHERE StatusId = ?";
                selectCmd.CommandType = CommandType.Text;

                selectCmd.Parameters.Add("@StatusId",  OleDbType.Integer);
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns a new dataset holding every State row, sorted alphabetically by StateName.
        /// </summary>
        public Common.DsDefault Get_State()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }
                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetStateCmd();
                da.Fill(ds, "State");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetStateCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM State ORDER BY StateName";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        /// <summary>
        /// Inserts one State row and reports the outcome as a bool instead of throwing: true only
        /// when exactly one row was written, false for any other count or any exception.
        /// </summary>
        public bool AddNew_State(String stateName)
        {
            // Uses the instance's shared connection and opens it here, because no adapter manages
            // it on this path.
            OleDbConnection myConnection = GetConnection();
            string strSQL;
            OleDbCommand myCommand = new OleDbCommand();
            strSQL = "INSERT INTO State (StateName)";
            strSQL = strSQL + " VALUES(?)";

            myCommand.CommandText = strSQL;
            myCommand.Connection = myConnection;
            // A null name is sent as an empty string; the @StateName label is ignored by OleDb,
            // which binds the value to the ? in VALUES(?) by position.
            myCommand.Parameters.AddWithValue("@StateName", stateName ?? string.Empty);
            try
            {
                // Opened only when closed, yet closed after the statement even if it was already
                // open on entry.
                if (myConnection.State == ConnectionState.Closed)
                {
                    myConnection.Open();
                }
                int n = myCommand.ExecuteNonQuery();
                myConnection.Close();

                if (n == 1)
                {
                    // Record inserted sucessully
                    return true;
                }
                else
                // Record insertion failed
                {
                    return false;
                }
            }
            catch
            {
                // Every exception ends here, a failed Open included; the connection is closed if
                // the failure left it open and the error itself is not passed on.
                if (myConnection.State == ConnectionState.Open)
                {
                    myConnection.Close();
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true when the statement ran, however many rows it removed.
        /// </summary>
        public bool DeleteAll_State()
        {
            // Follows the same open, execute and close sequence as AddNew_State, but binds no
            // parameters and accepts any row count.
            OleDbConnection myConnection = GetConnection();
            string strSQL;
            OleDbCommand myCommand = new OleDbCommand();
            strSQL = "DELETE FROM State";

            myCommand.CommandText = strSQL;
            myCommand.Connection = myConnection;
            try
            {
                if (myConnection.State == ConnectionState.Closed)
                {
                    myConnection.Open();
                }
                int n = myCommand.ExecuteNonQuery();
                myConnection.Close();

                // The affected count is the number of rows removed, 0 for an empty table.
                if (n >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // As in AddNew_State, any exception becomes false after the connection is closed
                // if it is still open.
                if (myConnection.State == ConnectionState.Open)
                {
                    myConnection.Close();
                }
                return false;
            }
        }

        /// <summary>
        /// Returns a new dataset holding every Status row in StatusId order.
        /// </summary>
        public Common.DsDefault Get_Status()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }
                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetStatusCmd();
                da.Fill(ds, "Status");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetStatusCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Status ORDER BY StatusId";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns a new dataset holding every Section row in SectionId order.
        /// </summary>
        public Common.DsDefault Get_Section()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }
                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetSectionCmd();
                da.Fill(ds, "Section");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetSectionCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Section ORDER BY SectionId";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        /// <summary>
        /// Returns a new dataset holding every Relationship row in RelationshipId order.
        /// </summary>
        public Common.DsDefault Get_Relationship()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Masters).FullName);
                }
                Common.DsDefault ds = new Common.DsDefault();
                da.SelectCommand = GetRelationshipCmd();
                da.Fill(ds, "Relationship");
                return ds;
            }
            catch (OleDbException ex)
            {
                throw ex;
            }
        }

        private OleDbCommand GetRelationshipCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Relationship ORDER BY RelationshipId";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        #region IDisposable Members

        /// <summary>
        /// Runs the managed release path; afterwards every getter on this instance throws
        /// ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(true);
        }

        #endregion
    }
}
