/*
 * Builds one tick box per checklist item when the form loads, sized by the chosen form, then on
 * Preview or Print copies the ticks into a new dsCheckList and closes with OK. isPreview tells the
 * caller which button was used. Package must be set before the form is shown, because OnLoad reads
 * it to pick the item count and title.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using RPGT.Common;

namespace RPGT
{
    /// <summary>
    /// The IRB document checklist of the chosen form. Each item is a tick box; Preview or Print
    /// puts the ticks into dsCheckList (table CheckList, one row per ItemNo) and returns OK.
    /// </summary>
    public partial class frmCheckList : DevExpress.XtraEditors.XtraForm
    {
        public enum Selection
        {
            CKHT1A,
            CKHT1B,
            CKHT2A
        }

        private Selection dSelected;
        public Selection Package
        {
            set { this.dSelected = value; }
            get { return this.dSelected; }
        }

        public bool isPreview;
        public DsAgreement dsCheckList = new DsAgreement();

        /// <summary>
        /// Stays empty until OnLoad runs, so filling the checklist before load gives an empty
        /// CheckList table.
        /// </summary>
        private CheckEdit[] chkItems = new CheckEdit[0];

        public frmCheckList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Number of checklist items of each form, as the checklist reports read them (1A 1-16, 1B
        /// 1-14, 2A 1-9).
        /// </summary>
        private int ItemCount()
        {
            switch (dSelected)
            {
                case Selection.CKHT1B: return 14;
                case Selection.CKHT2A: return 9;
                default: return 16;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            int count = ItemCount();

            // Substring(4) drops the leading "CKHT" of the enum name, e.g. CKHT1B gives "Check
            // List - CKHT 1B".
            this.Text = "Check List - CKHT " + dSelected.ToString().Substring(4);

            chkItems = new CheckEdit[count];
            for (int i = 0; i < count; i++)
            {
                chkItems[i] = new CheckEdit();
                chkItems[i].Name = "chkItem" + (i + 1).ToString();
                chkItems[i].Properties.Caption = "Item " + (i + 1).ToString();
                // Boxes are 22 pixels apart; with 16 items the last one's top is 6 + 15 * 22 =
                // 336, inside the 370-high panel.
                chkItems[i].Location = new System.Drawing.Point(8, 6 + i * 22);
                chkItems[i].Size = new System.Drawing.Size(300, 19);
                chkItems[i].TabIndex = i;
                this.panelControl1.Controls.Add(chkItems[i]);
            }
            base.OnLoad(e);
        }

        private void Fill_DsCheckList()
        {
            DsAgreement.CheckListRow row;

            // A new DataSet replaces the old one, so the rows reflect only the current ticks.
            // ItemNo is 1-based, matching the "Item n" captions.
            dsCheckList = new DsAgreement();
            for (int i = 0; i < chkItems.Length; i++)
            {
                row = dsCheckList.CheckList.NewCheckListRow();
                row.ItemNo = i + 1;
                row.CheckIt = chkItems[i].Checked;
                dsCheckList.CheckList.AddCheckListRow(row);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            Fill_DsCheckList();
            isPreview = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Fill_DsCheckList();
            isPreview = false;
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // No rows are filled here, and isPreview is left as it was.
            this.Close();
        }
    }
}
