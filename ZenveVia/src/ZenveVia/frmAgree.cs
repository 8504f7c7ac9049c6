using System.Windows.Forms;

namespace ZenveVia
{
    /// <summary>
    /// Terms shown before the full upgrade. Agree closes with OK; Cancel abandons the upgrade.
    /// </summary>
    public partial class frmAgree : Form
    {
        public frmAgree()
        {
            InitializeComponent();
        }
    }
}
