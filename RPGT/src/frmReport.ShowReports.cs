/*
 * Builds and outputs the Stimulsoft reports for a disposal, as part of the frmReport form. OnLoad
 * sets the form's checkboxes and flags and loads firm details through Get_FirmInfo before the Load
 * event is raised. Each Show method loads a report template embedded in this assembly, usually
 * picked by the year of pdisposalDate. It then binds one of the form's datasets, passes checkbox
 * states as report variables and renders the report. With isPrintAll set it prints straight to the
 * stored printerSettings; otherwise it opens a preview window or the print dialog. The methods
 * share stiRptForm, and ShowComputation fills dsComputation, which ShowGainLossComputation later
 * binds.
 */
using System;
using System.Windows.Forms;
using RPGT.BusinessFacade;
using RPGT.Common;
using Stimulsoft.Report;
using System.Drawing.Printing;

namespace RPGT
{
	public partial class frmReport : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Loads the firm record through fInfo and copies its columns into the firm fields, which
        /// the form keeps for later use.
        /// </summary>
        private void Get_FirmInfo()
        {
            dsFirm = fInfo.Get_Firm();
            // Fields are copied only when exactly one firm row comes back. With zero or several
            // rows, every firm field keeps whatever value it held before this call.
            if (dsFirm.Firm.Count == 1)
            {
                // Each nullable column is checked with its Is...Null method before it is read,
                // because reading a null column of a typed DataSet row throws. A null becomes an
                // empty string instead.
                firmName = dsFirm.Firm[0].IsFirmNameNull() ? "" : dsFirm.Firm[0].FirmName;
                firmAddress = dsFirm.Firm[0].IsAddressNull() ? "" : dsFirm.Firm[0].Address;
                firmPostCode = dsFirm.Firm[0].IsPostCodeNull() ? "" : dsFirm.Firm[0].PostCode;
                firmTown = dsFirm.Firm[0].IsTownNull() ? "" : dsFirm.Firm[0].Town;
                firmState = dsFirm.Firm[0].IsStateNull() ? "" : dsFirm.Firm[0].State;
                firmEmail = dsFirm.Firm[0].IsEmailNull() ? "" : dsFirm.Firm[0].Email;
                firmTaxRefNo = dsFirm.Firm[0].IsTaxRefNoNull() ? "" : dsFirm.Firm[0].TaxRefNo;
                firmTelNo0 = dsFirm.Firm[0].IsTelNo0Null() ? "" : dsFirm.Firm[0].TelNo0;
                firmTelNo1 = dsFirm.Firm[0].IsTelNo1Null() ? "" : dsFirm.Firm[0].TelNo1;
                firmTaxType = dsFirm.Firm[0].TaxType;
            }
        }

        /// <summary>
        /// Sets the form's starting state before the base call, so any Load handler already sees
        /// these defaults.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.chkPreSign.Checked = false;
            // Firm details are loaded here, once per form load, and are not reloaded by the Show
            // methods below.
            this.Get_FirmInfo();
            this.chkIncludeTaxAgent.Checked = true;
            // isPrintAll starts false, so the Show methods take their single-report path (preview
            // or print dialog) until something sets it.
            this.isPrintAll = false;
            this.xtraTabControl1.SelectedTabPageIndex = 0;

