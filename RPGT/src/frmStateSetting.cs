/*
 * Lets the user edit the list of state names in a grid bound to the "State" table of a DsDefault
 * dataset, which is loaded from MasterInfo when the form loads. Saving is a full replace: every
 * stored state is deleted, then each row not marked Deleted is added again by name. The Delete
 * key, through a CurrencyManager taken at load, marks the current row deleted. The two case
 * buttons rewrite names in memory only, so they persist only through Save. A duplicate-name error
 * raised by the grid is shown as a message box.
 */
using RPGT.BusinessFacade;
using RPGT.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RPGT
{
    public class frmStateSetting : XtraForm
    {
        /// <summary>
        /// Null until OnLoad runs, which is why the Delete-key handler checks it before use.
        /// </summary>
        private CurrencyManager cm;

        private IContainer components;

        private SimpleButton btnSave;

        private SimpleButton btnCancel;

        private SimpleButton btnSetAllToUpperCase;

        private SimpleButton btnSetAllToProperCase;

        private DevExpress.XtraGrid.GridControl gridControl1;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private DevExpress.XtraGrid.Columns.GridColumn StateName;

        private DsDefault dsState = new DsDefault();

        private MasterInfo mInfo = new MasterInfo();

        public frmStateSetting()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Replaces the empty dataset created at field initialisation; the grid and the
            // currency manager must both be bound to this instance.
            dsState = mInfo.Get_State();
            gridControl1.DataSource = dsState;
            gridControl1.DataMember = "State";
            // Uses the same source and member as the grid so that Current refers to a row of the
            // "State" table.
            cm = (CurrencyManager)BindingContext[dsState, "State"];
            base.OnLoad(e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any open cell edit before validation; without it the last typed value would
            // not reach the dataset.
            gridView1.CloseEditor();
            // A false result, such as on a duplicate name, aborts the save and keeps the form
            // open.
            if (!gridView1.UpdateCurrentRow())
            {
                return;
            }
            using (new WaitCursor(this))
            {
                mInfo.DeleteAll_State();
                foreach (var state in dsState.State)
                {
                    // Deleted rows stay in the table until changes are accepted, and reading their
                    // fields would throw.
                    if (state.RowState != DataRowState.Deleted)
                    {
                        mInfo.AddNew_State(state.StateName);
                    }
                }
            }
            Close();
        }

        private void btnSetAllToUpperCase_Click(object sender, EventArgs e)
        {
            foreach (var state in dsState.State)
            {
                if (state.RowState != DataRowState.Deleted)
                {
                    state.StateName = state.StateName.ToUpper();
                }
            }
        }

        private void frmStateSetting_Load(object sender, EventArgs e)
        {
        }

        private void gridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Matched on message text; other row errors keep the grid's default handling.
            if (e.ErrorText.Contains("Column 'StateName' is constrained to be unique."))
            {
                MessageBox.Show("State Name  is Duplicate", "Superior RPGT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Suppresses the grid's own error dialog so only the message above appears.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Position -1 means there is no current row to delete.
            if (e.KeyCode == Keys.Delete && cm != null && cm.Position != -1)
            {
                DsDefault.StateRow stateRow = (DsDefault.StateRow)((DataRowView)cm.Current).Row;
                if (stateRow != null)
                {
                    stateRow.Delete();
                }
            }
        }

        private void btnSetAllToProperCase_Click(object sender, EventArgs e)
        {
            foreach (var state in dsState.State)
            {
                if (state.RowState != DataRowState.Deleted)
                {
                    state.StateName = GlobalFunction.ProperCase(state.StateName);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStateSetting));
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            btnSetAllToUpperCase = new SimpleButton();
            btnSetAllToProperCase = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            StateName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new Point(270, 429);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(72, 25);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Location = new Point(350, 429);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(72, 25);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSetAllToUpperCase
            // 
            btnSetAllToUpperCase.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSetAllToUpperCase.Appearance.Options.UseFont = true;
            btnSetAllToUpperCase.Location = new Point(3, 436);
            btnSetAllToUpperCase.Name = "btnSetAllToUpperCase";
            btnSetAllToUpperCase.Size = new Size(152, 25);
            btnSetAllToUpperCase.TabIndex = 3;
            btnSetAllToUpperCase.Text = "Set all to upper case";
            btnSetAllToUpperCase.Click += new EventHandler(btnSetAllToUpperCase_Click);
            // 
            // btnSetAllToProperCase
            // 
            btnSetAllToProperCase.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSetAllToProperCase.Appearance.Options.UseFont = true;
            btnSetAllToProperCase.Location = new Point(3, 405);
            btnSetAllToProperCase.Name = "btnSetAllToProperCase";
            btnSetAllToProperCase.Size = new Size(152, 25);
            btnSetAllToProperCase.TabIndex = 2;
            btnSetAllToProperCase.Text = "Set all to proper case";
            btnSetAllToProperCase.Click += new EventHandler(btnSetAllToProperCase_Click);
            // 
            // gridControl1
            // 
            gridControl1.Location = new Point(3, 2);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(428, 397);
            gridControl1.TabIndex = 5;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { StateName });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowColumnResizing = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsDetail.EnableDetailToolTip = true;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);
            gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView1_InvalidRowException);
            // 
            // StateName
            // 
            StateName.Caption = "Name";
            StateName.FieldName = "StateName";
            StateName.Name = "StateName";
            StateName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            StateName.Visible = true;
            StateName.VisibleIndex = 0;
            StateName.Width = 337;
            // 
            // frmStateSetting
            // 
            Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(434, 466);
            Controls.Add(gridControl1);
            Controls.Add(btnSetAllToProperCase);
            Controls.Add(btnSetAllToUpperCase);
            Controls.Add(btnCancel);
            Controls.Add(btnSave);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStateSetting";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "State Setting";
            Load += new EventHandler(frmStateSetting_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
