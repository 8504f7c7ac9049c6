/*
 * Reads tax-type lookup rows from four tables (TaxTypeFirm, TaxTypePersonal, TaxTypeCompany,
 * TaxTypePersonalCompany) into typed DsTaxType datasets over OLE DB. Each public query first
 * checks that the adapter still exists. It then gets a command from a private builder, sets that
 * command's parameter and has the adapter fill the TaxType table of a new dataset. All builders
 * share one cached command field and one lazily created connection. Every query reuses the single
 * adapter by swapping its SelectCommand. Dispose releases the cached command, its connection and
 * the adapter, and after that every query throws ObjectDisposedException.
 */
using System;
using System.Data;
using System.Data.OleDb;
using RPGT.Common;
using RPGT.Common.Configuration;

namespace RPGT.DataAccess
{
	/// <summary>
	/// DataAccess class for RPGT.
	/// </summary>
	public class TaxTypes : IDisposable
	{
		/// <summary>
		/// Created on first use by GetConnection and never opened here; the adapter's Fill opens a
		/// closed connection for the query and closes it again afterwards.
		/// </summary>
		private OleDbConnection connection;

		/// <summary>
		/// Shared by every query method; after Dispose(true) it is null, and the public methods
		/// test that null to detect disposal.
		/// </summary>
		private OleDbDataAdapter da;

		/// <summary>
		/// Holds the most recently built command; every builder returns it unchanged whenever it is
		/// not null, whichever query built it.
		/// </summary>
		private OleDbCommand selectCmd;

		/// <summary>
		/// Only the adapter is created up front; the connection and command wait until the first
		/// query needs them.
		/// </summary>
		public TaxTypes()
		{
			da = new OleDbDataAdapter();
		}

		/// <summary>
		/// Finalizer path: passing false means no managed object is touched here.
		/// </summary>
		~TaxTypes()
		{
			Dispose(false);
		}

		/// <summary>
		/// Builds the connection from the configured connection string once and hands back that
		/// same instance on every later call, so all commands built by this object share it.
		/// </summary>
		private OleDbConnection GetConnection()
		{
			if (connection == null)
			{
				connection = new OleDbConnection(MyConfiguration.ConnectionString);
			}
			return connection;
		}

		/// <summary>
		/// Only the disposing path does work: it disposes the connection reached through the cached
		/// command, then the command, then the adapter. Each field is set to null, so a second call
		/// skips everything and the public methods see da as null.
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

		#region GET TAX TYPE FIRM FUNCTIONS
		/// <summary>
		/// Returns every TaxTypeFirm row ordered by TaxTypeName; an empty table gives a dataset
		/// whose TaxType table has no rows.
		/// </summary>
		public DsTaxType Get_TaxTypeFirm_All()
		{
			try
			{
				// da is null only after Dispose(true), so this check turns use after disposal into
				// ObjectDisposedException rather than a NullReferenceException from the adapter.
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetAllTaxTypeFirmCmd();
				da.Fill(ds, "TaxType");

				return ds;
			}
			catch (OleDbException e)
			{
				// Database errors reach the caller as OleDbException; other exception types are
				// not caught here at all.
				throw e;
			}
		}

		/// <summary>
		/// Builds the ordered, unfiltered query only when no command is cached.
		/// </summary>
		private OleDbCommand GetAllTaxTypeFirmCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypeFirm ORDER BY TaxTypeName";
				selectCmd.CommandType = CommandType.Text;
			}

