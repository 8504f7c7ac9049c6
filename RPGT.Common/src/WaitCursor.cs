using System;
using System.Windows.Forms;

namespace RPGT.Common
{
    /// <summary>
    /// Shows the hourglass over the owner for as long as the object lives; Dispose puts back
    /// the cursor the owner had.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        #region Field Declaration
        private Control owner;
        private Cursor oldCursor;
        #endregion Field Declaration

        #region Constructor
        public WaitCursor(Control owner)
        {
            this.owner = owner;
            oldCursor = owner.Cursor;
            owner.Cursor = Cursors.WaitCursor;
            Cursor.Current = Cursors.WaitCursor;
        }
        #endregion Constructor

        #region Dispose Method
        public void Dispose()
        {
            if (owner != null)
            {
                owner.Cursor = oldCursor;
                Cursor.Current = Cursors.Default;
                owner = null;
            }
        }
        #endregion Dispose Method
    }
}
