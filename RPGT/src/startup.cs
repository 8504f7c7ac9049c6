/*
 * Starts the desktop application: shows frmFlash2 modally and applies the DevExpress skin. Then,
 * inside a named mutex, it loads remoting settings and shows the login dialog, running frmMain
 * only when login returns OK.
 */
using System;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace RPGT
{
	public class startup
	{
		public startup()
		{
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			bool createdNew;

			using (frmFlash2 frmFlash = new frmFlash2())
			{
				frmFlash.ShowDialog();
			}

			DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.DevExpress);

			// The mutex stays held until the main form closes, because Application.Run blocks
			// inside this using.
			using (new Util.Threading.NamedMutex("RPGT83E2-804A-43f9-97F6-C3A7EF34F28A", false, out createdNew))
			{
				RemotingConfiguration.Configure(typeof(frmLogin).Assembly.Location + ".config");
				using (frmLogin frm = new frmLogin())
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						Application.Run(new frmMain());
					}
				}
			}
		}
	}
}
