using System;
using DevExpress.XtraEditors;
using RPGT.BusinessFacade;
using RPGT.Common;

namespace RPGT
{
	/// <summary>
	/// The About box: the program's name and the version of the database it runs on.
	/// </summary>
	public partial class frmAbout : XtraForm
	{
		private VersionInfo vInfo = new VersionInfo();

		public frmAbout()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			DsDefault ds = vInfo.Get_Version();
			// Only one Version row is expected; with none the database version is left blank.
			if (ds.RPGTVersion.Count == 1)
			{
				DsDefault.RPGTVersionRow row = ds.RPGTVersion[0];
				lblDatabaseVersion.Text = string.Format("Database version {0}.{1}.{2}.{3}", row.Major, row.Minor, row.Build, row.Revision);
			}
			base.OnLoad(e);
		}
	}
}
