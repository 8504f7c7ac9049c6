/*
 * Reads the AportionType lookup table and returns either a typed DsAportionType set, the ATypeId
 * for a description, or the description for an ATypeId. Each public method checks that the adapter
 * still exists, asks a private builder for its select command and fills a fresh dataset. The
 * builders share the selectCmd field and keep it only while its CommandText matches their own
 * query, so alternating between queries builds a new command on the one lazily created connection.
 * The adapter's Fill opens that connection itself when it finds it closed and closes it again, so
 * no method here opens it.
 */
using System;

using System.Data.OleDb;
using System.Data;
using RPGT.Common.Configuration;
using RPGT.Common;

namespace RPGT.DataAccess
{
    public class AportionTypes : IDisposable
    {
        #region Field Declaration
        /// <summary>
        /// Created by GetConnection on first use and shared by every command built here; Dispose
        /// reaches it only through selectCmd.Connection.
        /// </summary>
        private OleDbConnection connection;
        /// <summary>
        /// Set to null by Dispose(true); every public method treats a null adapter as a disposed
        /// object.
        /// </summary>
        private OleDbDataAdapter da; //melaksanakan arahan dalam database
        /// <summary>
        /// Holds the select command of the last query. A call for another query builds its own.
        /// </summary>
        private OleDbCommand selectCmd; //mengambil sebarang maklumat didalam database berdasarkan sql kiriman daripada binaCmd
        #endregion Field Declaration

        #region Constructor and Destructor: Declaration
        /// <summary>
        /// Only the adapter is created here; the connection and command wait until the first query.
        /// </summary>
        public AportionTypes()
        {
            da = new OleDbDataAdapter();
        }

        /// <summary>
        /// Dispose(false) frees nothing, because all cleanup sits under the disposing branch.
        /// </summary>
        ~AportionTypes()
        {
            Dispose(false);
        }
        #endregion Constructor and Destructor: Declaration

        #region Database Connection
        /// <summary>
        /// Builds the connection from MyConfiguration.ConnectionString on the first call, unopened,
        /// and returns that same instance afterwards.
        /// </summary>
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
        /// <summary>
        /// Disposes the command's connection before the command, then the adapter, and nulls both
        /// fields so later queries throw ObjectDisposedException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion Dispose Method

        #region Some Methods
        /// <summary>
        /// Get a list of aportion type
        /// </summary>
        /// <returns>Aportion types of Title Share (3) or Title Property (0 - 2)</returns>
        public DsAportionType Get_All(bool isShare)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(AportionTypes).FullName);
                }
                DsAportionType dsAmt = new DsAportionType();
                // A share request selects the single ATypeId 3 row set; otherwise rows with
                // ATypeId below 3 come back in ascending ATypeId order.
                if (isShare)
                {
                    da.SelectCommand = GetAllForShareCmd();
                }
                else
                {
                    da.SelectCommand = GetAllForPropertyCmd();
                }

                // Fill opens the closed connection for the query and closes it again; the rows
                // land in the AportionType table of the new dataset.
                da.Fill(dsAmt, "AportionType");
                return dsAmt;

            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        private OleDbCommand GetAllForShareCmd()
        {
            // Comparing the text lets the queries alternate: calling Get_Desc and then
            // Get_All(true) builds a new command here because the cached text differs.
            if (selectCmd == null || selectCmd.CommandText != "SELECT * FROM AportionType WHERE ATypeId = 3")
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM AportionType WHERE ATypeId = 3";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }
        private OleDbCommand GetAllForPropertyCmd()
        {
            if (selectCmd == null || selectCmd.CommandText != "SELECT * FROM AportionType WHERE ATypeId < 3 ORDER BY ATypeId")
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM AportionType WHERE ATypeId < 3 ORDER BY ATypeId";
                selectCmd.CommandType = CommandType.Text;
            }
            return selectCmd;
        }

        /// <summary>
        /// Get aportionTypeId value for a given desc value
        /// </summary>
        /// <param name="desc">aportionType Desc value</param>
        /// <returns>aportionTypeId value</returns>
        public int Get_ATypeId(string desc)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(AportionTypes).FullName);
                }
                DsAportionType dsAportionType = new DsAportionType();
                da.SelectCommand = GetATypeIdCmd();
                // The value is set on every call, after the builder runs, because a reused command
                // still holds the previous call's value.
                da.SelectCommand.Parameters["@Desc"].Value = desc;

                da.Fill(dsAportionType, "AportionType");
                // No match, or two or more rows sharing the same Desc, both give 0.
                if (dsAportionType.AportionType.Count == 1)
                {
                    return dsAportionType.AportionType[0].ATypeId;
                }
                else return 0;
            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        private OleDbCommand GetATypeIdCmd()
        {
            // The ? is a positional placeholder; the name @Desc is only used to find the parameter
            // in the collection.
            if (selectCmd == null || selectCmd.CommandText != "SELECT * FROM AportionType WHERE [Desc] = ?")
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM AportionType WHERE [Desc] = ?";
                selectCmd.CommandType = CommandType.Text;
                selectCmd.Parameters.Add("@Desc", OleDbType.VarChar, 50);
            }
            return selectCmd;

        }

        /// <summary>
        /// Get Desc value for a given aportionTypeId
        /// </summary>
        /// <param name="aTypeId">aportionTypeId value</param>
        /// <returns>Desc value</returns>
        public string Get_Desc(int aTypeId)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(AportionTypes).FullName);
                }
                DsAportionType dsAportionType = new DsAportionType();
                da.SelectCommand = GetDescCmd();
                da.SelectCommand.Parameters["@ATypeId"].Value = aTypeId;

                da.Fill(dsAportionType, "AportionType");
                if (dsAportionType.AportionType.Count == 1)
                {
                    // An empty string stands alike for no match, several matches or a null Desc
                    // column.
                    return (dsAportionType.AportionType[0].IsDescNull() ? "" : dsAportionType.AportionType[0].Desc);
                }
                else return "";
            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        private OleDbCommand GetDescCmd()
        {
            if (selectCmd == null || selectCmd.CommandText != "SELECT * FROM AportionType WHERE ATypeId = ?")
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM AportionType WHERE ATypeId = ?";
                selectCmd.CommandType = CommandType.Text;
                selectCmd.Parameters.Add("@ATypeId", OleDbType.Integer);
            }
            return selectCmd;

        }
        #endregion Some Methods
    }
}
