/*
 * Shows a Stimulsoft report in a maximised preview window. The caller assigns the report through
 * the Report property before the form loads. The constructor sets viewer options that are static
 * and apply across the process. OnLoad then attaches the report, jumps to its first page and
 * removes the help toolbar button. The preview control's own Close button closes the form.
 */
using DevExpress.XtraEditors;
using Stimulsoft.Report;
using Stimulsoft.Report.Render;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RPGT
{
    public class frmStimulReport : XtraForm
    {
        private StiReport report;

        private IContainer components;

        private StiPreviewControl stiPreviewControl1;

        public frmStimulReport()
        {
            InitializeComponent();
            // These StiOptions settings are global, so they also affect other viewers created
            // later.
            StiOptions.Viewer.Windows.ShowPageDesignButton = true;
            StiOptions.Viewer.Windows.ShowPageNewButton = true;
            StiOptions.Viewer.Windows.ShowPageDeleteButton = true;
            StiOptions.Viewer.Windows.ShowPageSizeButton = true;
            StiOptions.Viewer.Windows.ShowBookmarksPanel = true;
            StiOptions.Viewer.Windows.ShowThumbsButton = true;
            StiOptions.Viewer.Windows.ShowCloseButton = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            stiPreviewControl1.LoadConfig();
            WindowState = FormWindowState.Maximized;
            // Only read here, so a report assigned after load is not shown.
            if (report != null)
            {
                stiPreviewControl1.Report = report;
                stiPreviewControl1.FirstPage();
            }
            // Removes the toolbar item by its key.
            stiPreviewControl1.ToolBar.Items.Remove(stiPreviewControl1.ToolBar.Items["tbHelp"]);
            base.OnLoad(e);
        }

        public StiReport Report
        {
            get
            {
                return report;
            }
            set
            {
                report = value;
            }
        }

        private void stiPreviewControl1_Close(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStimulReport));
            stiPreviewControl1 = new StiPreviewControl();
            SuspendLayout();
            // 
            // stiPreviewControl1
            // 
            stiPreviewControl1.Dock = DockStyle.Fill;
            stiPreviewControl1.Location = new Point(0, 0);
            stiPreviewControl1.Name = "stiPreviewControl1";
            stiPreviewControl1.Report = null;
            stiPreviewControl1.RightToLeft = RightToLeft.No;
            stiPreviewControl1.ShowBookmarksPanel = false;
            stiPreviewControl1.ShowOpen = false;
            stiPreviewControl1.ShowPageDelete = false;
            stiPreviewControl1.ShowPageNew = false;
            stiPreviewControl1.ShowZoom = true;
            stiPreviewControl1.Size = new Size(652, 470);
            stiPreviewControl1.TabIndex = 3;
            stiPreviewControl1.Close += new EventHandler(stiPreviewControl1_Close);
            // 
            // frmStimulReport
            // 
            Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(652, 470);
            Controls.Add(stiPreviewControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmStimulReport";
            StartPosition = FormStartPosition.Manual;
            Text = "Report";
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }
    }
}
