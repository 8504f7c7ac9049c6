/*
 * Main application window. On load it records the application folder in the registry, extracts the
 * bundled Access database if it is missing, and works out the licence expiry date from registry
 * and database values. It then loads the period and RPGT rates and chooses between two screens
 * through isStart and ShowPanel: panelMain as the landing screen, or panelControl1 with the
 * agreement groups. Each ShowBlankForm method loads a compiled Stimulsoft report from an embedded
 * resource, asks whether to preview or print, and shows a preview as an MDI child kept in
 * stiRptForm. That child's Closed handler clears the field and restores the panel. HelpProperty
 * opens the agreement tutorial page, from a local file or an online copy.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using RPGT.Common;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace RPGT
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        #region "Variable"

        public static string gTrackId;
        /// <summary>
        /// Set by GetRPGTRate; stays 0 when the rate table has no single row or when decrypting the
        /// stored rate fails.
        /// </summary>
        private decimal rpgtRate;

        /// <summary>
        /// Starts as an empty dataset, so anything reading it before OnLoad sees no rows;
        /// GetPeriodRate replaces the reference rather than filling this instance.
        /// </summary>
        private DsRate dsPeriodRate = new DsRate();
        /// <summary>
        /// After GetRPGTRate succeeds, its single RPGTRate row carries the decrypted value in the
        /// Rate column as well as the encrypted RateStr.
        /// </summary>
        private DsRate dsRPGTRate = new DsRate();
        private BusinessFacade.RateInfo rInfo = new BusinessFacade.RateInfo();
        private BusinessFacade.PCFirmInfo pcFInfo = new BusinessFacade.PCFirmInfo();
        /// <summary>
        /// ShowPanel reads this flag: true shows the landing panelMain, false shows the agreement
        /// panel. OnLoad sets it to true before the first ShowPanel call.
        /// </summary>
        private bool isStart = true;

        private bool isFirstLoadAgreement;
        /// <summary>
        /// The one report viewer this form tracks; null when none is open, and reset to null by
        /// stiRptForm_Closed when the viewer closes.
        /// </summary>
        private frmStimulReport stiRptForm;

        private BusinessFacade.AgreementInfo aInfo = new BusinessFacade.AgreementInfo();
        private DsAgreement dsAgree = new DsAgreement();
        private DsAgreement dsProperty = new DsAgreement();
        private DsAgreement dsBuyer = new DsAgreement();
        private DsAgreement dsSeller = new DsAgreement();

        private BusinessFacade.JALRATOServerNameInfo jalratoInfo = new BusinessFacade.JALRATOServerNameInfo();

        private int agreeId;
        private string agreementNo;
        private bool isCompleted;

        private bool haveProperty;
        private bool isShare;
        private bool haveBuyer;
        private bool haveSeller;

        private CurrencyManager cmProperty;
        private CurrencyManager cmBuyer;
        private CurrencyManager cmSeller;
        #endregion

        #region "Controls"

        private DevExpress.XtraGrid.Columns.GridColumn gColumnLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn gColumnTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gColumnCompanyName;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barbtnCreateAgreement;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barBtnSchAgreement;
        private DevExpress.XtraBars.BarButtonItem barBtnSchProperty;
        private DevExpress.XtraBars.BarButtonItem barBtnSchPersonal;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barBtnFirmProfile;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barBtnAbout;
        private DevExpress.XtraBars.BarButtonItem barBtnExit;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barTxtAgreementNo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gbProperty;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barTxtAgreeDate;
        private DevExpress.XtraBars.BarButtonItem barBtnChangeAgreement;
        private DevExpress.XtraBars.BarButtonItem barBtnState;
        private DevExpress.XtraEditors.SimpleButton btnAddProperty;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barBtnBlankFormCKHT2A;
        private DevExpress.XtraBars.BarButtonItem barBtnBlankFormCKHT1B;
        private DevExpress.XtraEditors.SimpleButton btnDeleteProperty;
        private DevExpress.XtraEditors.SimpleButton btnEditProperty;
        private DevExpress.XtraGrid.GridControl gcProperty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProperty;
        private DevExpress.XtraEditors.GroupControl gbBuyer;
        private DevExpress.XtraGrid.GridControl gcBuyer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBuyer;
        private DevExpress.XtraEditors.GroupControl gbSeller;
        private DevExpress.XtraGrid.GridControl gcSeller;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSeller;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnDisposalPrice;
        private DevExpress.XtraEditors.SimpleButton btnAcquisetionPrice;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSeller;
        private DevExpress.XtraEditors.SimpleButton btnEditSeller;
        private DevExpress.XtraEditors.SimpleButton btnAddSeller;
        private DevExpress.XtraEditors.SimpleButton btnDeleteBuyer;
        private DevExpress.XtraEditors.SimpleButton btnEditBuyer;
        private DevExpress.XtraEditors.SimpleButton btnAddBuyer;
        private DevExpress.XtraEditors.SimpleButton btnSellerDown;
        private DevExpress.XtraEditors.SimpleButton btnSellerUp;
        private DevExpress.XtraEditors.SimpleButton btnBuyerDown;
        private DevExpress.XtraEditors.SimpleButton btnBuyerUp;
        private DevExpress.XtraGrid.Columns.GridColumn BuyerOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn BuyerName;
        private DevExpress.XtraGrid.Columns.GridColumn SellerOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn SellerName;
        private DevExpress.XtraBars.BarButtonItem barBtnBlankFormCKHT1A;
        private DevExpress.XtraBars.BarButtonItem barBtnTutorial;
        private DevExpress.XtraBars.BarButtonItem barBtnBlankFormCKHT501;
        private DevExpress.XtraBars.BarButtonItem barBtnBlankFormCKHT502;
        private DevExpress.XtraBars.BarButtonItem barBtnBlankFormTaxExamption;
        private DevExpress.XtraEditors.LabelControl lblSeller;
        private DevExpress.XtraEditors.LabelControl lblBuyer;
        private DevExpress.XtraEditors.LabelControl lblProperty;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.CheckEdit chkIsCompleted;
        private DevExpress.XtraBars.BarButtonItem barBtnBlankFormCKHT3;
        private DevExpress.XtraEditors.PictureEdit btnHelpSeller;
        private DevExpress.XtraEditors.PictureEdit btnHelpBuyer;
        private DevExpress.XtraEditors.PictureEdit btnHelpProperty;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraBars.BarButtonItem barBtnTaxCompServerName;
        private DevExpress.XtraEditors.PictureEdit btnHelpReport;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonHelpProperty;
        private DevExpress.XtraBars.BarButtonItem barButtonHelpSeller;
        private DevExpress.XtraBars.BarButtonItem barButtonHelpBuyer;
        private DevExpress.XtraBars.BarButtonItem barButtonHelpReport;
        private DevExpress.XtraBars.BarButtonItem barButtonLicenseRenew;
        private DevExpress.XtraBars.BarButtonItem barButtonIRBGuideLine;
        private DevExpress.XtraBars.BarButtonItem barButtonIRBPrintGuideLine;
        private DevExpress.XtraBars.BarSubItem barSubItemBlankFormCKHT1A;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBlankFormCKHT1A_2020;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBlankFormCKHT1A_2021;
        private DevExpress.XtraBars.BarSubItem barSubItemBlankFormCKHT2A;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBlankFormCKHT2A_2021;
        private DevExpress.XtraGrid.Columns.GridColumn gCTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gCLotNo;
        private DevExpress.XtraGrid.Columns.GridColumn gCCompanyName;
        #endregion

        /// <summary>
        /// The control fields have no initializers, so they stay null until InitializeComponent
        /// runs; OnLoad and ShowPanel depend on it having run first.
        /// </summary>
        public frmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region "Function"

        /// <summary>
        /// Fills the client area with one of the two panels. For the agreement panel it centres the
        /// groups from the panel's current width, so it must run after that panel has docked and
        /// taken its size.
        /// </summary>
        private void ShowPanel()
        {
            // Landing screen: the method returns here, so none of the centring below runs while
            // isStart is true.
            if (isStart)
            {
                panelMain.Top = 0;
                panelMain.Left = 0;

                // Fill docking overrides the Top/Left just set; the explicit zero position only
                // matters if docking is later cleared.
                panelMain.Dock = DockStyle.Fill;
                panelMain.Visible = true;
                panelControl1.Visible = false;

                return;
            }

            panelControl1.Top = 0;
            panelControl1.Left = 0;
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Visible = true;

            // Integer division centres a 384-wide column. With a panel 1000 wide, (1000 - 384) / 2
            // = 308; with 1001 it is 617 / 2 = 308, because the remainder is dropped.
            gbProperty.Left = Convert.ToInt32((panelControl1.Width - 384) / 2);    // 384 = 128 x 3
            btnReport.Left = Convert.ToInt32((panelControl1.Width - 384) / 2);
            // The help icon sits 25 pixels to the left of the report button, e.g. 283 when the
            // button is at 308.
            btnHelpReport.Left = Convert.ToInt32((panelControl1.Width - 384) / 2) - 25;

            // Seller and buyer sit side by side as one 748-wide block. With a panel 1000 wide the
            // seller group starts at (1000 - 748) / 2 = 126.
            gbSeller.Left = Convert.ToInt32((panelControl1.Width - 748) / 2);    // 748 = (128 x 3) + 256 + 20
            btnAcquisetionPrice.Left = Convert.ToInt32((panelControl1.Width - 748) / 2);
            // Buyer starts 384 pixels right of the seller's left edge, e.g. 126 + 384 = 510, and
            // its price button lines up under it.
            gbBuyer.Left = gbSeller.Left + 384;
            btnDisposalPrice.Left = gbSeller.Left + 384;

            // Hiding the landing panel last leaves only panelControl1 on screen.
            panelMain.Visible = false;
        }

        /// <summary>
        /// Swaps in the dataset returned by the rate facade; the previous dsPeriodRate instance is
        /// simply dropped.
        /// </summary>
        private void GetPeriodRate()
        {
            dsPeriodRate = rInfo.Get_PeriodRate();
        }

        public static string gJALRATOServerName;
        public static bool gIsJALRATOConnected;
        public static DateTime gLicenseExpiredDate;

        /// <summary>
        /// Sets gLicenseExpiredDate. It also registers the application path and makes sure
        /// Database\RPGT.mdb exists, because the firm and expiry lookups below read that file by
        /// path. Any failure in the final decrypt-and-convert step falls back to a fixed date
        /// instead of throwing.
        /// </summary>
        private void GetLicenseExpiredDate()
        {
            DsPCFirm dsF = new DsPCFirm();

            #region "Decryption byte"

            // Registry value names are kept in encoded form here and only turned into plain text
            // through GlobalFunction.Decryption at run time.
            string str6 = "7244474B525F456578665543425D5659";

            string mdbPath1;
            string k;
            string m;

            string expiredDateStr = "";
            string nameStr = "";

            string schoolShopName = "627E736D607063756D736062";
            string schoolShopNameStr = "";

            string schoolShopId = "";

            int year = 0;
            string dy = "";

            #endregion

            #region "Setup registry for RPGT"

            // Opened with write access under LocalMachine; if the key is absent it is created, so
            // the SetValue below always has a key to write to.
            Microsoft.Win32.RegistryKey hkcu =
                Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Superior RPGT", true);

            if (hkcu == null)
            {
                hkcu = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Superior RPGT");
            }

            // Update the application path
            string strPath = Path.GetDirectoryName(typeof(frmLogin).Assembly.Location);
            // Path.GetDirectoryName can return null, and the value is written only when it is not.
            if (strPath != null)
                hkcu.SetValue("Application Path", strPath);

            // Closed at once; the licence step opens its own separate key.
            hkcu.Close();

            #endregion

            #region "Copy mdb file to application path"

            // The Database folder is created first, so the resource extraction below has a target
            // directory.
            string dirPath = Path.Combine(strPath, "Database");
            if (Directory.Exists(dirPath) == false)
                Directory.CreateDirectory(dirPath);

            mdbPath1 = Path.Combine(strPath, @"Database\RPGT.mdb");
            // Extraction happens only when the file is absent, so an existing database and its
            // data are never overwritten here.
            if (File.Exists(mdbPath1) == false)
                GlobalFunction.LoadManifestResource("RPGT.RPGT.mdb", mdbPath1);

            #endregion

            #region "Compare License Date"

            // The decoded name is a subkey path under LocalMachine, opened or created the same way
            // as the application key above.
            schoolShopNameStr = GlobalFunction.Decryption(schoolShopName);

            Microsoft.Win32.RegistryKey syuuen =
                Microsoft.Win32.Registry.LocalMachine.OpenSubKey(schoolShopNameStr, true);

            if (syuuen == null)
            {
                syuuen = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(schoolShopNameStr);
            }

            expiredDateStr = GlobalFunction.Decryption(str6);
            k = (string)syuuen.GetValue(expiredDateStr);

            // First run on a machine: a random seed is stored in encrypted form. Random.Next's
            // upper bound is exclusive, so the seed is 10000 to 99998 and always has five digits.
            if (k == null)
            {
                Double autoID = new Random().Next(10000, 99999);
                syuuen.SetValue(expiredDateStr, GlobalFunction.Encryption(autoID.ToString()));

                // Read back from the registry so that k holds the stored encrypted text, exactly
                // as it would on a later run.
                k = (string)syuuen.GetValue(expiredDateStr);
            }

            m = GlobalFunction.Decryption(k);
            // The first two characters of the decrypted seed become the divisor for the year; a
            // seed of 48213 gives "48".
            schoolShopId = m.Substring(0, 2);

            syuuen.Close();

            DsPCFirm dsFirm = pcFInfo.Get_FirmInfo(mdbPath1);

            // The firm name is part of the decryption key below, and it is used only when exactly
            // one firm row exists; otherwise the empty string is used.
            if (dsFirm.Firm.Count == 1)
                nameStr = dsFirm.Firm[0].FirmName.Trim();
            else
                nameStr = "";

            // Getting expired date
            dsF = pcFInfo.Get_ExpiredOn(mdbPath1);

            if (dsF.ExpiredOn.Count == 1)
            {
                try
                {
                    // The key joins the firm name with the decrypted registry seed, so changing
                    // either the firm name or the registry value changes what this returns.
                    dy = GlobalFunction.DecryptionKey(dsF.ExpiredOn[0].ExpiredDate, nameStr + m);

                    // Integer division, then offset from 2000. For example, dy = 1450 and
                    // schoolShopId = 48 give 1450 / 48 = 30, so the year is 2030.
                    year = 2000 + (Convert.ToInt32(dy) / Convert.ToInt32(schoolShopId));

                    // The licence always ends on 31 December of the computed year.
                    gLicenseExpiredDate = Convert.ToDateTime(string.Format("31 Dec {0}", year));
                }
                catch
                {
                    // Reached on any exception in the block: a failed decryption, non-numeric
                    // text, or a divisor of zero.
                    gLicenseExpiredDate = Convert.ToDateTime("31 Dec 2012");
                }
            }
            else
                gLicenseExpiredDate = Convert.ToDateTime("31 Dec 2012");

            #endregion
        }

        /// <summary>
        /// Loads the stored RPGT rate and decrypts it with a fixed key. The result goes into
        /// rpgtRate and is also written back into the dataset row.
        /// </summary>
        private void GetRPGTRate()
        {
            // Reset first, so rpgtRate is 0 whenever the table does not hold exactly one row.
            rpgtRate = Convert.ToDecimal(0);
            dsRPGTRate = rInfo.Get_RPGTRate();

            if (dsRPGTRate.RPGTRate.Count == 1)
            {
                try
                {
                    rpgtRate = Convert.ToDecimal(GlobalFunction.DecryptionKey(dsRPGTRate.RPGTRate[0].RateStr, "<RATE_DECRYPTION_KEY>"));
                    // Writing the plain value into Rate lets code that reads dsRPGTRate use the
                    // number without decrypting it again.
                    dsRPGTRate.RPGTRate[0].Rate = rpgtRate;
                }
                catch
                {
                    // On any decryption or conversion failure the rate becomes 0 and the row's
                    // Rate column is left unchanged.
                    rpgtRate = Convert.ToDecimal(0);
                }
            }
        }

        /// <summary>
        /// Load order matters: the registry and database setup comes first, then the rates, then
        /// the panel choice and control states. base.OnLoad runs last, so Load event subscribers
        /// see this final state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Start with panelMain
            isStart = true;

            // Runs before the rate lookups, so the database file and registry entries are in place
            // before anything else on the form loads.
            GetLicenseExpiredDate();

            // Get rate from DB
            GetPeriodRate();
            GetRPGTRate();

            // Show panel
            ShowPanel();

            // Disabled check box
            chkIsCompleted.Enabled = false;

            // Disabled menu button
            barBtnChangeAgreement.Enabled = false;

            // Hide Panel
            gbProperty.Visible = false;
            // The agreement groups and the price and report buttons start hidden; ShowPanel only
            // positions them and never makes them visible.
            gbBuyer.Visible = false;
            gbSeller.Visible = false;

            btnAcquisetionPrice.Visible = false;
            btnDisposalPrice.Visible = false;
            btnReport.Visible = false;

            // Called after all setup, so handlers of the Load event run with the rates already
            // loaded and the landing panel showing.
            base.OnLoad(e);
        }

        /// <summary>
        /// Subscribed on each viewer this form creates. Clearing the field lets the next report
        /// create a fresh viewer, and ShowPanel brings back whichever panel isStart selects.
        /// </summary>
        private void stiRptForm_Closed(object sender, EventArgs e)
        {
            stiRptForm = null;
            ShowPanel();
        }

        /// <summary>
        /// rpgtYear is used only in the report name and window title; the report resource loaded is
        /// the same for every year.
        /// </summary>
        private void ShowBlankFormCKHT1A(int rpgtYear)
        {
            // Closing an open viewer fires its Closed handler, which nulls the field and calls
            // ShowPanel. The next line then stores a new viewer that has not been shown yet.
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            // Disposed in the finally block, so it is released on the Cancel return, on the print
            // return and on exceptions.
            WaitCursor cursor = new WaitCursor(this);

            try
            {
                // Yes previews, No prints, and Cancel stops before any report is loaded.
                DialogResult dgRes = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (dgRes == DialogResult.Cancel)
                    return;

                DsAgreement ds = new DsAgreement();
                // A single BlankRpt row gives the report one record to bind to, since the form is
                // printed empty.
                ds.BlankRpt.AddBlankRptRow(1);

                // The report ships as a compiled assembly embedded in this executable and is
                // loaded from the manifest resource stream.
                Stimulsoft.Report.StiReport rpt = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmMain).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.BlankCKHT1A.dll"));
                rpt.ReportName = string.Format("Blank CKHT 1A - {0}", rpgtYear);
                rpt.RegData(ds);

                // Rendered before the branch, so printing and previewing use the same rendered
                // pages.
                rpt.Render(true);

                // The print path returns without showing a viewer; stiRptForm keeps whatever the
                // top of the method left in it.
                if (dgRes == DialogResult.No)
                {
                    rpt.Print(true);
                    return;
                }

                // Whenever a viewer was open before, the top of the method already left an unshown
                // instance here, so the else branch closes that one and creates another.
                if (stiRptForm == null)
                    stiRptForm = new frmStimulReport();
                else
                {
                    stiRptForm.Close();
                    stiRptForm = new frmStimulReport();
                }

                stiRptForm.Report = rpt;
                // Each new viewer gets exactly one subscription, so closing it runs
                // stiRptForm_Closed once.
                stiRptForm.Closed += new EventHandler(stiRptForm_Closed);
                stiRptForm.Text = string.Format("Blank CKHT 1A - {0}", rpgtYear);
                // The viewer opens as an MDI child, and both panels are hidden so the child is not
                // covered by either of them.
                stiRptForm.MdiParent = this;
                panelControl1.Visible = false;
                panelMain.Visible = false;
                stiRptForm.Show();
            }
            finally
            {
                // The null check always passes here, because the cursor is created before the try
                // block.
                if (cursor != null)
                    cursor.Dispose();
            }
        }

        /// <summary>
        /// Same flow as ShowBlankFormCKHT1A, using the 2A report resource; again the year only
        /// changes the name and title.
        /// </summary>
        private void ShowBlankFormCKHT2A(int rpgtYear)
        {
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            WaitCursor cursor = new WaitCursor(this);

            try
            {
                DialogResult dgRes = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (dgRes == DialogResult.Cancel)
                    return;

                DsAgreement ds = new DsAgreement();
                ds.BlankRpt.AddBlankRptRow(1);

                Stimulsoft.Report.StiReport rpt = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmMain).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.BlankCKHT2A.dll"));
                rpt.ReportName = string.Format("Blank CKHT 2A - {0}", rpgtYear);
                rpt.RegData(ds);

                rpt.Render(true);

                if (dgRes == DialogResult.No)
                {
                    rpt.Print(true);
                    return;
                }

                if (stiRptForm == null)
                    stiRptForm = new frmStimulReport();
                else
                {
                    stiRptForm.Close();
                    stiRptForm = new frmStimulReport();
                }

                stiRptForm.Report = rpt;
                stiRptForm.Closed += new EventHandler(stiRptForm_Closed);
                stiRptForm.Text = string.Format("Blank CKHT 2A - {0}", rpgtYear);
                stiRptForm.MdiParent = this;
                panelControl1.Visible = false;
                panelMain.Visible = false;
                stiRptForm.Show();
            }
            finally
            {
                if (cursor != null)
                    cursor.Dispose();
            }
        }

        /// <summary>
        /// Same preview-or-print flow without a year. A using block disposes the wait cursor, which
        /// gives the same release on return or exception as the try/finally in the other methods.
        /// </summary>
        private void ShowBlankFormCKHT1B()
        {
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            using (new WaitCursor(this))
            {
                DialogResult dgRes = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (dgRes == DialogResult.Cancel)
                    return;

                DsAgreement ds = new DsAgreement();
                ds.BlankRpt.AddBlankRptRow(1);

                // This report comes from a different resource folder than the 1A and 2A forms, so
                // moving or renaming the embedded file means updating this path.
                Stimulsoft.Report.StiReport rpt = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmMain).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.BlankCKHT1B.dll"));
                rpt.ReportName = "Blank CKHT 1B";
                rpt.RegData(ds);

                rpt.Render(true);

                if (dgRes == DialogResult.No)
                {
                    rpt.Print(true);
                    return;
                }

                if (stiRptForm == null)
                    stiRptForm = new frmStimulReport();
                else
                {
                    stiRptForm.Close();
                    stiRptForm = new frmStimulReport();
                }

                stiRptForm.Report = rpt;
                stiRptForm.Closed += new EventHandler(stiRptForm_Closed);
                stiRptForm.Text = "Blank CKHT 1B";
                stiRptForm.MdiParent = this;
                panelControl1.Visible = false;
                panelMain.Visible = false;
                stiRptForm.Show();
            }
        }

        /// <summary>
        /// Same preview-or-print flow for the 501 form, with a fixed name and title.
        /// </summary>
        private void ShowBlankFormCKHT501()
        {
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            WaitCursor cursor = new WaitCursor(this);

            try
            {
                DialogResult dgRes = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (dgRes == DialogResult.Cancel)
                    return;

                DsAgreement ds = new DsAgreement();
                ds.BlankRpt.AddBlankRptRow(1);

                Stimulsoft.Report.StiReport rpt = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmMain).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.BlankCKHT501.dll"));
                rpt.ReportName = "Blank CKHT 501";
                rpt.RegData(ds);

                rpt.Render(true);

                if (dgRes == DialogResult.No)
                {
                    rpt.Print(true);
                    return;
                }

                if (stiRptForm == null)
                    stiRptForm = new frmStimulReport();
                else
                {
                    stiRptForm.Close();
                    stiRptForm = new frmStimulReport();
                }

                stiRptForm.Report = rpt;
                stiRptForm.Closed += new EventHandler(stiRptForm_Closed);
                stiRptForm.Text = "Blank CKHT 501";
                stiRptForm.MdiParent = this;
                panelControl1.Visible = false;
                panelMain.Visible = false;
                stiRptForm.Show();
            }
            finally
            {
                if (cursor != null)
                    cursor.Dispose();
            }
        }

        /// <summary>
        /// Same preview-or-print flow for the CKHT 3 form.
        /// </summary>
        private void ShowBlankFormCKHT3()
        {
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            WaitCursor cursor = new WaitCursor(this);

            try
            {
                DialogResult dgRes = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (dgRes == DialogResult.Cancel)
                    return;

                DsAgreement ds = new DsAgreement();
                ds.BlankRpt.AddBlankRptRow(1);

                Stimulsoft.Report.StiReport rpt = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmMain).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.BlankCKHT3.dll"));
                rpt.ReportName = "Blank CKHT 3";
                rpt.RegData(ds);

                rpt.Render(true);

                if (dgRes == DialogResult.No)
                {
                    rpt.Print(true);
                    return;
                }

                if (stiRptForm == null)
                    stiRptForm = new frmStimulReport();
                else
                {
                    stiRptForm.Close();
                    stiRptForm = new frmStimulReport();
                }

                stiRptForm.Report = rpt;
                stiRptForm.Closed += new EventHandler(stiRptForm_Closed);
                stiRptForm.Text = "Blank CKHT 3";
                stiRptForm.MdiParent = this;
                panelControl1.Visible = false;
                panelMain.Visible = false;
                stiRptForm.Show();
            }
            finally
            {
                if (cursor != null)
                    cursor.Dispose();
            }
        }

        /// <summary>
        /// Same preview-or-print flow for the 502 form.
        /// </summary>
        private void ShowBlankFormCKHT502()
        {
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            WaitCursor cursor = new WaitCursor(this);

            try
            {
                DialogResult dgRes = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (dgRes == DialogResult.Cancel)
                    return;

                DsAgreement ds = new DsAgreement();
                ds.BlankRpt.AddBlankRptRow(1);

                Stimulsoft.Report.StiReport rpt = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmMain).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.BlankCKHT502.dll"));
                rpt.ReportName = "Blank CKHT 502";
                rpt.RegData(ds);

                rpt.Render(true);

                if (dgRes == DialogResult.No)
                {
                    rpt.Print(true);
                    return;
                }

                if (stiRptForm == null)
                    stiRptForm = new frmStimulReport();
                else
                {
                    stiRptForm.Close();
                    stiRptForm = new frmStimulReport();
                }

                stiRptForm.Report = rpt;
                stiRptForm.Closed += new EventHandler(stiRptForm_Closed);
                stiRptForm.Text = "Blank CKHT 502";
                stiRptForm.MdiParent = this;
                panelControl1.Visible = false;
                panelMain.Visible = false;
                stiRptForm.Show();
            }
            finally
            {
                if (cursor != null)
                    cursor.Dispose();
            }
        }

        /// <summary>
        /// Same flow as ShowBlankFormCKHT1B, with a using block, for the tax exemption form.
        /// </summary>
        private void ShowBlankFormTaxExamption()
        {
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            using (new WaitCursor(this))
            {
                DialogResult dgRes = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (dgRes == DialogResult.Cancel)
                    return;

                DsAgreement ds = new DsAgreement();
                ds.BlankRpt.AddBlankRptRow(1);

                Stimulsoft.Report.StiReport rpt = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmMain).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.BlankTaxExamption.dll"));
                rpt.ReportName = "Blank Tax Examption";
                rpt.RegData(ds);

                rpt.Render(true);

                if (dgRes == DialogResult.No)
                {
                    rpt.Print(true);
                    return;
                }

                if (stiRptForm == null)
                    stiRptForm = new frmStimulReport();
                else
                {
                    stiRptForm.Close();
                    stiRptForm = new frmStimulReport();
                }

                stiRptForm.Report = rpt;
                stiRptForm.Closed += new EventHandler(stiRptForm_Closed);
                stiRptForm.Text = "Blank Tax Examption";
                stiRptForm.MdiParent = this;
                panelControl1.Visible = false;
                panelMain.Visible = false;
                stiRptForm.Show();
            }
        }

        /// <summary>
        /// Opens the agreement tutorial through the shell, so the default handler for HTML files or
        /// web addresses decides which program shows it.
        /// </summary>
        private void HelpProperty()
        {
            // Resolved against the executable's folder, not the current directory, so the lookup
            // does not depend on where the program was started from.
            string manualfile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"Tutorial\RPGT-Agreement.html");
            if (File.Exists(manualfile))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(manualfile);
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.StartInfo = startInfo;
                process.Start();
            }
            else
            {
                // When the local tutorial file is missing, the online copy of the same page is
                // opened instead.
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("https://www.vendor.example/OnLineDemo_RPGT/RPGT-Agreement.html");
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.StartInfo = startInfo;
                process.Start();
            }
        }
        #endregion
    }
}
