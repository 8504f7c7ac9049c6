// Stands in for SQL Server's client: the stored procedures the product calls, which on SQL Server
// live in the database, written here as SQL over the tables of the file the connection opens.
// Input parameters keep their names; a procedure's output parameters and return value are the
// columns of its result row (see SqlCommand). The TaxComp server name is one settings row
// (ServerName, HaveLink) in the table SuperiorTaxCompServerName, created when missing as the
// server would hold it.
using System;
using System.Collections.Generic;

namespace System.Data.SqlClient
{
    internal static class StoredProcedures
    {
        private const string ServerNameTable =
            "CREATE TABLE IF NOT EXISTS SuperiorTaxCompServerName (ServerName VARCHAR(100) NOT NULL, HaveLink BIT NOT NULL);";

        private static readonly Dictionary<string, string> procedures = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            // @ServerName varchar(100) OUTPUT
            { "sp_get_SuperiorTaxCompServerName", ServerNameTable
                + " SELECT COALESCE((SELECT ServerName FROM SuperiorTaxCompServerName), '') AS ServerName;" },
            // RETURN 1 when a link is set, else 0
            { "sp_get_SuperiorTaxCompServerName_HaveLink", ServerNameTable
                + " SELECT CASE WHEN EXISTS (SELECT * FROM SuperiorTaxCompServerName WHERE HaveLink = 1) THEN 1 ELSE 0 END AS RETURN_VALUE;" },
            // @ServerName varchar(100), @HaveLink bit
            { "sp_upd_SuperiorTaxCompServerName", ServerNameTable
                + " DELETE FROM SuperiorTaxCompServerName;"
                + " INSERT INTO SuperiorTaxCompServerName (ServerName, HaveLink) VALUES (@ServerName, @HaveLink);" },
        };

        internal static string Text(string name)
        {
            string text;
            if (!procedures.TryGetValue(name, out text))
            {
                throw new SqlException(string.Format("Could not find stored procedure '{0}'.", name), null);
            }
            return text;
        }
    }
}
