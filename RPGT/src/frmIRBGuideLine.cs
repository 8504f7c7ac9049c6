using DevExpress.XtraEditors;

namespace RPGT
{
	/// <summary>
	/// The notice on the IRB guideline for Real Property Gains Tax returns. Information only.
	/// </summary>
	public partial class frmIRBGuideLine : XtraForm
	{
		public frmIRBGuideLine()
		{
			InitializeComponent();
		}
	}
}
