/*
 * Provides data access for the Disposal table and its DisposalPerson rows, keyed by agreement,
 * property and disposal ids: existence checks, record reads, the highest DisposalId, inserts,
 * amount updates and deletes. Reads go through the shared adapter da and the cached selectCmd,
 * whose builders other than GetMaxDisposalIdCmd create it only when it is null and otherwise
 * return the existing instance. Writes build a new OleDbCommand on each call and run it with
 * ExecuteNonQuery. Several methods take an optional OleDbConnection: when it is null they fall
 * back to the lazily created own connection, and a caller-supplied connection is never closed or
 * disposed here. Write failures of any kind are caught and reported as false rather than thrown.
 */
using System;

using System.Data.OleDb;
using System.Data;
using RPGT.Common.Configuration;
using RPGT.Common;


namespace RPGT.DataAccess
{
    public partial class Agreements : IDisposable 
    {
        #region Field Declaration
        /// <summary>
        /// Own connection, made by GetConnection on first need, used whenever a caller passes no
        /// connection, and disposed together with this object.
        /// </summary>
        private OleDbConnection connection;
        /// <summary>
        /// Shared by all read methods; null after Dispose(true), which the reads turn into
        /// ObjectDisposedException.
        /// </summary>
        private OleDbDataAdapter da; //melaksanakan arahan dalam database
        /// <summary>
        /// Cached select command handed to da by the read methods; its Connection may be switched
        /// to a caller's connection on a given call.
        /// </summary>
        private OleDbCommand selectCmd; //mengambil sebarang maklumat didalam database berdasarkan sql kiriman daripada binaCmd
        #endregion Field Declaration

        #region Constructor and Destructor: Declaration
        public Agreements()
        {
            da = new OleDbDataAdapter();
        }

        /// <summary>
        /// Dispose(false) frees nothing, since cleanup runs only on the disposing branch.
        /// </summary>
        ~Agreements()
        {
            Dispose(false);
        }

        #endregion Constructor and Destructor: Declaration

