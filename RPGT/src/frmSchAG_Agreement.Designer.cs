namespace RPGT
{
	partial class frmSchAG_Agreement
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtAgreementNo = new DevExpress.XtraEditors.TextEdit();
			this.rGrpStatusId = new DevExpress.XtraEditors.RadioGroup();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colAgreementNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAgreeDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtAgreementNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rGrpStatusId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(12, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(72, 14);
			this.labelControl1.TabIndex = 20;
			this.labelControl1.Text = "Agreement No";
			this.labelControl1.ToolTip = "No. Perjanjian";
			// 
			// txtAgreementNo
			// 
			this.txtAgreementNo.EditValue = "";
			this.txtAgreementNo.Location = new System.Drawing.Point(110, 12);
			this.txtAgreementNo.Name = "txtAgreementNo";
			this.txtAgreementNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAgreementNo.Properties.Appearance.Options.UseFont = true;
			this.txtAgreementNo.Properties.MaxLength = 50;
			this.txtAgreementNo.Size = new System.Drawing.Size(260, 20);
			this.txtAgreementNo.TabIndex = 0;
			this.txtAgreementNo.ToolTip = "No. Perjanjian";
			// 
			// rGrpStatusId
			// 
			this.rGrpStatusId.Location = new System.Drawing.Point(110, 37);
			this.rGrpStatusId.Name = "rGrpStatusId";
			this.rGrpStatusId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rGrpStatusId.Properties.Appearance.Options.UseFont = true;
			this.rGrpStatusId.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Not Completed"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Completed")});
			this.rGrpStatusId.Size = new System.Drawing.Size(300, 26);
			this.rGrpStatusId.TabIndex = 1;
			// 
			// btnSearch
			// 
			this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSearch.Appearance.Options.UseFont = true;
			this.btnSearch.Location = new System.Drawing.Point(436, 12);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(72, 25);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(12, 75);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(496, 260);
			this.gridControl1.TabIndex = 3;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colAgreementNo,
			this.colAgreeDate,
			this.colIsCompleted});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colAgreementNo
			// 
			this.colAgreementNo.Caption = "Agreement No";
			this.colAgreementNo.FieldName = "AgreementNo";
			this.colAgreementNo.Name = "colAgreementNo";
			this.colAgreementNo.Visible = true;
			this.colAgreementNo.VisibleIndex = 0;
			this.colAgreementNo.Width = 200;
			// 
			// colAgreeDate
			// 
			this.colAgreeDate.Caption = "Agreement Date";
			this.colAgreeDate.FieldName = "AgreeDate";
			this.colAgreeDate.Name = "colAgreeDate";
			this.colAgreeDate.Visible = true;
			this.colAgreeDate.VisibleIndex = 1;
			this.colAgreeDate.Width = 120;
			// 
			// colIsCompleted
			// 
			this.colIsCompleted.Caption = "Completed";
			this.colIsCompleted.FieldName = "IsCompleted";
			this.colIsCompleted.Name = "colIsCompleted";
			this.colIsCompleted.Visible = true;
			this.colIsCompleted.VisibleIndex = 2;
			this.colIsCompleted.Width = 80;
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new System.Drawing.Point(356, 345);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 25);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Location = new System.Drawing.Point(436, 345);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 25);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmSchAG_Agreement
			// 
			this.AcceptButton = this.btnSearch;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(520, 382);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.rGrpStatusId);
			this.Controls.Add(this.txtAgreementNo);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSchAG_Agreement";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Search Agreement";
			((System.ComponentModel.ISupportInitialize)(this.txtAgreementNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rGrpStatusId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtAgreementNo;
		private DevExpress.XtraEditors.RadioGroup rGrpStatusId;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colAgreementNo;
		private DevExpress.XtraGrid.Columns.GridColumn colAgreeDate;
		private DevExpress.XtraGrid.Columns.GridColumn colIsCompleted;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
