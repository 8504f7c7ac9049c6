/*
 * Runs the report form's print-all button, shows or hides the print controls by tab, and releases
 * the form's components on disposal. Print-all sets a flag, asks for a printer, then runs three
 * report routines in turn.
 */
using System;

namespace RPGT
{
  public partial class frmReport : DevExpress.XtraEditors.XtraForm
  {
      //************************************************************
    // PREVIEW/PRINT CODES
    //************************************************************
    private void btnPrintAllComputation_Click(object sender, EventArgs e)
    {
        // Set first, so the flag is already true when the three routines below run.
        isPrintAll = true;

        // Nothing is printed when printer selection returns false.
        if (!SelectPrinter())
        {
            return;
        }

        ShowComputation();
        ShowSummary();
        ShowGainLossComputation_Data();
    }

    private void xtraTabControl1_Click(object sender, EventArgs e)
    {
        // The third tab page (index 2) hides all four print controls; every other tab shows them.
        if (xtraTabControl1.SelectedTabPageIndex == 2)
        {
            btnPreview.Visible = false;
            btnPrint.Visible = false;
            btnPrintAll.Visible = false;
            chkPreSign.Visible = false;
        }
        else
        {
            btnPreview.Visible = true;
            btnPrint.Visible = true;
            btnPrintAll.Visible = true;
            chkPreSign.Visible = true;
        }
    }


    //************************************************************
    //**************  CLEAN UP OBJECTS AFTER EXIT  ***************
    //************************************************************
    protected override void Dispose(bool disposing)
    {
        // A null components is skipped, but base disposal still runs on every call.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
  }
}
