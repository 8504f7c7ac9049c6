// Stand-in for the DevExpress WinForms suite: the tab control (XtraTab) over System.Windows.Forms.TabControl.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
	public class PageAppearance
	{
		public PageAppearance()
		{
			Header = new AppearanceObject();
			HeaderActive = new AppearanceObject();
		}

		public AppearanceObject Header { get; private set; }
		public AppearanceObject HeaderActive { get; private set; }
	}

	public class XtraTabPage : TabPage
	{
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		private XtraTabPage pendingPage;

		public XtraTabControl()
		{
			Appearance = new AppearanceObject(a => a.ApplyTo(this));
			AppearancePage = new PageAppearance();
		}

		public new AppearanceObject Appearance { get; private set; }
		public PageAppearance AppearancePage { get; private set; }

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set
			{
				if (value != null && !TabPages.Contains(value)) { pendingPage = value; return; }
				SelectedTab = value;
			}
		}

		public int SelectedTabPageIndex
		{
			get { return SelectedIndex; }
			set { SelectedIndex = value; }
		}

		public void BeginInit() { }

		public void EndInit()
		{
			if (pendingPage != null && TabPages.Contains(pendingPage)) SelectedTab = pendingPage;
			pendingPage = null;
		}
	}
}
