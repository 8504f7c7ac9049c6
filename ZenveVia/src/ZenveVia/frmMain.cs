/*
 * Runs a service-pack upgrade for an installed desktop application. It finds the install folder,
 * copies replacement files into it, and brings the folder's Access database schema and lookup rows
 * up to the current version. OnLoad reads the folder from the registry through Get_RegisterInfo,
 * which also derives the database path, and btnPath_Click can replace both. btnUpgrade_Click
 * checks that the application is not running, that the database file exists and that GetDBVersion
 * can read one Version row, then picks ProcessCopyExeOnly for an already stamped database or
 * Process for an older one. Process decides which schema steps run from the version fields, so
 * GetDBVersion must run before it, and UpdateDBVersion runs last. Every database step shares the
 * one cached connection from GetConnection, opens it when it is closed and closes it after its
 * command.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Util.Threading;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Reflection;


namespace ZenveVia
{
    public partial class frmMain : Form
    {        
        /// <summary>
        /// Shared by every database step and by the adapter in GetDBVersion. GetConnection creates
        /// it on first use and btnPath_Click sets it back to null. After a normal run each step
        /// leaves it closed, and each step opens it again only when its State is Closed.
        /// </summary>
        private OleDbConnection connection;
        /// <summary>
        /// Working value used only while GetConnection builds the connection.
        /// </summary>
        private string connectionStr;
        /// <summary>
        /// Typed dataset whose RPGTVersion table receives the Version row. GetDBVersion replaces it
        /// with a fresh instance on every read, so rows from an earlier read never add to the row
        /// count it checks.
        /// </summary>
        private DsDatabase dsDatabase = new DsDatabase();
        /// <summary>
        /// Created on the first call to GetDBVersion and reused after that; only its SelectCommand
        /// is replaced on each read.
        /// </summary>
        private OleDbDataAdapter da;
        /// <summary>
        /// GetRecordCmd rebuilds this on every call and GetDBVersion hands it to the adapter as its
        /// SelectCommand.
        /// </summary>
        private OleDbCommand selectCmd;
        /// <summary>
        /// RPGT exe folder
        /// </summary>
        private string rpgtPath;
        /// <summary>
        /// C:\Program Files\Superior RPGT\RPGT.exe
        /// </summary>
        private string rpgtPathWithExe;
        /// <summary>
        /// Set to the UpdateFiles folder beside this executable each time a copy starts. It is the
        /// only source of the files copied into rpgtPath.
        /// </summary>
        private string currentPath;
        /// <summary>
        /// Full path of the database file: rpgtPath plus Database\RPGT.mdb. It stays null when
        /// Get_RegisterInfo fails before assigning it, and btnUpgrade_Click then stops with its
        /// database-not-found message, because File.Exists returns false for null.
        /// </summary>
        private string databasePath_and_Name;

        /// <summary>
        /// Filled by GetDBVersion from the single Version row. Process compares dbMajor and
        /// dbRevision with fixed versions to choose its steps, and UpdateDBVersion writes dbMinor
        /// and dbBuild back unchanged. All four are 0 after a failed or ambiguous read, and
        /// btnUpgrade_Click refuses to go on in that case.
        /// </summary>
        private int dbMajor;
        private int dbMinor;
        private int dbBuild;
        private int dbRevision;

        /// <summary>
        /// Only builds the designer controls. The install folder and database path are read later,
        /// in OnLoad.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection is created once and cached. btnPath_Click clears it when the folder
        /// changes, so the next call builds a connection to the new databasePath_and_Name.
        /// </summary>
        private OleDbConnection GetConnection()
        {
            // The database path is captured only when the connection is built. Any code that
            // changes databasePath_and_Name must also set connection to null, or later steps keep
            // working on the old file.
            if (connection == null)
            {
                // The Jet 4.0 OLE DB provider opens .mdb files. A null databasePath_and_Name
                // formats as an empty Data Source, so the failure shows up when the connection is
                // opened rather than here.
                connectionStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}";
                connectionStr = string.Format(connectionStr, this.databasePath_and_Name);
                // Constructing the connection does not open the file. A missing or unreadable
                // database is reported at the first Open or Fill.
                connection = new OleDbConnection(connectionStr);
            }

            return connection;
        }

        protected override void OnLoad(EventArgs e)
        {            
            // Runs before base.OnLoad, so the path fields and the text box are filled before any
            // Load handlers run. A failure inside shows its own message, and the form still opens
            // with empty paths.
            Get_RegisterInfo();
            // Gives the upgrade button the initial focus.
            this.ActiveControl = btnUpgrade;
            base.OnLoad(e);
        }

        /// <summary>
        /// This is the copy step of Process without any database changes or version stamp. It is
        /// used when the schema is already current.
        /// </summary>
        private bool ProcessCopyExeOnly()
        {
            // The executable path is built by inserting the exe name after the folder-name
            // literal. If the chosen path does not contain that literal, the string is unchanged,
            // the File.Exists check fails, and the user is asked to pick the folder again.
            rpgtPathWithExe = rpgtPath.Replace("Superior RPGT", @"Superior RPGT\RPGT.exe");
            // For example, a folder chosen with a trailing backslash becomes ...\RPGT.exe\ after
            // the replacement and fails here. If the literal appears twice in the path, both
            // copies are replaced and the check fails the same way.
            if (!File.Exists(rpgtPathWithExe))
            {
                // Returning false lets btnUpgrade_Click leave the button enabled and the form open
                // for another attempt. Unlike the numbered errors below, this message has no owner
                // and no error icon.
                MessageBox.Show("Superior RPGT Application path is wrong. pls re-select it.");
                // Moves focus to the folder button so the user can choose the folder and start
                // again.
                btnPath.Focus();
                return false;
            }

            try
            {
                // Resets the bar on every run, so a retry after a failure starts again from 0.
                this.progressBar1.Value = 0;

                // Update files are taken from an UpdateFiles folder beside this executable, not
                // from the current working directory.
                currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                currentPath += @"\UpdateFiles";

                string FileName;
                // Directory.GetFiles lists only the top level of UpdateFiles, so files in
                // subfolders are not copied. A missing UpdateFiles folder throws here, and the
                // outer catch ends the run with error code 5 before anything is copied.
                string[] fileArray = Directory.GetFiles(currentPath);
                // The maximum is three steps per file, but the loop moves the bar one step per
                // file. For example, with 4 files the maximum is 12 and the bar stops at 4 until
                // it is set to the maximum after the copy.
                this.progressBar1.Maximum = ((fileArray == null) ? 0 : (fileArray.Length * 3));
                foreach (string fileNameWithPath in fileArray)
                {
                    FileName = System.IO.Path.GetFileName(fileNameWithPath);
                    // The installed .config file is never overwritten, so settings stay in place
                    // on the target machine. Every other file in UpdateFiles replaces its copy in
                    // the application folder (overwrite is true).
                    if (FileName != "RPGT.exe.config")
                    {
                        // The name test above is exact and case-sensitive, so a config file whose
                        // name differs only in case is copied over the installed one. A target
                        // that cannot be written, for example one held open by the running
                        // application, makes File.Copy throw. The run then ends with error code 5,
                        // and files copied earlier stay replaced.
                        System.IO.File.Copy(fileNameWithPath, System.IO.Path.Combine(rpgtPath, FileName), true);
                    }

                    try
                    {
                        // The guard keeps Value at or below Maximum, because a ProgressBar throws
                        // ArgumentOutOfRangeException when Value is set above Maximum.
                        if (this.progressBar1.Value < this.progressBar1.Maximum)
                        {
                            this.progressBar1.Value++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Error code 1 stops the loop, so the remaining files are not copied,
                        // while files copied before this one stay in the application folder.
                        MessageBox.Show(this, ex.Message, "Error code 1 : Upgrade Superior RPGT failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                try
                {
                    this.progressBar1.Value = this.progressBar1.Maximum;
                }
                catch (Exception ex1)
                {
                    // Error code 4 can only come after every file has been copied, because it
                    // covers the final fill of the bar.
                    MessageBox.Show(this, ex1.Message, "Error code 4 : Upgrade Superior RPGT failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A true result makes btnUpgrade_Click show the completion message and close the
                // form.
                return true;
            }
            catch (Exception ex2)
            {
                // Error code 5 reports anything not caught above, such as a missing UpdateFiles
                // folder or a failed File.Copy.
                MessageBox.Show(this, ex2.Message, "Error code 5 : Upgrade Superior RPGT failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Copies the update files, then applies the schema and lookup-data steps that the version
        /// read by GetDBVersion requires, and stamps the new version last. Any exception from the
        /// copy or from the steps ends the run with error code 5.
        /// </summary>
        private bool Process()
        {
            // The same folder check as in ProcessCopyExeOnly. It runs before any file is copied or
            // any table is changed, so a wrong folder leaves both the files and the database as
            // they were.
            rpgtPathWithExe = rpgtPath.Replace("Superior RPGT", @"Superior RPGT\RPGT.exe");
            if (!File.Exists(rpgtPathWithExe))
            {
                MessageBox.Show("Superior RPGT Application path is wrong. pls re-select it.");
                btnPath.Focus();
                return false;
            }

            try
            {
                this.progressBar1.Value = 0;

                // Same source folder and same overwrite rule as the copy-only path, including the
                // exception for the installed .config file.
                currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                currentPath += @"\UpdateFiles";

                string FileName;
                // A missing UpdateFiles folder throws here and ends the run with error code 5
                // before any database step, so the database keeps its old version.
                string[] fileArray = Directory.GetFiles(currentPath);
                // The schema steps below do not move the bar; only the copy loop and the final
                // fill do.
                this.progressBar1.Maximum = ((fileArray == null) ? 0 : (fileArray.Length * 3));
                foreach (string fileNameWithPath in fileArray)
                {
                    FileName = System.IO.Path.GetFileName(fileNameWithPath);
                    if (FileName != "RPGT.exe.config")
                    {
                        // Files are copied before any schema step. If the database part then fails
                        // with an exception, the new files are already in place over a database
                        // that is not stamped, and the next run reads the old version and repeats
                        // the steps.
                        System.IO.File.Copy(fileNameWithPath, System.IO.Path.Combine(rpgtPath, FileName), true);
                    }
                    
                    try
                    {
                        if (this.progressBar1.Value < this.progressBar1.Maximum)
                        {
                            this.progressBar1.Value++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Error code 1 ends the run before any schema step has touched the
                        // database.
                        MessageBox.Show(this, ex.Message, "Error code 1 : Upgrade Superior RPGT failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // Each block below runs only for databases older than the version it brings in. A
                // database several versions behind runs every block that applies, in the order
                // shown. The ALTER COLUMN steps can run again on a database that was already
                // altered. The ADD COLUMN steps report an error when the column already exists;
                // each one shows the error and returns false, and the upgrade goes on.
                if (dbMajor == 2010 && dbRevision < 4)

                {
                    //1. Alter Table Property
                    AlterTableProperty();
                }
                // This covers any 2022 database with Revision 0 or 1, and every Major below 2022,
                // for example 2017.0.0.3.
                if ((dbMajor == 2022 && dbRevision <= 1) || dbMajor < 2022)
                {
                    //1=========
                    AlterTableProperty_Version2022_1_Address();
                    // Property text columns become TEXT(50), except Address, which becomes
                    // TEXT(200). Each ALTER runs as its own statement with its own connection open
                    // and close, so one failing column does not stop the others in this block.
                    AlterTableProperty_Version2022_1_District();
                    AlterTableProperty_Version2022_1_LotNo();
                    AlterTableProperty_Version2022_1_Mukim();
                    AlterTableProperty_Version2022_1_PropertyState();
                    AlterTableProperty_Version2022_1_SectionDesc();
                    AlterTableProperty_Version2022_1_State();
                    AlterTableProperty_Version2022_1_Title();
                    AlterTableProperty_Version2022_1_Town();
                    AlterTableProperty_Version2022_1_TypeOfBuilding();
                    AlterTableProperty_Version2022_1_OtherStatus();
                    //2=========
                    AlterTablePersonal_Version2022_1_CorAddress();
                    // The Personal address columns become TEXT(200), and the town and state
                    // columns become TEXT(50).
                    AlterTablePersonal_Version2022_1_CorTown();
                    AlterTablePersonal_Version2022_1_CorState();
                    AlterTablePersonal_Version2022_1_NorCorAddress();
                    AlterTablePersonal_Version2022_1_NorCorTown();
                    AlterTablePersonal_Version2022_1_NorCorState();
                    //3============
                    AlterTableFirm_Version2022_1_Address();
                    AlterTableFirm_Version2022_1_Town();
                    // The Firm columns get the same widths: Address 200, Town and State 50.
                    AlterTableFirm_Version2022_1_State();                                        
                }
                // Revision 2 is included here but not in the block above, so a 2022.x.x.2 database
                // only widens the name and card columns.
                if ((dbMajor == 2022 && dbRevision <= 2) || dbMajor < 2022)
                {
                    //4==============   
                    AlterTablePersonal_Version2022_2_Name();
                    // Name and NomineeName become TEXT(200), CardNo and NorCardNo become TEXT(50),
                    // and FirmName on the Firm table becomes TEXT(200).
                    AlterTablePersonal_Version2022_2_NomineeName();
                    AlterTablePersonal_Version2022_2_CardNo();
                    AlterTablePersonal_Version2022_2_NorCardNo();
                    //5============
                    AlterTableFirm_Version2022_2_FirmName();
                }
                //2)
                if (dbMajor <= 2017)

                {
                    // Traced example: a 2017.0.0.3 database skips the 2010 block, runs both 2022
                    // blocks, this block, the TaxExemption block, the status block if row 5 is
                    // missing, the tax type probe and the IsRentOut block, and is then stamped
                    // 2024.0.0.1. A 2022.0.0.2 database runs only the name-widening block, the
                    // probe and the IsRentOut block.
                    Add_SystemPercent_in_Property();

                    // The Personal columns need no particular order here. SystemPercent, however,
                    // must be added above before SetSystemPercent_ToZero writes to it.
                    Add_ClaimInputTax_in_Personal();
                    Add_GSTRegisterNo_in_Personal();
                    // Writing 0 to every Property row after the column is added gives each row 0,
                    // whether or not the DEFAULT clause filled it.
                    SetSystemPercent_ToZero();
                }
                if (dbMajor <= 2020)

                {
                    // A database at Major 2018 to 2020 starts its column additions here and skips
                    // the SystemPercent block above.
                    Add_TaxExemptionId_in_Personal();
                    Add_TaxExemptionWord_in_Personal();
                }
                //3)

                if (dbMajor <= 2021 && !Check_Have_Status_5_in_Status_Table_Or_Not())
                {
                    //4) Property Status
                    UpdateStatus1();
                    // Because && short-circuits, the row 5 probe runs only for Major 2021 or
                    // older, so newer databases never have row 5 rewritten by it. UpdateStatus1 to
                    // UpdateStatus3 overwrite the names of rows 1 to 3 with fixed values.
                    UpdateStatus2();
                    UpdateStatus3();
                    // Row 5 is inserted only inside this block, and the block runs only when the
                    // probe found no row 5, so a database that already holds row 5 does not get a
                    // second insert.
                    AddStatus5(5, "Bangunan kediaman");

                    //5) Personal Email       
                    Add_Email_in_Personal();
                    // The email and Nor columns depend on the missing status row as well as the
                    // version. A database at 2021 or older that already has row 5 does not get
                    // them from this run.
                    Add_NorEmail_in_Personal();
                    Add_NorIsMalaysiaCitizen_in_Personal();
                    Add_NorIsPermanentResident_in_Personal();

                }
                // This is tested for every database that reaches Process, and the rows are
                // inserted only when the probe does not find them.
                if (!Check_Have_TaxTypeIG_in_Table_Or_Not())
                { 
                    //6) Tax Type Table===============
                    AddTaxTypeIG("TaxTypePersonal", 15, "IG");
                    // The same Id and name go into all three tax type tables. Each insert fails
                    // quietly on its own, so one table can get the row while another does not, and
                    // only TaxTypePersonal is probed on the next run.
                    AddTaxTypeIG("TaxTypePersonalCompany", 15, "IG");
                    AddTaxTypeIG("TaxTypeFirm", 15, "IG");
                }
                // The IsRentOut back-fill must run after both columns are added, because it writes
                // IsRentOut.
                if (dbMajor < 2024)
                {
                    // Both columns are added with DEFAULT 0.
                    Add_IsRentOut_in_Property();
                    Add_IsOwnOccupiedB4Disposal_in_Property();
                    // The back-fill filters on IsShare, IsResidential and IsOwnOccupied, which no
                    // step here adds, so it relies on those columns already being in Property.
                    SetIsRentOut_ToTrue_When_IsResidential_N_IsOwnOccupied_Is_False();
                }
                // The version is stamped even when some of the steps above returned false, because
                // their results are not checked.
                UpdateDBVersion();

                try
                {
                    // A failure here comes after UpdateDBVersion has run, so the database is
                    // already stamped when error code 4 is shown.
                    this.progressBar1.Value = this.progressBar1.Maximum;
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(this, ex1.Message, "Error code 4 : Upgrade Superior RPGT failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A true result makes btnUpgrade_Click report completion and close the form.
                return true;
            }
            catch (Exception ex2)
            {
                // Most schema steps catch only OleDbException, so any other exception they throw
                // lands here. In that case UpdateDBVersion has not run, and the next run repeats
                // the steps for the old version.
                MessageBox.Show(this, ex2.Message, "Error code 5 : Upgrade Superior RPGT failed.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Checks whether the main application holds its named mutex. isnew is false when another
        /// process already owns the mutex, so a true return means the application is running. The
        /// mutex is released again as soon as this method returns.
        /// </summary>
        private bool CheckAppRuning()
        {
            bool isnew;
            // The answer depends only on whether a mutex with this exact name exists, so this
            // literal must stay equal to the name the main application uses.
            using (NamedMutex mutex = new NamedMutex("RPGT83E2-804A-43f9-97F6-C3A7EF34F28A", false, out isnew))
            {
                return !isnew;
            }
        }

        /// <summary>
        /// Reads the install folder from HKLM. The key is opened writable, and it is created when
        /// missing, which needs write access to HKLM. A missing value leaves rpgtPath null,
        /// Path.Combine then throws, and the general error message is shown.
        /// </summary>
        private void Get_RegisterInfo()
        {
            try
            {
                // Opening a key with write access under HKLM can throw when the process lacks the
                // rights. The catch below then shows the general error, and rpgtPath and
                // databasePath_and_Name stay null.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Superior RPGT", true);
                if (key == null)
                {
                    // CreateSubKey also needs write access to HKLM. A newly created key has no
                    // Application Path value, so rpgtPath becomes null below.
                    key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Superior RPGT");
                }
                // GetValue returns null when the value is missing, and the cast keeps it null. A
                // value stored as a non-string type makes the cast throw and lands in the catch.
                rpgtPath = (string)key.GetValue("Application Path");
                // Assigning null to Text shows an empty box, so a missing value appears as an
                // empty path.
                this.txtAppPath.Text = rpgtPath;
                key.Close();

                // The Database folder is created when missing, so the later File.Exists check on
                // RPGT.mdb reports a missing database file rather than a missing folder.
                string dbfolderPath = System.IO.Path.Combine(rpgtPath, @"Database");
                if (!Directory.Exists(dbfolderPath))
                {
                    // CreateDirectory can throw, for example without write access to the install
                    // folder. The catch then runs and databasePath_and_Name is not set.
                    System.IO.Directory.CreateDirectory(dbfolderPath);
                }

                // The database location is fixed relative to the install folder, and btnPath_Click
                // builds it the same way.
                databasePath_and_Name = System.IO.Path.Combine(rpgtPath, @"Database\RPGT.mdb");
            }
            catch
            {
                // One message covers every failure in this method, whether in the registry or on
                // disk. The form stays open, and btnPath can still set the folder by hand.
                MessageBox.Show("Error using Superior RPGT. Pls contact JALRATO Technical Support", "Superior RPGT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private OleDbCommand GetRecordCmd()
        {
            // A new command is built on each call on the connection from GetConnection, so it
            // follows the currently chosen database file.
            selectCmd = new OleDbCommand();
            selectCmd.Connection = GetConnection();
            // Reads every column of Version. GetDBVersion accepts the result only when it holds
            // exactly one row.
            selectCmd.CommandText = "SELECT * FROM Version";
            selectCmd.CommandType = CommandType.Text;
            return selectCmd;
        }

        /// <summary>
        /// Stamps the schema as 2024, Revision 1, and keeps the Minor and Build values read by
        /// GetDBVersion. For example, 2022.0.0.2 becomes 2024.0.0.1. Only rows whose Minor and
        /// Build are both 0 are touched; any other row is left as it is and the method returns
        /// false. The Major and Revision written here must match the copy-only test in
        /// btnUpgrade_Click, or a stamped database would go through the schema steps again on the
        /// next run.
        /// </summary>
        public bool UpdateDBVersion()
        {
            // Like the schema steps, the stamp runs on the shared connection and opens it only
            // when it is closed.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // OleDb binds parameters by position, not by name, so the order of the Parameters.Add
            // calls below must match the order of the placeholders in this text.
            strQueryUpdate = @"UPDATE Version SET " +
                                   "Major = @Major, " +
                                   "Minor = @Minor, " +
                                   "Build = @Build, " +
                                   "Revision = @Revision " +
                                   "WHERE Minor = 0 AND Build = 0";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@Major", System.Data.OleDb.OleDbType.Integer);
            objCommand.Parameters["@Major"].Value = 2024;

            objCommand.Parameters.Add("@Minor", System.Data.OleDb.OleDbType.Integer);
            // Minor and Build are written back as GetDBVersion read them. Together with the WHERE
            // clause, this means a changed row keeps Minor 0 and Build 0.
            objCommand.Parameters["@Minor"].Value = dbMinor;

            objCommand.Parameters.Add("@Build", System.Data.OleDb.OleDbType.Integer);
            objCommand.Parameters["@Build"].Value = dbBuild;

            objCommand.Parameters.Add("@Revision", System.Data.OleDb.OleDbType.Integer);
            objCommand.Parameters["@Revision"].Value = 1;

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                // The count is the number of Version rows matched. For example, a row at
                // 2022.1.0.2 matches nothing, the count is 0, nothing is stamped and false comes
                // back. Process does not read that result.
                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                // Closes the shared connection only when the failure left it open, so the next
                // step can open it again.
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }


        //U1 ----------------
        public bool AlterTableProperty()
        {
            // Every step method below follows this pattern: build one command on the shared
            // connection, open it only when it is closed, run it, close it, and return true only
            // when ExecuteNonQuery reports exactly 1. An OleDbException closes the connection,
            // shows the full exception text and returns false. Any other exception skips both
            // Close calls and reaches the caller with the connection still open, and the next step
            // then skips its Open.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            // Changes LotArea to Decimal(18,4), which allows four decimal places. Process calls
            // this only for Major 2010 with Revision below 4.
            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN LotArea Decimal(18,4)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                // For a schema statement the count is whatever the provider reports. Process does
                // not read this result, so a false return does not stop the upgrade.
                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_Title()
        {
            // Sets Property.Title to TEXT(50). Process calls this for Major below 2022, or Major
            // 2022 with Revision 0 or 1.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN Title TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;
            

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_LotNo()
        {
            // Sets Property.LotNo to TEXT(50), in the same version block as Title.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN LotNo TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_SectionDesc()
        {
            // Sets Property.SectionDesc to TEXT(50). The statement is fixed text with no
            // parameters.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN SectionDesc TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_Mukim()
        {
            // Sets Property.Mukim to TEXT(50), in the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN Mukim TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_District()
        {
            // Sets Property.District to TEXT(50). It is the second call in the first 2022 block,
            // right after Address.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN District TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_PropertyState()
        {
            // Sets Property.PropertyState to TEXT(50). It is a separate column from State, which
            // AlterTableProperty_Version2022_1_State changes.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN PropertyState TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_OtherStatus()
        {
            // Sets Property.OtherStatus to TEXT(50). It is the last Property column in the first
            // 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN OtherStatus TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_Address()
        {
            // Sets Property.Address to TEXT(200), the one Property column in this block that gets
            // 200 characters instead of 50.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN Address TEXT(200)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_Town()
        {
            // Sets Property.Town to TEXT(50), in the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate; 
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN Town TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_TypeOfBuilding()
        {
            // Sets Property.TypeOfBuilding to TEXT(50), in the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN TypeOfBuilding TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableProperty_Version2022_1_State()
        {
            // Sets Property.State to TEXT(50). Firm.State gets the same change in
            // AlterTableFirm_Version2022_1_State.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Property ALTER COLUMN State TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        //U2===================================
        public bool AlterTablePersonal_Version2022_1_CorAddress()
        {
            // Sets Personal.CorAddress to TEXT(200). It is the first Personal column changed in
            // the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN CorAddress TEXT(200)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;
           

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTablePersonal_Version2022_2_Name()
        {
            // Sets Personal.Name to TEXT(200). It belongs to the second 2022 block, which also
            // runs for Revision 2.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN Name TEXT(200)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTablePersonal_Version2022_2_NomineeName()
        {
            // Sets Personal.NomineeName to TEXT(200), in the same block as Name.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN NomineeName TEXT(200)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        public bool AlterTablePersonal_Version2022_2_CardNo()
        {
            // Sets Personal.CardNo to TEXT(50), in the second 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN CardNo TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTablePersonal_Version2022_2_NorCardNo()
        {
            // Sets Personal.NorCardNo to TEXT(50), alongside CardNo in the second 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN NorCardNo TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }        
        public bool AlterTableFirm_Version2022_2_FirmName()
        {
            // Sets Firm.FirmName to TEXT(200). It is the only Firm change in the second 2022
            // block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = @"ALTER TABLE Firm ALTER COLUMN FirmName TEXT(200)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        public bool AlterTablePersonal_Version2022_1_CorTown()
        {
            // Sets Personal.CorTown to TEXT(50), in the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN CorTown TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTablePersonal_Version2022_1_CorState()
        {
            // Sets Personal.CorState to TEXT(50), in the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN CorState TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTablePersonal_Version2022_1_NorCorAddress()
        {
            // Sets Personal.NorCorAddress to TEXT(200), the same width as CorAddress.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN NorCorAddress TEXT(200)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTablePersonal_Version2022_1_NorCorTown()
        {
            // Sets Personal.NorCorTown to TEXT(50), the same width as CorTown.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN NorCorTown TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTablePersonal_Version2022_1_NorCorState()
        {
            // Sets Personal.NorCorState to TEXT(50). It is the last Personal column in the first
            // 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate; 
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Personal ALTER COLUMN NorCorState TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableFirm_Version2022_1_Address()
        {
            // Sets Firm.Address to TEXT(200), the same width as the Property and Personal address
            // columns.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate; 
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Firm ALTER COLUMN Address TEXT(200)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableFirm_Version2022_1_Town()
        {
            // Sets Firm.Town to TEXT(50), in the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate; 
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Firm ALTER COLUMN Town TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool AlterTableFirm_Version2022_1_State()
        {
            // Sets Firm.State to TEXT(50). It is the last call of the first 2022 block.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate; 
            OleDbCommand objCommand = new OleDbCommand();


            strQueryUpdate = @"ALTER TABLE Firm ALTER COLUMN State TEXT(50)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        //============
        //Personal Property
        public bool Add_ClaimInputTax_in_Personal()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // Adds a Boolean column with DEFAULT 0. Process calls this only for Major 2017 or
            // older.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN ClaimInputTax BIT DEFAULT 0";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool Add_GSTRegisterNo_in_Personal()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // Adds a 20-character text column with no DEFAULT clause, in the same Major 2017 or
            // older block as ClaimInputTax.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN GSTRegisterNo TEXT(20)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //Property Property
        public bool Add_SystemPercent_in_Property()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // Decimal(18,2) stores two decimal places. SetSystemPercent_ToZero runs after this in
            // the same block and writes 0 to every row.
            strQueryUpdate = @"ALTER TABLE Property " +
                                    "ADD COLUMN SystemPercent Decimal(18,2) DEFAULT 0";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        public bool Add_IsRentOut_in_Property()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // This column must exist before
            // SetIsRentOut_ToTrue_When_IsResidential_N_IsOwnOccupied_Is_False runs. Process adds
            // it for any Major below 2024.
            strQueryUpdate = @"ALTER TABLE Property " +
                                    "ADD COLUMN IsRentOut BIT DEFAULT 0";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool Add_IsOwnOccupiedB4Disposal_in_Property()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // No step in this file writes this column after adding it, so existing rows keep the
            // DEFAULT of 0.
            strQueryUpdate = @"ALTER TABLE Property " +
                                    "ADD COLUMN IsOwnOccupiedB4Disposal BIT DEFAULT 0";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //TaxExemption Personal
        public bool Add_TaxExemptionWord_in_Personal()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // A 255-character text column with no DEFAULT clause. Process adds it right after
            // TaxExemptionId, for Major 2020 or older.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN TaxExemptionWord TEXT(255)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        //TaxExemption Personal
        public bool Add_TaxExemptionId_in_Personal()
        {
            // Called first in the TaxExemption block, for Major 2020 or older.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // Existing rows get TaxExemptionId 2 through the DEFAULT clause. Other Boolean columns
            // added in this file default to 0.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN TaxExemptionId INTEGER DEFAULT 2";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        //Property Property
        public bool UpdateStatus1()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // Renames StatusId 1 to a fixed name, bound as a VarChar parameter of up to 100
            // characters. If row 1 is missing nothing is updated, and false comes back without a
            // message.
            strQueryUpdate = @"UPDATE Status SET " +
                "StatusName = @StatusName WHERE StatusId = 1";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@StatusName", System.Data.OleDb.OleDbType.VarChar, 100);
            objCommand.Parameters["@StatusName"].Value = "Tanah kosong komersil / perumahan";

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //Property Property
        public bool UpdateStatus2()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // The same as UpdateStatus1 for StatusId 2. The three renames and the insert of row 5
            // run together only when the row 5 probe finds nothing.
            strQueryUpdate = @"UPDATE Status SET " +
                "StatusName = @StatusName WHERE StatusId = 2";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@StatusName", System.Data.OleDb.OleDbType.VarChar, 100);
            objCommand.Parameters["@StatusName"].Value = "Bangunan komersil";

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //Property Property
        public bool UpdateStatus3()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // The same as UpdateStatus1 for StatusId 3.
            strQueryUpdate = @"UPDATE Status SET " +
                "StatusName = @StatusName WHERE StatusId = 3";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@StatusName", System.Data.OleDb.OleDbType.VarChar, 100);
            objCommand.Parameters["@StatusName"].Value = "Tanah kosong pertanian / ternakan";

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //5=================
        public bool AddStatus5(int statusId, string statusName)
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // Inserts one Status row with the given Id and name. Process calls this once, with Id
            // 5 and the name the row 5 probe writes.
            strQueryUpdate = @"INSERT INTO Status (StatusId, StatusName)";

            strQueryUpdate += " VALUES(@StatusId, @StatusName)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@StatusId", System.Data.OleDb.OleDbType.Integer);
            objCommand.Parameters["@StatusId"].Value = statusId;
            objCommand.Parameters.Add("@StatusName", System.Data.OleDb.OleDbType.VarChar, 100);
            // A null name is stored as an empty string, not as a database null.
            objCommand.Parameters["@StatusName"].Value = statusName ?? string.Empty;

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                // Any failure, such as a rejected insert, returns false with no message, and
                // Process goes on to the email columns.
                return false;
            }
        }

        /// <summary>
        /// tableName is placed directly into the SQL text, because a table name cannot be a
        /// parameter, so only fixed table names are passed. As in AddStatus5, every failure returns
        /// false without a message.
        /// </summary>
        public bool AddTaxTypeIG(string tableName, int taxTypeId, string taxTypeName)
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            strQueryUpdate = string.Format("INSERT INTO {0} (TaxTypeId, TaxTypeName)", tableName);
            strQueryUpdate += " VALUES(@TaxTypeId, @TaxTypeName)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            // TaxTypeId is bound as an integer and the name as VarChar of up to 100 characters.
            // Process passes 15 and IG for each of the three tables.
            objCommand.Parameters.Add("@TaxTypeId", System.Data.OleDb.OleDbType.Integer);
            objCommand.Parameters["@TaxTypeId"].Value = taxTypeId;
            objCommand.Parameters.Add("@TaxTypeName", System.Data.OleDb.OleDbType.VarChar, 100);
            // A null name is stored as an empty string.
            objCommand.Parameters["@TaxTypeName"].Value = taxTypeName ?? string.Empty;

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                return false;
            }
        }

        /// <summary>
        /// Works as an existence probe by rewriting the name of TaxTypeId 15 in TaxTypePersonal
        /// only. A count of 1 means the row is there. The other two tax type tables are not
        /// checked, so they are assumed to be in step with TaxTypePersonal.
        /// </summary>
        public bool Check_Have_TaxTypeIG_in_Table_Or_Not()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // This UPDATE is used as a lookup, so the value written must stay equal to the name
            // AddTaxTypeIG inserts.
            strQueryUpdate = @"UPDATE TaxTypePersonal SET " +
                "TaxTypeName = @TaxTypeName WHERE TaxTypeId = 15";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@TaxTypeName", System.Data.OleDb.OleDbType.VarChar, 100);
            objCommand.Parameters["@TaxTypeName"].Value = "IG";

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                // Because the probe writes the same name it looks for, running it when the row
                // exists leaves the row as it was. When TaxTypeId 15 is absent the count is 0, and
                // Process inserts the rows.
                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Works as an existence probe by writing the same name back to StatusId 5. An update count
        /// of 1 means the row is there. Any other count, or an OleDbException, returns false, and
        /// the caller then runs the status block. A side effect is that an existing row 5 has its
        /// name reset to this value.
        /// </summary>
        public bool Check_Have_Status_5_in_Status_Table_Or_Not()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // The name written here must stay equal to the one Process passes to AddStatus5, or
            // the probe changes row 5 when it runs.
            strQueryUpdate = @"UPDATE Status SET " +
                "StatusName = @StatusName WHERE StatusId = 5";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@StatusName", System.Data.OleDb.OleDbType.VarChar, 100);
            objCommand.Parameters["@StatusName"].Value = "Bangunan kediaman";

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                // If row 5 is missing the count is 0 and false comes back without a message. A
                // missing Status table raises an OleDbException, which shows its text and also
                // returns false.
                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //5) Personal Email=================
        public bool Add_Email_in_Personal()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // A 150-character text column with no DEFAULT clause. It is added only in the status
            // block of Process.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN Email TEXT(150)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //======================
        //5) Personal Nor Email=================
        public bool Add_NorEmail_in_Personal()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // The same type and size as Email, added right after it.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN NorEmail TEXT(150)";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //=================
        //5) IsMalaysiaCitizen
        public bool Add_NorIsMalaysiaCitizen_in_Personal()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // A Boolean column with DEFAULT 0, added in the status block after the two email
            // columns.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN NorIsMalaysiaCitizen BIT DEFAULT 0";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        //5 - IsPermanentResident
        public bool Add_NorIsPermanentResident_in_Personal()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();
            // A Boolean column with DEFAULT 0. It is the last step of the status block.
            strQueryUpdate = @"ALTER TABLE Personal " +
                                    "ADD COLUMN NorIsPermanentResident BIT DEFAULT 0";

            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;


            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sets SystemPercent to 0 on every Property row, so rows that existed before the column
        /// was added start from a defined value.
        /// </summary>
        public bool SetSystemPercent_ToZero()
        {
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // There is no WHERE clause, so every Property row is written. The value is bound as a
            // Decimal parameter set to 0.
            strQueryUpdate = @"UPDATE Property SET SystemPercent = @SystemPercent";
            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@SystemPercent", System.Data.OleDb.OleDbType.Decimal);
            objCommand.Parameters["@SystemPercent"].Value = 0;

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                // The count equals the number of Property rows. For example, with 5 rows all five
                // are set to 0 and the method returns false, and only a table with exactly one row
                // returns true. Process does not read the result.
                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }
        public bool SetIsRentOut_ToTrue_When_IsResidential_N_IsOwnOccupied_Is_False()
        {
            // Process runs this last in the IsRentOut block, after both new Property columns
            // exist.
            OleDbConnection aConnection = GetConnection();
            string strQueryUpdate;
            OleDbCommand objCommand = new OleDbCommand();

            // Only rows that are not shared, are residential and are not own-occupied are marked
            // as rented out. Every other row keeps the default of 0 from
            // Add_IsRentOut_in_Property.
            strQueryUpdate = @"UPDATE Property SET IsRentOut = @IsRentOut WHERE IsShare = FALSE AND IsResidential = TRUE AND IsOwnOccupied = FALSE";
            objCommand.CommandText = strQueryUpdate;
            objCommand.Connection = aConnection;

            objCommand.Parameters.Add("@IsRentOut", System.Data.OleDb.OleDbType.Boolean);
            objCommand.Parameters["@IsRentOut"].Value = true;

            try
            {
                if (aConnection.State == ConnectionState.Closed)
                {
                    aConnection.Open();
                }

                // The count is the number of matching rows. For example, 3 matching rows are all
                // set and false comes back; 0 matching rows also gives false.
                int result = objCommand.ExecuteNonQuery();

                aConnection.Close();
                //just 1 udpated row compatible when check 
                if (result == 1)
                {
                    return true;// mean allow to process 
                }
                else
                {
                    return false;
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (aConnection.State == ConnectionState.Open)
                {
                    aConnection.Close();
                }
                MessageBox.Show(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reloads the Version table into a new dataset each time it runs. It needs exactly one
        /// row. Zero rows or several rows give "not found", and all four version fields are left at
        /// 0.
        /// </summary>
        private bool GetDBVersion()
        {
            try
            {
                // The adapter is created on first use and kept. Each read replaces its
                // SelectCommand with a fresh command on the current connection, so a folder change
                // is picked up.
                if (da == null)
                {
                    da = new OleDbDataAdapter();
                }

                dsDatabase = new DsDatabase();
                da.SelectCommand = GetRecordCmd();
                // Fill opens the connection when it is closed and returns it to the state it
                // found. The rows go into the typed RPGTVersion table even though the query reads
                // the Version table.
                da.Fill(dsDatabase, "RPGTVersion");
            }
            catch (OleDbException ex)
            {
                // Only OleDbException is caught here, for example when the database cannot be
                // opened. Other exceptions reach the catch in btnUpgrade_Click.
                MessageBox.Show(ex.ToString());
                return false;
            }

            // The fields are reset before the count check, so a failed read never leaves an older
            // version in place.
            dbMajor = 0;
            dbMinor = 0;
            dbBuild = 0;
            dbRevision = 0;
            if (dsDatabase.RPGTVersion.Count == 1)
            {
                // For example, one row holding 2022, 0, 0, 2 gives dbMajor 2022, dbMinor 0,
                // dbBuild 0 and dbRevision 2, which leads to the full upgrade path.
                dbMajor = dsDatabase.RPGTVersion[0].Major;
                dbMinor = dsDatabase.RPGTVersion[0].Minor;
                dbBuild = dsDatabase.RPGTVersion[0].Build;
                dbRevision = dsDatabase.RPGTVersion[0].Revision;
                return true;
            }
            else
            {
                MessageBox.Show("Database Version not found");
                return false;
            }
        }
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order: the application must not be running, the database
                // file must exist, and a version must be readable. Only then is the choice made
                // between copying files and running the full upgrade.
                if (CheckAppRuning())
                {
                    // Nothing has been copied or changed when this check stops the upgrade.
                    MessageBox.Show("Exit the Superior RPGT system before doing the upgrade.", "Superior RPGT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                #region db file = RPGT.mdb
                // File.Exists also returns false for a null path, which is the case after a failed
                // Get_RegisterInfo.
                if (!System.IO.File.Exists(this.databasePath_and_Name))
                {
                    MessageBox.Show("Database not found. Upgrade not allow.", "Superior RPGT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                #endregion
                #region Get Version infomation
                // GetDBVersion has already shown its own message when it returns false.
                if (!GetDBVersion())
                {
                    return;
                }
                // A single Version row holding 0 in all four fields passes GetDBVersion but is
                // refused here.
                if (dbMajor == 0 && dbMinor == 0 && dbBuild == 0 && dbRevision == 0)
                {
                    MessageBox.Show("Database Version is wrong. upgrade not allow");
                    return;
                }
                #endregion
                // A database at 2024 with Revision 1 or more has already been stamped by
                // UpdateDBVersion, so only the files are copied. && binds tighter than ||, so this
                // reads dbMajor > 2024 || (dbMajor == 2024 && dbRevision >= 1).
                if
                (
                    dbMajor > 2024 ||  dbMajor == 2024 
                    &&
                    (dbRevision >=1)
                )
                {
                    //Only Copy file exe
                    if (ProcessCopyExeOnly())
                    {
                        // The copy-only path shows the same completion message as the full path
                        // and closes the form.
                        MessageBox.Show("Upgrade Completed", "Superior RPGT System", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    else
                    {
                        // On failure the form stays open, so the user can pick another folder and
                        // try again.
                        btnUpgrade.Enabled = true;
                    }

                    return;
                }
                // The agreement and the confirmation appear only on the full-upgrade path, not on
                // the copy-only path.
                using (frmAgree agreeForm = new frmAgree())
                {
                    // Any result other than Cancel lets the upgrade go on. Closing the modal
                    // agreement with its close box returns Cancel, and the dialog is disposed when
                    // the using block ends.
                    if (agreeForm.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // Answering No returns without a message, and nothing has been copied or changed
                // at this point.
                if (MessageBox.Show("Run Superior RPGT Service Pack?", "Superior RPGT System", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The button stays disabled while Process runs, and it is enabled again only
                    // on failure, because the form closes on success.
                    btnUpgrade.Enabled = false;
                    // The bar is shown here, and Process then resets it to 0 before copying.
                    this.progressBar1.Visible = true;
                    // Process runs inside this click handler on the UI thread, so no other input
                    // is handled until it returns.
                    if (Process())
                    {
                        MessageBox.Show("Upgrade Completed", "Superior RPGT System", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    else
                    {
                        btnUpgrade.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches what escapes the steps above, for example a non-OleDb exception from
                // GetDBVersion, and enables the upgrade button again.
                MessageBox.Show(this, ex.Message, "Error Upgrade Superior RPGT. Pls contact JALRATO Technical.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnUpgrade.Enabled = true;
            }
        }

        /// <summary>
        /// Changing the folder updates both rpgtPath and the database path. A cancelled dialog, or
        /// any exception, leaves both unchanged.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at the folder currently in use.
                this.folderBrowserDialog1.SelectedPath = rpgtPath;
                if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtAppPath.Text = this.folderBrowserDialog1.SelectedPath;
                    // rpgtPath takes the selected folder as it is, so the next upgrade builds its
                    // executable path and copy target from this choice.
                    rpgtPath = txtAppPath.Text;
                    // Unlike Get_RegisterInfo, this neither creates the Database folder nor writes
                    // the registry, so the choice lasts only while this form is open.
                    this.databasePath_and_Name = System.IO.Path.Combine(txtAppPath.Text, @"Database\RPGT.mdb");
                    connection = null;
                }
            }
            catch
            {
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the main form ends Application.Run in Main, which ends the program.
            this.Close();
        }
    }
}