            // Reads back the index that was just set to 0, so on load isSeller follows the first
            // tab page.
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                this.isSeller = true;
            }
            else
            {
                this.isSeller = false;
            }
            // The checklist button is shown only for disposals dated in 2023 or earlier. For
            // example, a 2023 date shows it and a 2024 date hides it.
            if (this.pdisposalDate.Year <= 2023)
            {
                this.btnChkList.Visible = true;
            }
            else
            {
                this.btnChkList.Visible = false;
            }
            // Raising Load only after the defaults above are set keeps Load handlers from seeing
            // half-set state.
            base.OnLoad(e);
        }

        /// <summary>
        /// Outputs the CKHT 1A report from dsCKHT1A. isPreview chooses between a preview window and
        /// the print dialog, and it is ignored when isPrintAll is set.
        /// </summary>
        private void ShowCKHT1A(bool isPreview)
		{
			// Any preview window left open from an earlier report is closed and replaced by a new,
			// not yet shown form.
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}
			StiReport stiReport;
			// The using block keeps the WaitCursor in scope for template loading, rendering and
			// output, and disposes it when the block ends.
			using (new WaitCursor(this))
			{
				// Print-all path: the report goes to the stored printer without a dialog or
				// preview.
				if (this.isPrintAll)
				{
					// Template by disposal year: 2020 or earlier uses the _2020 template, 2021 to
					// 2023 use their own year, and anything later uses _2024. For example, 2018
					// loads _2020 and 2026 loads _2024.
					if (pdisposalDate.Year <= 2020)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT1A.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT1A.dll"));
                    }
                    else if (pdisposalDate.Year == 2022)
                    {
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT1A.dll"));
                    }
					else if (pdisposalDate.Year == 2023)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT1A.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2024.CKHT1A.dll"));
					}
                    stiReport.ReportName = "CKHT 1A";
					// RegData hands the whole dsCKHT1A dataset to the template, which reads the
					// tables it needs by name.
					stiReport.RegData(dsCKHT1A);
					// Checkbox states are passed as report variables, so the same template can
					// include or leave out the tax-agent and pre-sign parts.
					stiReport["IncludeTaxAgent"] = this.chkIncludeTaxAgent.Checked;
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					// The report is rendered before the printer settings are copied and Print is
					// called, so what prints is the finished page set.
					stiReport.Render(true);
					// Printer name, collation and copies come from the stored printerSettings.
					// Print(false, ...) then prints without showing a dialog, so one setting
					// serves every report in the batch.
					stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
					stiReport.PrinterSettings.Collate = this.printerSettings.Collate;
					stiReport.PrinterSettings.Copies = (int)this.printerSettings.Copies;
					stiReport.Print(false, this.printerSettings);
				}
				else
				{
					// Same year-to-template mapping as the print-all path above.
					if (pdisposalDate.Year <= 2020)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT1A.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT1A.dll"));
                    }
                    else if (pdisposalDate.Year == 2022)
                    {
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT1A.dll"));
                    }
					else if (pdisposalDate.Year == 2023)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT1A.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2024.CKHT1A.dll"));
					}
                    stiReport.ReportName = "CKHT 1A";
					stiReport.RegData(dsCKHT1A);
					stiReport["IncludeTaxAgent"] = this.chkIncludeTaxAgent.Checked;
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					stiReport.Render(true);
					// Preview shows the rendered report in a viewer form; otherwise the print
					// dialog is opened.
					if (isPreview)
					{
						// The form made at the top of the method is closed and swapped again here.
						// This leaves only the newly created viewer holding this report.
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
                        this.stiRptForm.Text = "CKHT 1A";
						this.stiRptForm.Show();
					}
					else
					{
						// Print(true) shows the print dialog, so the user picks the printer for
						// this single report.
						stiReport.Print(true);
					}
				}
			}
		}

		/// <summary>
		/// Outputs the CKHT 1B report, with the same preview, print and print-all handling as
		/// ShowCKHT1A.
		/// </summary>
		private void ShowCKHT1B(bool isPreview)
		{
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}

			StiReport stiReport;
			using (new WaitCursor(this))
			{
				if (this.isPrintAll)
				{
					// Unlike the other CKHT reports, 1B always loads the _2020 template, whatever
					// the disposal year.
					stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT1B.dll"));
					stiReport.ReportName = "CKHT 1B";
					// 1B binds the same dsCKHT1A dataset as 1A, so it shows whatever the last run
					// of 1A data left in it.
					stiReport.RegData(dsCKHT1A);
					stiReport["IncludeTaxAgent"] = this.chkIncludeTaxAgent.Checked;
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					stiReport.Render(true);
					stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
					stiReport.PrinterSettings.Collate = this.printerSettings.Collate;
					stiReport.PrinterSettings.Copies = (int)this.printerSettings.Copies;
					stiReport.Print(false, this.printerSettings);
				}
				else
				{
					// Same fixed _2020 template as the print-all path, with no year check.
					stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT1B.dll"));
					stiReport.ReportName = "CKHT 1B";
					stiReport.RegData(dsCKHT1A);
					stiReport["IncludeTaxAgent"] = this.chkIncludeTaxAgent.Checked;
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					stiReport.Render(true);
					if (isPreview)
					{
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
                        this.stiRptForm.Text = "CKHT 1B";
						this.stiRptForm.Show();
					}
					else
					{
						stiReport.Print(true);
					}
				}
			}
		}

		/// <summary>
		/// Outputs the CKHT 2A report. It uses the same five-way year mapping and variables as 1A,
		/// but binds dsCKHT instead of dsCKHT1A.
		/// </summary>
		private void ShowCKHT2A(bool isPreview)
		{
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}
			StiReport stiReport;
			using (new WaitCursor(this))
			{
				if (this.isPrintAll)
				{
					if (pdisposalDate.Year <= 2020)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT2A.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT2A.dll"));
                    }
					else if (pdisposalDate.Year == 2022)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT2A.dll"));
                    }
					else if (pdisposalDate.Year == 2023)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT2A.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2024.CKHT2A.dll"));
					}
                    stiReport.ReportName = "CKHT 2A";
					// 2A reads dsCKHT, the same dataset that CKHT 3 and CKHT 501 bind.
					stiReport.RegData(dsCKHT);
					stiReport["IncludeTaxAgent"] = this.chkIncludeTaxAgent.Checked;
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					stiReport.Render(true);
					stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
					stiReport.PrinterSettings.Collate = this.printerSettings.Collate;
					stiReport.PrinterSettings.Copies = (int)this.printerSettings.Copies;
					stiReport.Print(false, this.printerSettings);
				}
				else
				{
					if (pdisposalDate.Year <= 2020)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT2A.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT2A.dll"));
                    }
                    else if (pdisposalDate.Year == 2022)
                    {
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT2A.dll"));
                    }
					else if (pdisposalDate.Year == 2023)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT2A.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2024.CKHT2A.dll"));
					}
					stiReport.ReportName = "CKHT 2A";
					stiReport.RegData(dsCKHT);
					stiReport["IncludeTaxAgent"] = this.chkIncludeTaxAgent.Checked;
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					stiReport.Render(true);
					if (isPreview)
					{
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
						this.stiRptForm.Text = "CKHT 2A";
						this.stiRptForm.Show();
					}
					else
					{
						stiReport.Print(true);
					}
				}
			}
		}

		/// <summary>
		/// Outputs the CKHT 3 report from dsCKHT, with the same year mapping as 1A and 2A.
		/// </summary>
		private void ShowCKHT3(bool isPreview)
		{
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}

			StiReport stiReport;
			using (new WaitCursor(this))
			{
				if (this.isPrintAll)
				{
					if (pdisposalDate.Year <= 2020)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT3.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT3.dll"));
                    }
					else if (pdisposalDate.Year == 2022)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT3.dll"));
                    }
					else if (pdisposalDate.Year == 2023)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT3.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2024.CKHT3.dll"));
					}
                    stiReport.ReportName = "CKHT 3";
					stiReport.RegData(dsCKHT);
					// Only the pre-sign flag is passed; this template gets no IncludeTaxAgent
					// variable.
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					stiReport.Render(true);
					stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
					stiReport.PrinterSettings.Collate = printerSettings.Collate;
					stiReport.PrinterSettings.Copies = (int)printerSettings.Copies;
					stiReport.Print(false, printerSettings);
				}
				else
				{
					if (pdisposalDate.Year <= 2020)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT3.dll"));
					}
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT3.dll"));
                    }
                    else if (pdisposalDate.Year == 2022)
                    {
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT3.dll"));
                    }
					else if (pdisposalDate.Year == 2023)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT3.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2024.CKHT3.dll"));
					}
                    stiReport.ReportName = "CKHT 3";
					stiReport.RegData(dsCKHT);
					stiReport["IsPreSign"] = this.chkPreSign.Checked;
					// The V2 engine is set only on the preview/print path. The print-all path
					// renders with whatever engine the template itself carries.
					stiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
					stiReport.Render(true);
					if (isPreview)
					{
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
                        this.stiRptForm.Text = "CKHT 3";
						this.stiRptForm.Show();
					}
					else
					{
						stiReport.Print(true);
					}
				}
			}
		}

		/// <summary>
		/// Outputs the CKHT 502 report from dsCKHT502, with no report variables.
		/// </summary>
		private void ShowCKHT502(bool isPreview)
		{
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}
			StiReport stiReport;
			using (new WaitCursor(this))
			{
				if (this.isPrintAll)
				{
					// Only four template years exist here: 2020 or earlier uses _2020, 2021 and
					// 2022 use their own year, and 2023 or later uses _2023. For example, a 2025
					// disposal loads _2023.
					if (pdisposalDate.Year <= 2020)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT502.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT502.dll"));
                    }
					else if (pdisposalDate.Year == 2022)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT502.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT502.dll"));
                    }
                    stiReport.ReportName = "CKHT 502";
					// This is the only report bound to dsCKHT502. No checkbox state is passed, so
					// the tax-agent and pre-sign boxes do not affect it.
					stiReport.RegData(dsCKHT502);
					stiReport.Render(true);
					stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
					stiReport.PrinterSettings.Collate = this.printerSettings.Collate;
					stiReport.PrinterSettings.Copies = (int)this.printerSettings.Copies;
					stiReport.Print(false, this.printerSettings);
				}
				else
				{
					// Same four-way mapping as the print-all path, with 2023 and later sharing
					// _2023.
					if (pdisposalDate.Year <= 2020)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT502.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT502.dll"));
                    }
					else if (pdisposalDate.Year == 2022)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT502.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT502.dll"));
                    }
                    stiReport.ReportName = "CKHT 502";
					stiReport.RegData(dsCKHT502);
					stiReport.Render(true);
					if (isPreview)
					{
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
                        this.stiRptForm.Text = "CKHT 502";
						this.stiRptForm.Show();
					}
					else
					{
						stiReport.Print(true);
					}
				}
			}
		}

		/// <summary>
		/// Outputs the CKHT 501 report from dsCKHT. It uses the same four-way year mapping as CKHT
		/// 502 and sets no report variables.
		/// </summary>
		private void ShowCKHT501(bool isPreview)
		{
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}
			StiReport stiReport;
			using (new WaitCursor(this))
			{
				if (this.isPrintAll)
				{
					if (pdisposalDate.Year <= 2020)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT501.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT501.dll"));
                    }
					else if (pdisposalDate.Year == 2022)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT501.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT501.dll"));
                    }
                    stiReport.ReportName = "CKHT 501";
					stiReport.RegData(dsCKHT);
					stiReport.Render(true);
					stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
					stiReport.PrinterSettings.Collate = this.printerSettings.Collate;
					stiReport.PrinterSettings.Copies = (int)this.printerSettings.Copies;
					stiReport.Print(false, this.printerSettings);
				}
				else
				{
					// Same four-way mapping as the print-all path above.
					if (pdisposalDate.Year <= 2020)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2020.CKHT501.dll"));
                    }
					else if (pdisposalDate.Year == 2021)
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.CKHT501.dll"));
                    }
                    else if (pdisposalDate.Year == 2022)
                    {
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2022.CKHT501.dll"));
                    }
					else
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2023.CKHT501.dll"));
                    }
                    stiReport.ReportName = "CKHT 501";
					stiReport.RegData(dsCKHT);
					stiReport.Render(true);
					if (isPreview)
					{
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
                        this.stiRptForm.Text = "CKHT 501";
						this.stiRptForm.Show();
					}
					else
					{
						stiReport.Print(true);
					}
				}
			}
		}

		/// <summary>
		/// Builds one combined computation dataset covering every seller of the current property,
		/// then prints or previews it. Outside print-all it asks the user which to do.
		/// </summary>
		private void ShowComputation()
		{
			// Nothing is done unless cmSellerRpt has been set.
			if (cmSellerRpt == null) return;
			// A new dataset is made on each call, so rows from an earlier computation are not
			// carried over. The field is left holding this result for ShowGainLossComputation to
			// reuse.
			dsComputation = new DsAgreement();
			
			using (new WaitCursor(this))
			{
				foreach (DsAgreement.PropertyRow propRow in this.dsProperty.Property)
				{
					// Only the first property row whose id matches propertyId is used; the break
					// stops the scan. With no match, the report is still produced from an empty
					// dataset.
					if (propRow.PropertyId == this.propertyId)
					{
						foreach (DsAgreement.SellerRow sellerRow in this.dsSeller.Seller)
						{
							// GenerateCKHT1A runs once per seller, and the rows found in dsCKHT1A
							// are then copied out. So dsComputation gathers the rows of every
							// seller; for example, 3 sellers with one CKHT1A row each give 3 rows.
							GenerateCKHT1A(sellerRow);
							foreach (DsAgreement.CKHT1ARow ckht1ARow in this.dsCKHT1A.CKHT1A)
							{
								// ImportRow copies the row into the target table. This is needed
								// because a DataRow that already belongs to another table cannot
								// be added directly.
								dsComputation.Tables["CKHT1A"].ImportRow(ckht1ARow);
							}

							foreach (DsAgreement.DisposalOtherItemRow ckht1ARow in this.dsCKHT1A.DisposalOtherItem)
							{
								dsComputation.Tables["DisposalOtherItem"].ImportRow(ckht1ARow);
							}

							foreach (DsAgreement.AcquisetionOtherItemRow ckht1ARow in this.dsCKHT1A.AcquisetionOtherItem)
							{
								dsComputation.Tables["AcquisetionOtherItem"].ImportRow(ckht1ARow);
							}
						}
						break;
					}
				}
			}
			StiReport stiReport;
			// The old preview window is closed before the prompt below, so choosing Cancel still
			// leaves it closed.
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}
			if (isPrintAll)
			{
				// Template by full disposal date: before 1 Jan 2014 uses _2010, 2014 to 2020 use
				// _2014, and 2021 or later use _2021. For example, 31 Dec 2013 loads _2010 and 15
				// Mar 2018 loads _2014. The date text is parsed with the current culture.
				if (this.pdisposalDate >= Convert.ToDateTime("1 Jan 2014"))
				{
					if (this.pdisposalDate.Year >= 2021)
					{
						stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.Computation.dll"));
					}
					else
					{
                        stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2014.Computation.dll"));
                    }
				}
				else
				{
					stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.Computation.dll"));
				}
                stiReport.ReportName = "RPGT Computation";
				stiReport.RegData(dsComputation);
				stiReport.Render(true);
				stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
				stiReport.PrinterSettings.Collate = printerSettings.Collate;
				stiReport.PrinterSettings.Copies = (int)printerSettings.Copies;
				stiReport.Print(false, this.printerSettings);
			}
			else
			{
				using (new WaitCursor(this))
				{
					// Yes previews, No prints through the print dialog, and Cancel leaves without
					// building a report.
					DialogResult res = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					if (res == DialogResult.Cancel)
					{
						return;
					}
					else if (res == DialogResult.Yes)
					{
                        // The Yes and No branches choose the same template; only the output step
                        // after rendering differs.
                        if (this.pdisposalDate >= Convert.ToDateTime("1 Jan 2014"))
                        {
                            if (this.pdisposalDate.Year >= 2021)
                            {
                                stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.Computation.dll"));
                            }
                            else
                            {
                                stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2014.Computation.dll"));
                            }
                        }
                        else
                        {
                            stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.Computation.dll"));
                        }
					}
					else
					{
                        if (this.pdisposalDate >= Convert.ToDateTime("1 Jan 2014"))
                        {
                            if (this.pdisposalDate.Year >= 2021)
                            {
                                stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2021.Computation.dll"));
                            }
                            else
                            {
                                stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2014.Computation.dll"));
                            }
                        }
                        else
                        {
                            stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.Computation.dll"));
                        }
					}
                    stiReport.ReportName = "RPGT Computation";
					stiReport.RegData(dsComputation);
					stiReport.Render(true);

					// res can only be Yes or No here, because Cancel has already returned.
					if (res == DialogResult.Yes)
					{
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
                        this.stiRptForm.Text = "RPGT Computation";
						this.stiRptForm.Show();
					}
					else
					{
						stiReport.Print(true);
					}
				}
			}
		}



		/// <summary>
		/// Prints or previews the gain/loss report from dsComputation as last assigned, as
		/// ShowComputation leaves it. The three line numbers are passed to the template as report
		/// variables.
		/// </summary>
		private void ShowGainLossComputation(int total1LineNo, int total2LineNo, int total3LineNo)
		{
			if (this.stiRptForm != null)
			{
				stiRptForm.Close();
				stiRptForm = new frmStimulReport();
			}
			StiReport stiReport;
			if (isPrintAll)
			{
				// The layout depends on how many seller rows dsSeller holds: up to 3 uses
				// GainLoss3 and more uses GainLoss3More. For example, 4 sellers load
				// GainLoss3More. Both layouts come from the _2010 set, whatever the disposal date.
				if (this.dsSeller.Seller.Count <= 3)
				{
					stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.GainLoss3.dll"));
				}
				else
				{
					stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.GainLoss3More.dll"));
				}
                stiReport.ReportName = "Gain Loss Computation";
				// No new data is built here, so the report shows whatever dsComputation held when
				// this method was called.
				stiReport.RegData(dsComputation);
				// The callers' line numbers are passed straight through as Total1LineNo to
				// Total3LineNo without any check.
				stiReport["Total1LineNo"] = total1LineNo;
				stiReport["Total2LineNo"] = total2LineNo;
				stiReport["Total3LineNo"] = total3LineNo;
				stiReport.Render(true);
				stiReport.PrinterSettings.PrinterName = this.printerSettings.PrinterName;
				stiReport.PrinterSettings.Collate = printerSettings.Collate;
				stiReport.PrinterSettings.Copies = (int)printerSettings.Copies;
				stiReport.Print(false, this.printerSettings);
			}
			else
			{
				using (new WaitCursor(this))
				{
					// Same Yes, No and Cancel choice as in ShowComputation; Cancel returns after
					// the old preview window has already been closed.
					DialogResult res = MessageBox.Show(this, "Preview [Yes] or Print [No]", "Prompt", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					if (res == DialogResult.Cancel)
					{
						return;
					}
					else if (res == DialogResult.Yes)
					{
						if (this.dsSeller.Seller.Count <= 3)
						{
							stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.GainLoss3.dll"));
						}
						else
						{
							stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.GainLoss3More.dll"));
						}
					}
					else
					{
						// The No branch picks the same layout as Yes; only the output step
						// differs.
						if (this.dsSeller.Seller.Count <= 3)
						{
							stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.GainLoss3.dll"));
						}
						else
						{
							stiReport = StiReport.GetReportFromAssembly(typeof(frmReport).Assembly.GetManifestResourceStream("RPGT.StimulReport._2010.GainLoss3More.dll"));
						}
					}
                    stiReport.ReportName = "Gain Loss Computation";
                    stiReport.RegData(dsComputation);
					stiReport["Total1LineNo"] = total1LineNo;
					stiReport["Total2LineNo"] = total2LineNo;
					stiReport["Total3LineNo"] = total3LineNo;
					stiReport.Render(true);

					// Yes opens a new viewer form, and No sends the rendered report to the print
					// dialog.
					if (res == DialogResult.Yes)
					{
						if (this.stiRptForm == null)
							this.stiRptForm = new frmStimulReport();
						else
						{
							this.stiRptForm.Close();
							this.stiRptForm = new frmStimulReport();
						}
						this.stiRptForm.Report = stiReport;
                        this.stiRptForm.Text = "Gain Loss Computation";
						this.stiRptForm.Show();
					}
					else
					{
						stiReport.Print(true);
					}
				}
			}
		}
	}
}
