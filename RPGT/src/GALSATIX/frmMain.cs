/*
 * Menu handlers on the main form open modal dialogs owned by the form, each disposed as soon as it
 * closes, and pass a fixed year of 2021 to the blank-form helpers. The Dispose override releases
 * designer-held components before the base form cleans up.
 */
using System.Windows.Forms;
using RPGT.Common;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;


namespace RPGT

{
    public partial class frmMain : XtraForm
    {
        private void barButtonLicenseRenew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The using block disposes the dialog after ShowDialog returns, because a form shown
            // modally is not disposed when it closes.
            using (frmYearlyRenew frm = new frmYearlyRenew())
            {
                frm.ShowDialog(this);
            }
        }

        private void barButtonIRBGuideLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmIRBGuideLine frm = new frmIRBGuideLine())
            {
                frm.ShowDialog(this);
            }
        }

        private void barButtonIRBPrintGuideLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (frmWarning frm = new frmWarning())
            {
                frm.ShowDialog(this);
            }
        }
        private void barButtonItemBlankFormCKHT1A_2021_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowBlankFormCKHT1A(2021);
        }

        private void barButtonItemBlankFormCKHT2A_2021_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowBlankFormCKHT2A(2021);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container can be null when the designer created none, so this check
            // prevents a NullReferenceException during disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
