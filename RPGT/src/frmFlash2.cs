using System;

namespace RPGT
{
	/// <summary>
	/// Start-up splash. It is shown modally before anything else runs and closes itself when its
	/// timer first ticks; a click closes it at once.
	/// </summary>
	public partial class frmFlash2 : DevExpress.XtraEditors.XtraForm
	{
		public frmFlash2()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			this.timer1.Start();
			base.OnLoad(e);
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			this.timer1.Stop();
			this.Close();
		}

		private void frmFlash2_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