        #region Database Connection
        /// <summary>
        /// Creates the own connection on the first call, unopened, and returns the same instance
        /// after that.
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
        /// Disposes the cached command, the own connection and the adapter, nulling each so a
        /// second Dispose call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (selectCmd != null)
                {
                    selectCmd.Dispose();
                    selectCmd = null;
                }
                // The own connection, not selectCmd's, which may be a caller's connection.
                if (connection != null)
                {
                    connection.Dispose();
                    connection = null;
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
        #region Select table Disposal (information on disposal) Methods
        public bool Exist_Disposal_In_Agreement(int agreeId)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Agreements).FullName);
                }
                DsAgreement dsAgreement = new DsAgreement();
                da.SelectCommand = GetExistDisposalInAgreementCmd();
                da.SelectCommand.Parameters["@AgreeId"].Value = agreeId;

                da.Fill(dsAgreement, "Disposal");
                // Any Disposal row for the agreement, across all its properties, gives true.
                if (dsAgreement.Disposal.Count > 0)
                {
                    return true;
                }
                else return false;
            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        private OleDbCommand GetExistDisposalInAgreementCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Disposal WHERE (AgreeId = ?)";
                selectCmd.CommandType = CommandType.Text;
                selectCmd.Parameters.Add("@AgreeId", OleDbType.Integer);
            }
            return selectCmd;
        }
        public bool Exist_Disposal_In_Property(int agreeId, int propertyId)
        {
            return Exist_Disposal_In_Property(agreeId, propertyId, null);
        }
        /// <summary>
        /// A null connection falls back to the own connection; either way Fill opens it only if it
        /// is closed and closes it afterwards, leaving an already open connection open.
        /// </summary>
        public bool Exist_Disposal_In_Property(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Agreements).FullName);
                }
                DsAgreement dsAgreement = new DsAgreement();
                da.SelectCommand = GetExistDisposalInPropertyCmd();
                // The connection is reassigned on every call, so a command last run on a caller's
                // connection is moved back to the own one when none is given.
                da.SelectCommand.Connection = connection ?? GetConnection();
                da.SelectCommand.Parameters["@AgreeId"].Value = agreeId;
                da.SelectCommand.Parameters["@PropertyId"].Value = propertyId;

                da.Fill(dsAgreement, "Disposal");
                if (dsAgreement.Disposal.Count > 0)
                {
                    return true;
                }
                else return false;
            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        /// <summary>
        /// The two parameters are added in the order of the ? marks, AgreeId then PropertyId.
        /// </summary>
        private OleDbCommand GetExistDisposalInPropertyCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Disposal WHERE (AgreeId = ? AND PropertyId = ?)";
                selectCmd.CommandType = CommandType.Text;
                selectCmd.Parameters.Add("@AgreeId", OleDbType.Integer);
                selectCmd.Parameters.Add("@PropertyId", OleDbType.Integer);
            }
            return selectCmd;
        }

        /// <summary>
        /// Update Disposal reocrd's TotalAmt value
        /// </summary>
        /// <param name="agreeId">Primary Key 1 value</param>
        /// <param name="propertyId">Primary Key 2 value</param>
        /// <param name="disposalId">Primary Key 3 value</param>
        /// <param name="totalAmt">disposalPrice value</param>
        /// <returns>Process success or fail - bool</returns>
        public bool Update_Disposal_TotalAmt(
            int agreeId
            , int propertyId
            , int disposalId
            , decimal totalAmt
            )
        {
            return Update_Disposal_TotalAmt(agreeId, propertyId, disposalId, totalAmt, null);
        }
        /// <summary>
        /// A shared connection is opened here if closed but never closed; the own connection is
        /// closed only on failure, so after a success it stays open for the next call.
        /// </summary>
        public bool Update_Disposal_TotalAmt(int agreeId, int propertyId, int disposalId, decimal totalAmt, OleDbConnection sharedConnection)
        {
            OleDbConnection connection = sharedConnection ?? GetConnection();
            string queryString = "";

            OleDbCommand cmdUpdate = new OleDbCommand();
            // The OLE DB provider binds parameters by position, not by name, so the Add calls
            // below must follow the order of the markers in this text: TotalAmt first, then the
            // three key columns.
            queryString = "UPDATE Disposal SET TotalAmt = @TotalAmt WHERE AgreeId = @AgreeId AND PropertyId = @PropertyId AND DisposalId = @DisposalId";
            cmdUpdate.CommandText = queryString;
            cmdUpdate.Connection = connection;

            cmdUpdate.Parameters.Add("@TotalAmt", OleDbType.Decimal);
            cmdUpdate.Parameters["@TotalAmt"].Value = totalAmt;

            cmdUpdate.Parameters.Add("@AgreeId", OleDbType.Integer);
            cmdUpdate.Parameters["@AgreeId"].Value = agreeId;

            cmdUpdate.Parameters.Add("@PropertyId", OleDbType.Integer);
            cmdUpdate.Parameters["@PropertyId"].Value = propertyId;

            cmdUpdate.Parameters.Add("@DisposalId", OleDbType.Integer);
            cmdUpdate.Parameters["@DisposalId"].Value = disposalId;
            
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                int count = cmdUpdate.ExecuteNonQuery();
                // Exactly one changed row counts as success; a key that matches no row gives 0 and
                // returns false without any exception.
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
                // Errors of any kind end here and become false; only the own connection is closed,
                // while a shared one is left as the caller had it.
                if (sharedConnection == null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                return false;
            }
        }

        /// <summary>
        /// Get DisposalId value for when new record will added
        /// </summary>
        /// <param name="agreeId">Primary Key 1 value - Perjanjian</param>
        /// <param name="propertyId">Primary Key 2 value - Tanah</param>
        /// <returns>Disposal id for new added record</returns>
        public int Get_DisposalMaxId(
            int agreeId
            , int propertyId
            )
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Agreements).FullName);
                }
                DsAgreement dsAgreement = new DsAgreement();
                da.SelectCommand = GetMaxDisposalIdCmd();
                da.SelectCommand.Parameters["@AgreeId"].Value = agreeId;
                da.SelectCommand.Parameters["@PropertyId"].Value = propertyId;

                da.Fill(dsAgreement, "MaxDisposalId");
                // Max always yields one row, whose value is null when the pair has no Disposal
                // rows, giving 0; with DisposalIds 1, 2 and 5 the result is 5.
                if (dsAgreement.MaxDisposalId.Count == 1)
                {
                    
                    if (dsAgreement.MaxDisposalId[0].IsDisposalIdNull())
                    {
                        return 0;
                    }
                    return dsAgreement.MaxDisposalId[0].DisposalId;
                }
                else return 0;
            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        /// <summary>
        /// Unlike the other builders, this one rewrites the text and clears and re-adds the
        /// parameters on every call, so it also resets a selectCmd that another query built.
        /// </summary>
        private OleDbCommand GetMaxDisposalIdCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
            }
            selectCmd.CommandText = "SELECT Max(DisposalId) AS DisposalId FROM Disposal WHERE AgreeId = ? AND PropertyId = ?";
            selectCmd.CommandType = CommandType.Text;
            selectCmd.Parameters.Clear();
            selectCmd.Parameters.Add("@AgreeId", OleDbType.Integer);
            selectCmd.Parameters.Add("@PropertyId", OleDbType.Integer);
            return selectCmd;
        }

        /// <summary>
        /// Get a Disposal Record
        /// </summary>
        /// <param name="agreeId">Primary Key 1 value - Perjanjian</param>
        /// <param name="propertyId">Primary Key 2 value - Tanah</param>
        /// <returns>A record of Disposal based on the given primary key values</returns>
        public DsAgreement GetRecord_Disposal(
            int agreeId
            , int propertyId
            )
        {
            return GetRecord_Disposal(agreeId, propertyId, null);
        }
        /// <summary>
        /// Returns a dataset holding every Disposal row of the agreement and property in its
        /// Disposal table; an empty table means none exist.
        /// </summary>
        public DsAgreement GetRecord_Disposal(int agreeId, int propertyId, OleDbConnection connection)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(Agreements).FullName);
                }
                DsAgreement dsDisposal = new DsAgreement();
                da.SelectCommand = GetRecordDisposalCmd();
                // Falls back to the own connection when none is passed, replacing any connection
                // left on the command by an earlier call.
                da.SelectCommand.Connection = connection ?? GetConnection();
                da.SelectCommand.Parameters["@AgreeId"].Value = agreeId;
                da.SelectCommand.Parameters["@PropertyId"].Value = propertyId;

                da.Fill(dsDisposal, "Disposal");
                return dsDisposal;
            }
            catch (OleDbException objError)
            {
                throw objError;
            }
        }
        private OleDbCommand GetRecordDisposalCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new OleDbCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = "SELECT * FROM Disposal WHERE AgreeId = ? AND PropertyId = ?";
                selectCmd.CommandType = CommandType.Text;
                selectCmd.Parameters.Add("@AgreeId", OleDbType.Integer);
                selectCmd.Parameters.Add("@PropertyId", OleDbType.Integer);
            }
            return selectCmd;

        }

        /// <summary>
        /// Add a new Disposal record based on the given parameters
        /// </summary>
        /// <param name="agreeId">Primary Key 1</param>
        /// <param name="propertyId">Primary Key 2</param>
        /// <param name="disposalId">Primary Key 3</param>
        /// <param name="disposalDesc">Description</param>
        /// <param name="totalAmt">Total Cost</param>
        /// <returns>Process success or fail - bool</returns>
        public bool AddNew_Disposal(int agreeId, int propertyId, int disposalId, string disposalDesc, decimal totalAmt, OleDbConnection connection)
        {
            // A null connection means this call owns the connection and opens and closes it; a
            // given one is used as is, so it must already be open.
            OleDbConnection newConnection = connection;
            if (newConnection == null)
            {
                newConnection = GetConnection();
            }
            string queryString = ""; 

            OleDbCommand cmdInsert = new OleDbCommand();
            queryString = "INSERT INTO Disposal (AgreeId, PropertyId, DisposalId, DisposalDesc, TotalAmt)";
            queryString += " VALUES(@AgreeId, @PropertyId, @DisposalId, @DisposalDesc, @TotalAmt)";
            cmdInsert.CommandText = queryString;
            cmdInsert.Connection = newConnection;

            cmdInsert.Parameters.Add("@AgreeId", OleDbType.Integer).Value = agreeId;
            cmdInsert.Parameters.Add("@PropertyId", OleDbType.Integer).Value = propertyId;
            cmdInsert.Parameters.Add("@DisposalId", OleDbType.Integer).Value = disposalId;
            // A null description is stored as an empty string.
            cmdInsert.Parameters.Add("@DisposalDesc", OleDbType.VarChar).Value = disposalDesc ?? "";
            cmdInsert.Parameters.Add("@TotalAmt", OleDbType.Decimal).Value = totalAmt;
            
            try
            {
                if (connection == null && newConnection.State == ConnectionState.Closed)
                {
                    newConnection.Open();
                }
                // Returns true only for exactly one inserted row; a database error, such as a
                // rejected insert, lands in the catch and gives false.
                int count = cmdInsert.ExecuteNonQuery();
                if (count == 1)
                {
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Runs on success and failure alike, and closes only the own connection.
                if (connection == null)
                {
                    newConnection.Close();
                }
            }
        }

        public bool AddNew_Disposal(int agreeId, int propertyId, int disposalId, string disposalDesc, decimal totalAmt)
        {
            return AddNew_Disposal(agreeId, propertyId, disposalId, disposalDesc, totalAmt, null);
        }
        #endregion Select table Disposal (information on disposal) Methods

        #region Select and update table DisposalPerson (information on claimant who pay the disposal fee) Methods

        /// <summary>
        /// Update DisposalPerson reocrd's Amt value
        /// </summary>
        /// <param name="agreeId">Primary Key 1 value</param>
        /// <param name="propertyId">Primary Key 2 value</param>
        /// <param name="disposalId">Primary Key 3 value</param>
        /// <param name="personId">Primary Key 4 value</param>
        /// <param name="amt">Amt value</param>
        /// <returns>Process success or fail - bool</returns>
        public bool Update_DisposalPerson_Amt(
            int agreeId
            , int propertyId
            , int disposalId
            , int personId
            , decimal amt
            )
        {
            return Update_DisposalPerson_Amt(agreeId, propertyId, disposalId, personId, amt, null);
        }
        /// <summary>
        /// Connection handling matches Update_Disposal_TotalAmt: a shared connection is opened if
        /// needed and never closed, and the own one is closed only on failure.
        /// </summary>
        public bool Update_DisposalPerson_Amt(int agreeId, int propertyId, int disposalId, int personId, decimal amt, OleDbConnection sharedConnection)
        {
            OleDbConnection connection = sharedConnection ?? GetConnection();
            string queryString = "";

            OleDbCommand cmdUpdate = new OleDbCommand();
            // The parameters must be added in the order of this text, Amt and then the four keys,
            // because binding is positional.
            queryString = "UPDATE DisposalPerson SET Amt = @Amt WHERE AgreeId = @AgreeId AND PropertyId = @PropertyId AND DisposalId = @DisposalId AND PersonId = @PersonId";
            cmdUpdate.CommandText = queryString;
            cmdUpdate.Connection = connection;

            cmdUpdate.Parameters.Add("@Amt", OleDbType.Decimal);
            cmdUpdate.Parameters["@Amt"].Value = amt;

            cmdUpdate.Parameters.Add("@AgreeId", OleDbType.Integer);
            cmdUpdate.Parameters["@AgreeId"].Value = agreeId;

            cmdUpdate.Parameters.Add("@PropertyId", OleDbType.Integer);
            cmdUpdate.Parameters["@PropertyId"].Value = propertyId;

            cmdUpdate.Parameters.Add("@DisposalId", OleDbType.Integer);
            cmdUpdate.Parameters["@DisposalId"].Value = disposalId;

            cmdUpdate.Parameters.Add("@PersonId", OleDbType.Integer);
            cmdUpdate.Parameters["@PersonId"].Value = personId;

            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                int count = cmdUpdate.ExecuteNonQuery();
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
                if (sharedConnection == null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                return false;
            }

            
        }
        /// <summary>
        /// Delete all disposal record given primary key 1 and primary key 2
        /// </summary>
        /// <param name="agreeId">Pk1 value</param>
        /// <param name="propertyId">Pk2 value</param>
        /// <returns>bool - process success or fail</returns>
        /// <remarks>will delete in table Disposal and DisposalPerson</remarks>
        public bool Delete_All_Disposal(int agreeId, int propertyId, OleDbConnection connection)
        {
            string queryString = "";
            int countDisposal;
            OleDbCommand cmdDelete = new OleDbCommand();

            OleDbConnection newConnection = connection;
            if (newConnection == null)
            {
                newConnection = GetConnection();
            }
            // Disposal rows are deleted first, then the same pair's DisposalPerson rows on the
            // same command and connection; without a caller's transaction, a failure in the second
            // delete leaves the first one done.
            queryString = "DELETE FROM Disposal WHERE AgreeId = @AgreeId AND PropertyId = @PropertyId";
            cmdDelete.CommandText = queryString;
            cmdDelete.Connection = newConnection;
            cmdDelete.Parameters.Add("@AgreeId", OleDbType.Integer);
            cmdDelete.Parameters["@AgreeId"].Value = agreeId;
            cmdDelete.Parameters.Add("@PropertyId", OleDbType.Integer);
            cmdDelete.Parameters["@PropertyId"].Value = propertyId;

            try
            {
                // Only the own connection is opened, without checking its state; a given
                // connection must already be open.
                if (connection == null)
                {
                    newConnection.Open();
                }
                countDisposal = cmdDelete.ExecuteNonQuery();

                queryString = "DELETE FROM DisposalPerson WHERE AgreeId = @AgreeId AND PropertyId = @PropertyId";
                cmdDelete.CommandText = queryString;
                cmdDelete.Connection = newConnection;
                cmdDelete.Parameters.Add("@AgreeId", OleDbType.Integer);
                cmdDelete.Parameters["@AgreeId"].Value = agreeId;
                cmdDelete.Parameters.Add("@PropertyId", OleDbType.Integer);
                cmdDelete.Parameters["@PropertyId"].Value = propertyId;
                cmdDelete.ExecuteNonQuery();

                // The result reflects only the Disposal delete, and is true however many rows
                // went.
                if (countDisposal >= 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (connection == null)
                {
                    newConnection.Close();
                }
            }
            
        }

        /// <summary>
        /// Runs both deletes on the own connection, which is opened and closed within the call.
        /// </summary>
        public bool Delete_All_Disposal(int agreeId, int propertyId)
        {
            return Delete_All_Disposal(agreeId, propertyId, null);
        }
        /// <summary>
        /// Delete all disposal person record given primary key 1 and primary key 2
        /// </summary>
        /// <param name="agreeId">Pk1 value</param>
        /// <param name="propertyId">Pk2 value</param>
        /// <returns>bool - process success or fail</returns>
        public bool Delete_All_DisposalPerson(int agreeId, int propertyId)
        {
            // Always uses the own connection; no overload takes a caller's connection.
            OleDbConnection connection = GetConnection();
            string queryString = "";

            OleDbCommand cmdUpdate = new OleDbCommand();
            queryString = "DELETE FROM DisposalPerson WHERE AgreeId = @AgreeId AND PropertyId = @PropertyId";
            cmdUpdate.CommandText = queryString;
            cmdUpdate.Connection = connection;

            cmdUpdate.Parameters.Add("@AgreeId", OleDbType.Integer);
            cmdUpdate.Parameters["@AgreeId"].Value = agreeId;

            cmdUpdate.Parameters.Add("@PropertyId", OleDbType.Integer);
            cmdUpdate.Parameters["@PropertyId"].Value = propertyId;

            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                int count = cmdUpdate.ExecuteNonQuery();
                // True only when exactly one row is deleted: with three person rows for the pair
                // all three are removed and false is returned, and with none it is false as well.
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
                // Closes the own connection on failure; after a success it is left open.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                return false;
            }

        }

        /// <summary>
        /// Connection rules match AddNew_Disposal: a null connection is opened here and closed in
        /// finally, while a given one must already be open and is left open.
        /// </summary>
        public bool AddNew_DisposalPerson(int agreeId, int propertyId, int disposalId, int personId, decimal amt, OleDbConnection connection)
        {
            OleDbConnection newConnection = connection;
            if (newConnection == null)
            {
                newConnection = GetConnection();
            }
            string queryString = "";

            OleDbCommand cmdInsert = new OleDbCommand();
            queryString = "INSERT INTO DisposalPerson (AgreeId, PropertyId, DisposalId, PersonId, Amt)";
            queryString += " VALUES(@AgreeId, @PropertyId, @DisposalId, @PersonId, @Amt)";
            cmdInsert.CommandText = queryString;
            cmdInsert.Connection = newConnection;

            cmdInsert.Parameters.Add("@AgreeId", OleDbType.Integer).Value = agreeId;
            cmdInsert.Parameters.Add("@PropertyId", OleDbType.Integer).Value = propertyId;
            cmdInsert.Parameters.Add("@DisposalId", OleDbType.Integer).Value = disposalId;
            cmdInsert.Parameters.Add("@PersonId", OleDbType.Integer).Value = personId;
            cmdInsert.Parameters.Add("@Amt", OleDbType.Decimal).Value = amt;

            try
            {
                if (connection == null)
                {
                    newConnection.Open();
                }
                // Exactly one inserted row gives true; any exception, including one raised while
                // opening the connection, gives false.
                int count = cmdInsert.ExecuteNonQuery();
                if (count == 1)
                {
                    return true;
                }
                else
                    return false;
                }
            catch
            {
                return false;
            }
            finally
            {
                if (connection == null)
                {
                    newConnection.Close();
                }
            }
        }

        /// <summary>
        /// Runs the insert on the own connection, which is opened and closed within the call.
        /// </summary>
        public bool AddNew_DisposalPerson(int agreeId, int propertyId, int disposalId, int personId, decimal amt)
        {
            return AddNew_DisposalPerson(agreeId, propertyId, disposalId, personId, amt, null);
        }
        #endregion Select and update table DisposalPerson (information on claimant who pay the disposal fee) Methods

    }
}
