using System;
using Microsoft.Win32;

namespace RPGT
{
    /// <summary>
    /// The IRB print form guideline, shown before the reports until the user ticks "Do not show
    /// this again". That tick writes the registry value frmMain.ChkShowIRBPrtGuideLine2010 reads.
    /// </summary>
    public partial class frmWarning : DevExpress.XtraEditors.XtraForm
    {
        public frmWarning()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chkNotShowAgain.Checked)
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Superior RPGT", true);
                if (regKey == null)
                    regKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Superior RPGT");

                regKey.SetValue("Not Show IRB Print Form Guide Line 2010", true);
                regKey.Close();
            }
            this.Close();
        }
    }
}
