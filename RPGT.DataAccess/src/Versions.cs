/*
 * Reads every row of the Version table into the RPGTVersion table of a typed DsDefault dataset
 * over OLE DB. A lazily created connection and a single cached command feed one adapter.
 * Dispose(true) releases them, and after that Get_Version throws ObjectDisposedException.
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
	public class Versions : IDisposable
	{
		private OleDbConnection connection;

		private OleDbDataAdapter da;

		private OleDbCommand selectCmd;

		public Versions()
		{
			da = new OleDbDataAdapter();
		}

		~Versions()
		{
			Dispose(false);
		}

		private OleDbConnection GetConnection()
		{
			if (connection == null)
			{
				connection = new OleDbConnection(MyConfiguration.ConnectionString);
			}
			return connection;
		}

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

		/// <summary>
		/// No filter or ordering is applied, so all Version rows come back in whatever order the
		/// provider returns them; an empty table gives an empty RPGTVersion table.
		/// </summary>
		public DsDefault Get_Version()
		{
			try
			{
				if (da == null)
				{
					throw new ObjectDisposedException(typeof(Versions).FullName);
				}

				DsDefault ds = new DsDefault();
				da.SelectCommand = GetRecordCmd();
				da.Fill(ds, "RPGTVersion");

				return ds;
			}
			catch (OleDbException e)
			{
				throw e;
			}
		}

		private OleDbCommand GetRecordCmd()
		{
			// Built once and then reused unchanged for every later Get_Version call on this
			// object.
			if (selectCmd == null)
			{
				selectCmd = new OleDbCommand();
				selectCmd.Connection = GetConnection();
				selectCmd.CommandText = "SELECT * FROM Version";
				selectCmd.CommandType = CommandType.Text;
			}

			return selectCmd;
		}
		#region IDisposable Support
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(true);
		}
		#endregion
	}
}
