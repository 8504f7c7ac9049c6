/*
 * Declares a public two-value enum nested inside the partial frmSeller form class.
 */
namespace RPGT
{
    public partial class frmSeller : DevExpress.XtraEditors.XtraForm
    {
        #region Enum

        public enum Selection
        {
            Create,
            Edit
        }

        #endregion
    }
}
