// Stands in for the Stimulsoft report engine: the preview control. It shows the rendered text
// of the report's pages in a read-only box under a tool bar (Print, Close, Help).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stimulsoft.Report.Render
{
	public class StiPreviewControl : UserControl
	{
		private readonly ToolStrip toolBar = new ToolStrip();
		private readonly TextBox pagesBox = new TextBox();
		private StiReport report;

		public event EventHandler Close;

		public StiPreviewControl()
		{
			pagesBox.Multiline = true;
			pagesBox.ReadOnly = true;
			pagesBox.WordWrap = false;
			pagesBox.ScrollBars = ScrollBars.Both;
			pagesBox.Font = new Font(FontFamily.GenericMonospace, 10F);
			pagesBox.Dock = DockStyle.Fill;
			toolBar.Dock = DockStyle.Top;
			toolBar.Items.Add(new ToolStripButton("Print", null, delegate { if (report != null) report.Print(true); }, "tbPrint"));
			toolBar.Items.Add(new ToolStripButton("Close", null, delegate { if (Close != null) Close(this, EventArgs.Empty); }, "tbClose"));
			toolBar.Items.Add(new ToolStripButton("Help", null, null, "tbHelp"));
			Controls.Add(pagesBox);
			Controls.Add(toolBar);
		}

		public ToolStrip ToolBar { get { return toolBar; } }

		public bool ShowBookmarksPanel { get; set; }
		public bool ShowOpen { get; set; }
		public bool ShowPageDelete { get; set; }
		public bool ShowPageNew { get; set; }
		public bool ShowZoom { get; set; }

		/// <summary>Shows the report's rendered pages (rendering it first if needed).</summary>
		public StiReport Report
		{
			get { return report; }
			set
			{
				report = value;
				if (report != null && !report.IsRendered)
					report.Render(false);
				pagesBox.Text = report == null ? "" : report.RenderedText.Replace("\r\n", Environment.NewLine);
			}
		}

		public void FirstPage()
		{
			pagesBox.Select(0, 0);
			pagesBox.ScrollToCaret();
		}

		/// <summary>The viewer keeps no configuration of its own.</summary>
		public void LoadConfig()
		{
		}
	}
}
