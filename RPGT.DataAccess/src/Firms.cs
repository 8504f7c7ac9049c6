/*
 * Reads and updates a single firm record: the Firm row whose FirmId is 1, over OLE DB. Get_Firm
 * fills a typed DsFirm through the adapter and a lazily built select command. Update builds a
 * fresh parameterised command on the shared connection for each call and reports whether exactly
 * one row changed. Dispose releases the select command together with its connection, and also the
 * adapter. After that, Get_Firm throws ObjectDisposedException.
 */
using System;

using System.Data.OleDb;
using System.Data;
using RPGT.Common.Configuration;
using RPGT.Common;


namespace RPGT.DataAccess
{
    public class Firms : IDisposable 
    {
        #region Field Declaration
        /// <summary>
        /// Created on first use by GetConnection and shared by Get_Firm's select command and by
        /// Update.
        /// </summary>
        private OleDbConnection connection;
        private OleDbDataAdapter da; //melaksanakan arahan dalam database
        private OleDbCommand selectCmd; //mengambil sebarang maklumat didalam database berdasarkan sql kiriman daripada binaCmd
        #endregion Field Declaration

        #region Constructor and Destructor: Declaration
        public Firms()
        {
            // The adapter is the only object made up front. Get_Firm treats a null da as the sign
            // that Dispose has run.
            da = new OleDbDataAdapter();
        }
        ~Firms()
        {
            // With false nothing is released, because all cleanup sits under the disposing branch.
            Dispose(false);
        }
        #endregion Constructor and Destructor: Declaration

        #region Database Connection
        private OleDbConnection GetConnection()
        {
            if (connection == null)
            {
                connection = new OleDbConnection(MyConfiguration.ConnectionString);
            }
            return connection;
        }
        #endregion Database Connection

        #region Dispose Method
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (selectCmd != null)
                {
                    // The connection is reached only through selectCmd, so it is disposed only
                    // after Get_Firm has built the command.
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion Dispose Method

        #region Some Methods
        public DsFirm Get_Firm()
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Firms).FullName);
                }
                DsFirm dsFirm = new DsFirm();
                da.SelectCommand = GetRecordCmd();
                
                // Fill opens a closed connection and closes it again. The dataset comes back empty
                // if no row has FirmId 1.
                da.Fill(dsFirm, "Firm");
                return dsFirm;

            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        private OleDbCommand GetRecordCmd()
        {
            if (selectCmd == null)
            {

                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                // The firm is fixed at FirmId 1, the same row that Update writes.
                selectCmd.CommandText = "SELECT * FROM Firm WHERE FirmId = 1";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;

        }

        public bool Update(
            string address
            , string postcode
            , string town
            , string state
            , string email
            , string taxRefNo
            , int taxType
            , string telNo0
            , string telNo1
            )
        {
            OleDbConnection connection = GetConnection();
            string queryString = "";

            OleDbCommand cmdUpdate = new OleDbCommand();
            // OLE DB binds these @names by position, so the Add calls below follow the order of
            // the SET list.
            queryString = "UPDATE Firm SET Address = @address, PostCode = @postcode, Town = @town, State = @state, Email = @email, TaxRefNo = @taxRefNo, TaxType = @taxType, TelNo0 = @telNo0, TelNo1 = @telNo1 WHERE FirmId = 1";
            cmdUpdate.CommandText = queryString;
            cmdUpdate.Connection = connection;

            // The sizes set the declared length of each text value, for example 5 for postcode and
            // 3 for telNo0.
            cmdUpdate.Parameters.Add("@address", OleDbType.VarChar, 200);
            cmdUpdate.Parameters.Add("@postcode", OleDbType.VarChar, 5);
            cmdUpdate.Parameters.Add("@town", OleDbType.VarChar, 50);
            cmdUpdate.Parameters.Add("@state", OleDbType.VarChar, 50);
            cmdUpdate.Parameters.Add("@email", OleDbType.VarChar, 28);
            cmdUpdate.Parameters.Add("@taxRefNo", OleDbType.VarChar, 12);
            cmdUpdate.Parameters.Add("@taxType", OleDbType.Integer);
            cmdUpdate.Parameters.Add("@telNo0", OleDbType.VarChar, 3);
            cmdUpdate.Parameters.Add("@telNo1", OleDbType.VarChar, 10);

            cmdUpdate.Parameters["@address"].Value = address;
            cmdUpdate.Parameters["@postcode"].Value = postcode;
            cmdUpdate.Parameters["@town"].Value = town;
            cmdUpdate.Parameters["@state"].Value = state;
            cmdUpdate.Parameters["@email"].Value = email;
            cmdUpdate.Parameters["@taxRefNo"].Value = taxRefNo;
            cmdUpdate.Parameters["@taxType"].Value = taxType;
            cmdUpdate.Parameters["@telNo0"].Value = telNo0;
            cmdUpdate.Parameters["@telNo1"].Value = telNo1;

            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                int count = cmdUpdate.ExecuteNonQuery();
                // Closes the connection right after a successful statement, so each Update leaves
                // the shared connection closed.
                connection.Close();
                // True only when exactly one row changed. If no row has FirmId 1, the result is
                // false.
                if (count == 1)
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
                // On failure the connection is closed if it is open, and the exception is turned
                // into false.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                return false;
            }

            
        }

        #endregion Some Methods
    }
}
