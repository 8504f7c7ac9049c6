using System;

namespace RPGT
{
    /// <summary>
    /// Information only: a share property's RPC date is later than a seller's acquired date. The
    /// report still goes ahead.
    /// </summary>
    public partial class frmWarning1 : DevExpress.XtraEditors.XtraForm
    {
        public frmWarning1()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
