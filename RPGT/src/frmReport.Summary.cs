/*
 * Builds the summary report for one property and either prints it at once or lets the user choose
 * between preview and print. ShowSummary fills a fresh dsComputation dataset with the matching
 * property row and that property's disposal and acquisition person rows. It then loads a compiled
 * Stimulsoft report from an embedded resource, registers the dataset with it and renders it. When
 * isPrintAll is set, the report goes straight to the stored printerSettings. Otherwise a
 * Yes/No/Cancel prompt decides between preview and print.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using System.Reflection;

using System.Drawing.Printing;


using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
    public partial class frmReport : XtraForm
    {
        private void ShowSummary()
        {
            DsAgreement dsP = new DsAgreement();
            // dsComputation is replaced on each call, so rows from an earlier property never pile
            // up in it.
            dsComputation = new DsAgreement();
            foreach (DsAgreement.Property2Row dr in dsPropertyItem.Property2.ToList())
            {
                if (dr.PropertyId == propertyId)
                {
                    DsAgreement.Property2Row row = dsComputation.Property2.NewProperty2Row();
                    row.PropertyId = dr.PropertyId;
                    row.PropertyName = dr.PropertyName;
                    row.PPropertyDescName = pPropertyDescName;
                    // The new row carries only the id, name and description; the 21B amount and
                    // print date stay null.
                    row.SetSection21BAmtNull();
                    row.SetPrintDateNull();
                    dsComputation.Property2.AddProperty2Row(row);
                    
                }
            }
            DsAgreement dsPerson = new DsAgreement();
            dsPerson = aInfo.GetRecord_DisposalPersonRpt(agreeId);
     
            // The call returns persons for the whole agreement, so only rows of the current
            // property are copied. ImportRow keeps their values in the same-named table.
            foreach (DsAgreement.DisposalPersonRptRow dr in dsPerson.DisposalPersonRpt.ToList())
            {
                if (dr.PropertyId == propertyId)
                {
                    dsComputation.Tables["DisposalPersonRpt"].ImportRow(dr);
                }
            }

            DsAgreement dsPerson2 = new DsAgreement();
            dsPerson2 = aInfo.GetRecord_AcquisetionPersonRpt(agreeId);

            foreach (DsAgreement.AcquisetionPersonRptRow dr in dsPerson2.AcquisetionPersonRpt.ToList())
            {
                if (dr.PropertyId == propertyId)
                {
                    dsComputation.Tables["AcquisetionPersonRpt"].ImportRow(dr);
                }
            }

            // A preview window that is already open is closed and swapped for a new instance, so
            // it no longer shows an earlier report.
            if (stiRptForm != null)
            {
                stiRptForm.Close();
                stiRptForm = new frmStimulReport();
            }

            if (isPrintAll == true)
            {
                Stimulsoft.Report.StiReport report = null;
                // For example, 4 sellers and 2 buyers pick Summary3More, while 3 sellers and 3
                // buyers pick Summary3.
                if (dsSeller.Seller.Count > 3 || dsBuyer.Buyer.Count > 3)
                {
                    report = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.Summary3More.dll"));
                }
                else
                {
                    report = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.Summary3.dll"));
                }

                report.ReportName = "Summary Report";

                report.RegData(dsComputation);

                // The report is rendered before the printer settings are applied and printing
                // starts.
                report.Render(true);

                // Printer name, collation and copies are copied from the stored printerSettings
                // onto the report, so every report in a batch prints the same way.
                report.PrinterSettings.PrinterName = printerSettings.PrinterName;

                report.PrinterSettings.Collate = printerSettings.Collate;
                report.PrinterSettings.Copies = printerSettings.Copies;


                report.Print(false, printerSettings);

                // Returning here skips the prompt below, so a print-all run needs no input for
                // each report.
                return;
            }

            DialogResult dlgResult = DialogResult.No;
            using (WaitCursor wc = new WaitCursor(this))
            {
                dlgResult = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt", MessageBoxButtons.YesNoCancel,
                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Cancel returns before any report is loaded or rendered.
                if (dlgResult == DialogResult.Cancel)
                    return;

                Stimulsoft.Report.StiReport report = null;
                if (dsSeller.Seller.Count > 3 || dsBuyer.Buyer.Count > 3)
                {
                    report = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.Summary3More.dll"));
                }
                else
                {
                    report = Stimulsoft.Report.StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.Summary3.dll"));
                }
                report.ReportName = "Summary Report";

                report.RegData(dsComputation);

                report.Render(true);


                // Yes shows the rendered report in a modeless preview form that stays open after
                // this method returns.
                if (dlgResult == DialogResult.Yes)
                {
                    if (stiRptForm == null)
                    {
                        stiRptForm = new frmStimulReport();
                    }
                    else
                    {
                        stiRptForm.Close();
                        stiRptForm = new frmStimulReport();
                    }

                    stiRptForm.Report = report;

                    stiRptForm.Text = "Summary Report";

                    stiRptForm.Show();
                }
                else
                {

                    // No prints the report through the print dialog rather than through the stored
                    // printerSettings.
                    report.Print(true);
                }
            }
            



        }
    }
}