			return selectCmd;
		}

		/// <summary>
		/// Maps a name to its id. Exactly one matching row returns its TaxTypeId, while zero or
		/// several rows return 0, so callers get 0 for both "not found" and "ambiguous". Example:
		/// two rows named alike give 0.
		/// </summary>
		public int Get_TaxTypeFirm_TaxTypeId(string taxTypeName)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypeFirm_TaxTypeIdCmd();
				// OLE DB binds the ? placeholder by position, so the @TaxTypeName name only serves
				// to find the parameter in the collection.
				da.SelectCommand.Parameters["@TaxTypeName"].Value = taxTypeName;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					return ds.TaxType[0].TaxTypeId;
				}
				else
				{
					return 0;
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
	  }

		private OleDbCommand GetTaxTypeFirm_TaxTypeIdCmd()
		{
			if (selectCmd != null && selectCmd.CommandText != "SELECT * FROM TaxTypeFirm WHERE TaxTypeName = ?")
			{
				// Only the command is disposed; the shared connection stays in the connection
				// field and is attached again to the new command.
				selectCmd.Dispose();
				selectCmd = null;
			}
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypeFirm WHERE TaxTypeName = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeName", System.Data.OleDb.OleDbType.VarChar, 5);
			}

			return selectCmd;
		}

		/// <summary>
		/// Maps an id to its name. A single row with a non-null name returns that name, while a
		/// null name, no row or several rows all return an empty string.
		/// </summary>
		public string Get_TaxTypeFirm_TaxTypeName(int taxTypeId)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypeFirm_TaxTypeNameCmd();
				// Bound by position to the query's single ? placeholder, as with the name
				// parameter.
				da.SelectCommand.Parameters["@TaxTypeId"].Value = taxTypeId;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					if (ds.TaxType[0].IsTaxTypeNameNull())
					{
						return "";
					}
					else
					{
						return ds.TaxType[0].TaxTypeName;
					}
				}
				else
				{
					return "";
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Builds the id-filtered query only when the field is null; otherwise whatever command is
		/// cached is returned untouched.
		/// </summary>
		private OleDbCommand GetTaxTypeFirm_TaxTypeNameCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypeFirm WHERE TaxTypeId = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeId", System.Data.OleDb.OleDbType.Integer);
			}

			return selectCmd;
		}
		#endregion

		#region GET TAX TYPE PERSONAL FUNCTIONS
		/// <summary>
		/// Same flow as Get_TaxTypeFirm_All, reading TaxTypePersonal instead.
		/// </summary>
		public DsTaxType Get_TaxTypePersonal_All()
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetAllTaxTypePersonalCmd();
				da.Fill(ds, "TaxType");

				return ds;
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		private OleDbCommand GetAllTaxTypePersonalCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypePersonal ORDER BY TaxTypeName";
				selectCmd.CommandType = CommandType.Text;
			}

			return selectCmd;
		}

		/// <summary>
		/// Same one-row rule as the firm lookup: 0 unless exactly one TaxTypePersonal row matches
		/// the name.
		/// </summary>
		public int Get_TaxTypePersonal_TaxTypeId(string taxTypeName)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypePersonal_TaxTypeIdCmd();
				da.SelectCommand.Parameters["@TaxTypeName"].Value = taxTypeName;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					return ds.TaxType[0].TaxTypeId;
				}
				else
				{
					return 0;
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
	  }

		/// <summary>
		/// It does not compare the cached command's text the way GetTaxTypeFirm_TaxTypeIdCmd does;
		/// it builds only when the field is null.
		/// </summary>
		private OleDbCommand GetTaxTypePersonal_TaxTypeIdCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypePersonal WHERE TaxTypeName = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeName", System.Data.OleDb.OleDbType.VarChar, 5);
			}

			return selectCmd;
		}

		/// <summary>
		/// Empty string for a null name, no match or more than one match; otherwise the single
		/// row's name.
		/// </summary>
		public string Get_TaxTypePersonal_TaxTypeName(int taxTypeId)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypePersonal_TaxTypeNameCmd();
				da.SelectCommand.Parameters["@TaxTypeId"].Value = taxTypeId;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					if (ds.TaxType[0].IsTaxTypeNameNull())
					{
						return "";
					}
					else
					{
						return ds.TaxType[0].TaxTypeName;
					}
				}
				else
				{
					return "";
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		private OleDbCommand GetTaxTypePersonal_TaxTypeNameCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypePersonal WHERE TaxTypeId = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeId", System.Data.OleDb.OleDbType.Integer);
			}

			return selectCmd;
		}
		#endregion

		#region GET TAX TYPE COMPANY FUNCTIONS
		/// <summary>
		/// Same flow as Get_TaxTypeFirm_All, reading TaxTypeCompany instead.
		/// </summary>
		public DsTaxType Get_TaxTypeCompany_All()
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetAllTaxTypeCompanyCmd();
				da.Fill(ds, "TaxType");

				return ds;
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		private OleDbCommand GetAllTaxTypeCompanyCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypeCompany ORDER BY TaxTypeName";
				selectCmd.CommandType = CommandType.Text;
			}

			return selectCmd;
		}

		/// <summary>
		/// Returns 0 unless exactly one TaxTypeCompany row matches the name.
		/// </summary>
		public int Get_TaxTypeCompany_TaxTypeId(string taxTypeName)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypeCompany_TaxTypeIdCmd();
				da.SelectCommand.Parameters["@TaxTypeName"].Value = taxTypeName;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					return ds.TaxType[0].TaxTypeId;
				}
				else
				{
					return 0;
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
	  }

		private OleDbCommand GetTaxTypeCompany_TaxTypeIdCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypeCompany WHERE TaxTypeName = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeName", System.Data.OleDb.OleDbType.VarChar, 5);
			}

			return selectCmd;
		}

		/// <summary>
		/// Empty string for a null name, no match or more than one match in TaxTypeCompany.
		/// </summary>
		public string Get_TaxTypeCompany_TaxTypeName(int taxTypeId)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypeCompany_TaxTypeNameCmd();
				da.SelectCommand.Parameters["@TaxTypeId"].Value = taxTypeId;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					if (ds.TaxType[0].IsTaxTypeNameNull())
					{
						return "";
					}
					else
					{
						return ds.TaxType[0].TaxTypeName;
					}
				}
				else
				{
					return "";
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		private OleDbCommand GetTaxTypeCompany_TaxTypeNameCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypeCompany WHERE TaxTypeId = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeId", System.Data.OleDb.OleDbType.Integer);
			}

			return selectCmd;
		}
		#endregion

		#region GET TAX TYPE PERSONAL COMPANY FUNCTIONS
		/// <summary>
		/// Same flow as Get_TaxTypeFirm_All, reading TaxTypePersonalCompany instead.
		/// </summary>
		public DsTaxType Get_TaxTypePersonalCompany_All()
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetAllTaxTypePersonalCompanyCmd();
				da.Fill(ds, "TaxType");

				return ds;
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		private OleDbCommand GetAllTaxTypePersonalCompanyCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypePersonalCompany ORDER BY TaxTypeName";
				selectCmd.CommandType = CommandType.Text;
			}

			return selectCmd;
		}

		/// <summary>
		/// Returns 0 unless exactly one TaxTypePersonalCompany row matches the name.
		/// </summary>
		public int Get_TaxTypePersonalCompany_TaxTypeId(string taxTypeName)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypePersonalCompany_TaxTypeIdCmd();
				da.SelectCommand.Parameters["@TaxTypeName"].Value = taxTypeName;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					return ds.TaxType[0].TaxTypeId;
				}
				else
				{
					return 0;
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
	  }

		private OleDbCommand GetTaxTypePersonalCompany_TaxTypeIdCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypePersonalCompany WHERE TaxTypeName = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeName", System.Data.OleDb.OleDbType.VarChar, 5);
			}

			return selectCmd;
		}

		/// <summary>
		/// Empty string for a null name, no match or more than one match in TaxTypePersonalCompany.
		/// </summary>
		public string Get_TaxTypePersonalCompany_TaxTypeName(int taxTypeId)
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(TaxTypes).FullName);
				}

				DsTaxType ds = new DsTaxType();
				da.SelectCommand = GetTaxTypePersonalCompany_TaxTypeNameCmd();
				da.SelectCommand.Parameters["@TaxTypeId"].Value = taxTypeId;
				da.Fill(ds, "TaxType");

				if (ds.TaxType.Count == 1)
				{
					if (ds.TaxType[0].IsTaxTypeNameNull())
					{
						return "";
					}
					else
					{
						return ds.TaxType[0].TaxTypeName;
					}
				}
				else
				{
					return "";
				}
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		private OleDbCommand GetTaxTypePersonalCompany_TaxTypeNameCmd()
		{
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM TaxTypePersonalCompany WHERE TaxTypeId = ?";
				selectCmd.CommandType = CommandType.Text;
				selectCmd.Parameters.Add("@TaxTypeId", System.Data.OleDb.OleDbType.Integer);
			}

			return selectCmd;
		}
		#endregion

		#region IDisposable Support
		/// <summary>
		/// Runs the managed cleanup in Dispose(true); calling it again does nothing further because
		/// each released field is nulled and checked before use.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(true);
		}
		#endregion
	}
}
