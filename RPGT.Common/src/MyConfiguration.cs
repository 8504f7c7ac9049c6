/*
 * Resolves the connection string once and caches it in a static field. The appSettings value is
 * read on first use. When its Data Source is a relative path, that path is made absolute against
 * the folder of the assembly that holds MyConfiguration. A value assigned through the setter fills
 * the same field directly.
 */
using System;
using System.Configuration;
using System.IO;

namespace RPGT.Common.Configuration
{
    /// <summary>
    /// The program's settings, read from the appSettings of RPGT.exe.config. A relative
    /// Data Source in the connection string is taken from RPGT.exe's folder, which is where
    /// frmMain copies the bundled database (Database\RPGT.mdb).
    /// </summary>
    public static class MyConfiguration
    {
        #region Field Declaration
        /// <summary>
        /// Cache of the resolved string. It is null until the first get or any set.
        /// </summary>
        private static string connectionString;
        #endregion Field Declaration

        #region Properties
        public static string ConnectionString
        {
            get
            {
                // The string is built only on the first get. After that the cached value is
                // returned until something is assigned through the setter.
                if (connectionString == null)
                {
                    string value = ConfigurationManager.AppSettings["ConnectionString"];
                    // start is the index just past "Data Source=", and end is the next ';' or the
                    // string's end. Example: "Provider=X;Data Source=Database\RPGT.mdb" gives
                    // dataSource "Database\RPGT.mdb", which becomes the assembly folder joined
                    // with Database\RPGT.mdb.
                    int start = value.IndexOf("Data Source=", StringComparison.OrdinalIgnoreCase) + "Data Source=".Length;
                    int end = value.IndexOf(';', start);
                    if (end < 0)
                        end = value.Length;
                    string dataSource = value.Substring(start, end - start);
                    // A rooted path such as C:\x\RPGT.mdb is kept as written.
                    if (!Path.IsPathRooted(dataSource))
                    {
                        string appPath = Path.GetDirectoryName(typeof(MyConfiguration).Assembly.Location);
                        // Only the Data Source value is replaced; the text before start and from
                        // end onward is kept.
                        value = value.Substring(0, start) + Path.Combine(appPath, dataSource) + value.Substring(end);
                    }
                    connectionString = value;
                }
                return connectionString;
            }
            // An assigned value is cached as given, with no path rewrite.
            set
            {
                connectionString = value;
            }
        }

        /// <summary>
        /// Read from appSettings on every get, with no caching. The result is null when the key is
        /// missing.
        /// </summary>
        public static string haveLink_JALRATO
        {
            get
            {
                return ConfigurationManager.AppSettings["haveLink_JALRATO"];
            }
        }
        #endregion Properties
    }
}
