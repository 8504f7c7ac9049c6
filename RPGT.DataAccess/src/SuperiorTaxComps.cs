/*
 * Runs parameterised queries against the individual, partnership and company tax tables on SQL
 * Server. The search methods return open readers, GetTaxId and ExistsPersonal return single
 * values, and GetPersonal, GetPartnership and GetCompany fill a Common.DsPersonal through the
 * shared adapter. Each query method gets its command from a Get...Cmd helper, which builds it once
 * into selectCmd on the connection from GetConnection. The method then sets the parameter values
 * and runs it. Search inputs are wrapped in LIKE wildcards before they are sent. Dispose(true)
 * releases the command, its connection and the adapter, and after that the dataset methods throw
 * ObjectDisposedException.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace RPGT.DataAccess
{
	/// <summary>
	/// Looks up individuals, partnerships and companies in the TaxComp database on the SQL Server
	/// whose name JALRATOServerNames keeps. The search readers are opened with CloseConnection, so
	/// closing the reader closes the connection. Strings the callers use without a null test come
	/// back as "" rather than NULL.
	/// </summary>
	public class SuperiorTaxComps: IDisposable
	{
		// Declare variables and properties
        private SqlConnection connection = null;
        /// <summary>
        /// Used only by GetPersonal and GetCompany, which take a null here as a sign that
        /// Dispose(true) has already run.
        /// </summary>
        private SqlDataAdapter da = null;

		/// <summary>
		/// Built on first use by whichever Get...Cmd runs first; the facade makes a new instance
		/// for every call.
		/// </summary>
		private SqlCommand selectCmd = null;

		public SuperiorTaxComps()
		{
			// The adapter is made up front; its SelectCommand is set on each call in GetPersonal
			// and GetCompany.
			da = new SqlDataAdapter();
		}

		/// <summary>
		/// Reaches Dispose(false), which releases nothing because every field holds a managed
		/// object.
		/// </summary>
		~SuperiorTaxComps()
		{
			Dispose(false);
		}

		/// <summary>
		/// Called with true from Dispose() and with false from the finalizer. A second call with
		/// true finds the fields null and does nothing.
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
						// The command's connection is the SqlConnection that GetConnection stored
						// in connection, so this disposes that same object.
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
        /// Creates the connection lazily, to the TaxComp database on the server named by the
        /// stored server name.
        /// </summary>
        private SqlConnection GetConnection()
        {
            // The server name is read only once per instance; later calls reuse the same
            // connection object.
            if (connection == null)
            {
                using (JALRATOServerNames serverNames = new JALRATOServerNames())
                {
                    // For a stored server name "SRV1" this gives
                    // "Server=SRV1;Database=TaxComp;Integrated Security=SSPI". SSPI signs in with
                    // the Windows account the process runs under.
                    connection = new SqlConnection("Server=" + serverNames.Get_ServerName() + ";Database=TaxComp;Integrated Security=SSPI");
                }
            }
            return connection;
        }

        /// <summary>
        /// True when the TaxComp server can be opened, false when it cannot.
        /// </summary>
        public bool Test_Connection()
        {
            try
            {
                GetConnection().Open();
                return true;
            }
            catch (SqlException)
            {
                // Only SqlException maps to false; any other exception propagates after the
                // finally block has run.
                return false;
            }
            finally
            {
                // Close on a closed connection does nothing, so this runs the same way whether or
                // not Open succeeded.
                if (connection != null)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Every tax record (one row per tax year) of the individuals and partnerships that match.
        /// The name matches anywhere in it, the other values at the start. The caller closes the
        /// reader.
        /// </summary>
        public SqlDataReader GetPersonalsBusinessDR(string name, string icNo0, string icNo1, string icNo2, string oldICNo,
            string taxRefNo0, string taxRefNo1, string taxRefNo2, string fileNo)
        {
            // There is no IsPartnership filter, so both individuals and partnerships are returned,
            // sorted by name and then by tax year.
            SqlCommand myCommand = GetPersonalsCmd(" ORDER BY p.Name, t.TaxYear");
            SetPersonalsParameters(myCommand, name, icNo0, icNo1, icNo2, oldICNo, taxRefNo0, taxRefNo1, taxRefNo2, fileNo);

            myCommand.Connection.Open();
            return myCommand.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// One row per individual (or per partnership when isPartnership), with its latest tax
        /// record (TaxYear, tax reference, file no). The caller closes the reader.
        /// </summary>
        public SqlDataReader GetPersonalsDistinctDR(string name, string icNo0, string icNo1, string icNo2, string oldICNo,
            string taxRefNo0, string taxRefNo1, string taxRefNo2, string fileNo, bool isPartnership)
        {
            // The subquery keeps only each person's highest TaxYear. A person with records for
            // years 5 and 7 gives only the year-7 row. If that row's references fail the LIKE
            // filters, the person is left out even when the year-5 row would have matched.
            SqlCommand myCommand = GetPersonalsCmd(
                " AND p.IsPartnership = @IsPartnership"
                + " AND t.TaxYear = (SELECT MAX(x.TaxYear) FROM PersonalTax x WHERE x.PersonId = p.PersonId)"
                + " ORDER BY p.Name");
            SetPersonalsParameters(myCommand, name, icNo0, icNo1, icNo2, oldICNo, taxRefNo0, taxRefNo1, taxRefNo2, fileNo);
            // GetPersonalsCmd does not declare @IsPartnership, so it is added here to match the
            // condition passed in rest.
            myCommand.Parameters.Add("@IsPartnership", SqlDbType.Bit).Value = isPartnership;

            myCommand.Connection.Open();
            return myCommand.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// rest is appended straight after the WHERE conditions, so it must begin with " AND" or "
        /// ORDER BY". It is used only when the command is first built.
        /// </summary>
        private SqlCommand GetPersonalsCmd(string rest)
        {
            if (selectCmd == null)
            {
                selectCmd = new SqlCommand();
                selectCmd.Connection = GetConnection();
                // COALESCE is applied on the column side of each LIKE so that a NULL column
                // compares as "". An empty filter ("%") then still matches it, whereas NULL LIKE
                // '%' is not true and the row would drop out.
                selectCmd.CommandText = "SELECT p.PersonId, p.Name, COALESCE(p.ICNo0, '') AS ICNo0, COALESCE(p.ICNo1, '') AS ICNo1,"
                    + " COALESCE(p.ICNo2, '') AS ICNo2, COALESCE(p.OldICNo, '') AS OldICNo, t.TaxId, t.TaxYear,"
                    + " COALESCE(t.TaxRefNo0, '') AS TaxRefNo0, COALESCE(t.TaxRefNo1, '') AS TaxRefNo1,"
                    + " COALESCE(t.TaxRefNo2, '') AS TaxRefNo2, COALESCE(t.FileNo, '') AS FileNo"
                    + " FROM Personal p INNER JOIN PersonalTax t ON t.PersonId = p.PersonId"
                    + " WHERE p.Name LIKE @Name AND COALESCE(p.ICNo0, '') LIKE @ICNo0 AND COALESCE(p.ICNo1, '') LIKE @ICNo1"
                    + " AND COALESCE(p.ICNo2, '') LIKE @ICNo2 AND COALESCE(p.OldICNo, '') LIKE @OldICNo"
                    + " AND COALESCE(t.TaxRefNo0, '') LIKE @TaxRefNo0 AND COALESCE(t.TaxRefNo1, '') LIKE @TaxRefNo1"
                    + " AND COALESCE(t.TaxRefNo2, '') LIKE @TaxRefNo2 AND COALESCE(t.FileNo, '') LIKE @FileNo"
                    + rest;
                selectCmd.CommandType = CommandType.Text;

                // The column order of the SELECT list here is what callers read from the returned
                // reader.
                selectCmd.Parameters.Add("@Name", SqlDbType.VarChar, 152);
                selectCmd.Parameters.Add("@ICNo0", SqlDbType.VarChar, 7);
                selectCmd.Parameters.Add("@ICNo1", SqlDbType.VarChar, 3);
                selectCmd.Parameters.Add("@ICNo2", SqlDbType.VarChar, 5);
                selectCmd.Parameters.Add("@OldICNo", SqlDbType.VarChar, 11);
                selectCmd.Parameters.Add("@TaxRefNo0", SqlDbType.VarChar, 3);
                selectCmd.Parameters.Add("@TaxRefNo1", SqlDbType.VarChar, 11);
                selectCmd.Parameters.Add("@TaxRefNo2", SqlDbType.VarChar, 2);
                selectCmd.Parameters.Add("@FileNo", SqlDbType.VarChar, 21);
            }
            return selectCmd;
        }

        /// <summary>
        /// The parameter names must match those GetPersonalsCmd declares, or the indexer lookups
        /// fail.
        /// </summary>
        private void SetPersonalsParameters(SqlCommand myCommand, string name, string icNo0, string icNo1, string icNo2, string oldICNo,
            string taxRefNo0, string taxRefNo1, string taxRefNo2, string fileNo)
        {
            // The name matches anywhere: "Tan" becomes "%Tan%". A null argument becomes "%%",
            // because C# concatenation treats null as "", and that matches every name.
            myCommand.Parameters["@Name"].Value = "%" + name + "%";
            // The other values match as prefixes: "12" becomes "12%", which matches "123456" but
            // not "0123". Any % or _ typed by the user also acts as a LIKE wildcard.
            myCommand.Parameters["@ICNo0"].Value = icNo0 + "%";
            myCommand.Parameters["@ICNo1"].Value = icNo1 + "%";
            myCommand.Parameters["@ICNo2"].Value = icNo2 + "%";
            myCommand.Parameters["@OldICNo"].Value = oldICNo + "%";
            myCommand.Parameters["@TaxRefNo0"].Value = taxRefNo0 + "%";
            myCommand.Parameters["@TaxRefNo1"].Value = taxRefNo1 + "%";
            myCommand.Parameters["@TaxRefNo2"].Value = taxRefNo2 + "%";
            myCommand.Parameters["@FileNo"].Value = fileNo + "%";
        }

        /// <summary>
        /// One row per company, with its latest tax record (TaxId, TaxYear, tax reference, file
        /// no). The caller closes the reader.
        /// </summary>
        public SqlDataReader GetCompaniesDistrictDR(string name, string taxRefNo0, string taxRefNo1, string taxRefNo2, string fileNo)
        {
            // Uses the same wildcard scheme as the personal search: the name matches anywhere and
            // the references match as prefixes. BusRegisterNo is returned but not filtered.
            SqlCommand myCommand = GetCompaniesCmd();
            myCommand.Parameters["@Name"].Value = "%" + name + "%";
            myCommand.Parameters["@TaxRefNo0"].Value = taxRefNo0 + "%";
            myCommand.Parameters["@TaxRefNo1"].Value = taxRefNo1 + "%";
            myCommand.Parameters["@TaxRefNo2"].Value = taxRefNo2 + "%";
            myCommand.Parameters["@FileNo"].Value = fileNo + "%";

            myCommand.Connection.Open();
            return myCommand.ExecuteReader(CommandBehavior.CloseConnection);
        }

        private SqlCommand GetCompaniesCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new SqlCommand();
                selectCmd.Connection = GetConnection();
                // As with the personal search, only each company's highest TaxYear row is tested.
                // A company whose latest record fails the filters is omitted.
                selectCmd.CommandText = "SELECT c.CompanyId, c.Name, COALESCE(c.BusRegisterNo, '') AS BusRegisterNo, t.TaxId, t.TaxYear,"
                    + " COALESCE(t.TaxRefNo0, '') AS TaxRefNo0, COALESCE(t.TaxRefNo1, '') AS TaxRefNo1,"
                    + " COALESCE(t.TaxRefNo2, '') AS TaxRefNo2, COALESCE(t.FileNo, '') AS FileNo"
                    + " FROM Company c INNER JOIN CompanyTax t ON t.CompanyId = c.CompanyId"
                    + " WHERE t.TaxYear = (SELECT MAX(x.TaxYear) FROM CompanyTax x WHERE x.CompanyId = c.CompanyId)"
                    + " AND c.Name LIKE @Name AND COALESCE(t.TaxRefNo0, '') LIKE @TaxRefNo0 AND COALESCE(t.TaxRefNo1, '') LIKE @TaxRefNo1"
                    + " AND COALESCE(t.TaxRefNo2, '') LIKE @TaxRefNo2 AND COALESCE(t.FileNo, '') LIKE @FileNo"
                    + " ORDER BY c.Name";
                selectCmd.CommandType = CommandType.Text;

                selectCmd.Parameters.Add("@Name", SqlDbType.VarChar, 152);
                selectCmd.Parameters.Add("@TaxRefNo0", SqlDbType.VarChar, 3);
                selectCmd.Parameters.Add("@TaxRefNo1", SqlDbType.VarChar, 11);
                selectCmd.Parameters.Add("@TaxRefNo2", SqlDbType.VarChar, 2);
                selectCmd.Parameters.Add("@FileNo", SqlDbType.VarChar, 21);
            }
            return selectCmd;
        }

        /// <summary>
        /// The TaxId of the individual's or partnership's tax record for the year, 0 when there is
        /// none.
        /// </summary>
        public int GetTaxId(int personId, int taxYear)
        {
            SqlCommand myCommand = GetTaxIdCmd("SELECT TaxId");
            myCommand.Parameters["@PersonId"].Value = personId;
            myCommand.Parameters["@TaxYear"].Value = taxYear;
            try
            {
                myCommand.Connection.Open();
                object taxId = myCommand.ExecuteScalar();
                // ExecuteScalar returns null when no row matches, which gives 0. When several rows
                // match, the TaxId of the first row is returned.
                return taxId == null ? 0 : Convert.ToInt32(taxId);
            }
            finally
            {
                myCommand.Connection.Close();
            }
        }

        /// <summary>
        /// True when the individual or partnership has a tax record for the year.
        /// </summary>
        public bool ExistsPersonal(int personId, int taxYear)
        {
            // Shares its WHERE clause with GetTaxId; only the selected expression differs.
            SqlCommand myCommand = GetTaxIdCmd("SELECT COUNT(*)");
            myCommand.Parameters["@PersonId"].Value = personId;
            myCommand.Parameters["@TaxYear"].Value = taxYear;
            try
            {
                myCommand.Connection.Open();
                // COUNT(*) always yields one row, so the scalar here is a number: 0 when there is
                // no record for the year.
                return Convert.ToInt32(myCommand.ExecuteScalar()) > 0;
            }
            finally
            {
                myCommand.Connection.Close();
            }
        }

        /// <summary>
        /// select supplies the column list that goes before the fixed FROM and WHERE text.
        /// </summary>
        private SqlCommand GetTaxIdCmd(string select)
        {
            if (selectCmd == null)
            {
                selectCmd = new SqlCommand();
                selectCmd.Connection = GetConnection();
                selectCmd.CommandText = select + " FROM PersonalTax WHERE PersonId = @PersonId AND TaxYear = @TaxYear";
                selectCmd.CommandType = CommandType.Text;

                selectCmd.Parameters.Add("@PersonId", SqlDbType.Int);
                selectCmd.Parameters.Add("@TaxYear", SqlDbType.Int);
            }
            return selectCmd;
        }

        /// <summary>
        /// The individual's tax record into table JALRATOPersonal (tax reference, tax type, cards,
        /// residential address).
        /// </summary>
        public Common.DsPersonal GetPersonal(int taxId)
        {
            return GetPersonal(taxId, false);
        }

        /// <summary>
        /// The partnership's tax record, in the same shape as an individual's.
        /// </summary>
        public Common.DsPersonal GetPartnership(int taxId)
        {
            return GetPersonal(taxId, true);
        }

        /// <summary>
        /// Because of the IsPartnership condition, a taxId belonging to the other kind of person
        /// yields an empty table rather than a row.
        /// </summary>
        private Common.DsPersonal GetPersonal(int taxId, bool isPartnership)
        {
            try
            {
                // da is null only once Dispose(true) has run.
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(SuperiorTaxComps).FullName);
                }

                Common.DsPersonal ds = new Common.DsPersonal();
                da.SelectCommand = GetPersonalCmd();
                da.SelectCommand.Parameters["@TaxId"].Value = taxId;
                da.SelectCommand.Parameters["@IsPartnership"].Value = isPartnership;

                // Fill opens the connection if it is closed and closes it again afterwards, so no
                // explicit Open is needed. Rows land in the dataset's JALRATOPersonal table, which
                // is left empty when taxId matches nothing.
                da.Fill(ds, "JALRATOPersonal");
                return ds;
            }
            catch (SqlException ex)
            {
                // SQL errors reach the caller; other exceptions are not caught here.
                throw ex;
            }
        }

        private SqlCommand GetPersonalCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new SqlCommand();
                selectCmd.Connection = GetConnection();
                // Every returned column except TaxType is coalesced to "", so callers can read
                // these as strings without a null test.
                selectCmd.CommandText = "SELECT COALESCE(t.TaxRefNo0, '') AS TaxRefNo0, COALESCE(t.TaxRefNo1, '') AS TaxRefNo1,"
                    + " COALESCE(t.TaxRefNo2, '') AS TaxRefNo2, t.TaxType,"
                    + " COALESCE(p.ICNo0, '') AS ICNo0, COALESCE(p.ICNo1, '') AS ICNo1, COALESCE(p.ICNo2, '') AS ICNo2,"
                    + " COALESCE(p.PassportNo, '') AS PassportNo, COALESCE(p.PoliceNo, '') AS PoliceNo,"
                    + " COALESCE(p.ArmyNo, '') AS ArmyNo, COALESCE(p.OldICNo, '') AS OldICNo,"
                    + " COALESCE(p.ResAddress, '') AS ResAddress, COALESCE(p.ResPostCode, '') AS ResPostCode,"
                    + " COALESCE(p.ResTown, '') AS ResTown, COALESCE(p.ResState, '') AS ResState"
                    + " FROM PersonalTax t INNER JOIN Personal p ON p.PersonId = t.PersonId"
                    + " WHERE t.TaxId = @TaxId AND p.IsPartnership = @IsPartnership";
                selectCmd.CommandType = CommandType.Text;

                selectCmd.Parameters.Add("@TaxId", SqlDbType.Int);
                selectCmd.Parameters.Add("@IsPartnership", SqlDbType.Bit);
            }
            return selectCmd;
        }

        /// <summary>
        /// The company's tax record into table JALRATOPersonal (tax reference, tax type, business
        /// register no and registered address, which may be NULL).
        /// </summary>
        public Common.DsPersonal GetCompany(int taxId)
        {
            try
            {
                if (da == null)
                {
                    throw new ObjectDisposedException(typeof(SuperiorTaxComps).FullName);
                }

                Common.DsPersonal ds = new Common.DsPersonal();
                da.SelectCommand = GetCompanyCmd();
                // Companies have no partnership flag, so TaxId is the only filter.
                da.SelectCommand.Parameters["@TaxId"].Value = taxId;

                da.Fill(ds, "JALRATOPersonal");
                return ds;
            }
            catch (SqlException ex)
            {
                throw ex;
            }
        }

        private SqlCommand GetCompanyCmd()
        {
            if (selectCmd == null)
            {
                selectCmd = new SqlCommand();
                selectCmd.Connection = GetConnection();
                // The business register and address columns are not coalesced, so callers must
                // test for DBNull.Value before reading them as strings.
                selectCmd.CommandText = "SELECT COALESCE(t.TaxRefNo0, '') AS TaxRefNo0, COALESCE(t.TaxRefNo1, '') AS TaxRefNo1,"
                    + " COALESCE(t.TaxRefNo2, '') AS TaxRefNo2, t.TaxType,"
                    + " c.BusRegisterNo, c.RegAddress, c.RegPostCode, c.RegTown, c.RegState"
                    + " FROM CompanyTax t INNER JOIN Company c ON c.CompanyId = t.CompanyId"
                    + " WHERE t.TaxId = @TaxId";
                selectCmd.CommandType = CommandType.Text;

                selectCmd.Parameters.Add("@TaxId", SqlDbType.Int);
            }
            return selectCmd;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // After the resources are released, the finalizer is skipped, so Dispose(false) never
            // runs for this instance.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
