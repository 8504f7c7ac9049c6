namespace RPGT
{
	partial class frmSchAG_Personal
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
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtReferenceNo = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colAgreementNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReferenceNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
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
			this.labelControl1.Size = new System.Drawing.Size(24, 14);
			this.labelControl1.TabIndex = 20;
			this.labelControl1.Text = "Name";
			this.labelControl1.ToolTip = "Nama";
			// 
			// txtName
			// 
			this.txtName.EditValue = "";
			this.txtName.Location = new System.Drawing.Point(110, 12);
			this.txtName.Name = "txtName";
			this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Properties.Appearance.Options.UseFont = true;
			this.txtName.Properties.MaxLength = 200;
			this.txtName.Size = new System.Drawing.Size(260, 20);
			this.txtName.TabIndex = 0;
			this.txtName.ToolTip = "Nama";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(12, 41);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(72, 14);
			this.labelControl2.TabIndex = 21;
			this.labelControl2.Text = "Reference No";
			this.labelControl2.ToolTip = "No. Rujukan";
			// 
			// txtReferenceNo
			// 
			this.txtReferenceNo.EditValue = "";
			this.txtReferenceNo.Location = new System.Drawing.Point(110, 38);
			this.txtReferenceNo.Name = "txtReferenceNo";
			this.txtReferenceNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReferenceNo.Properties.Appearance.Options.UseFont = true;
			this.txtReferenceNo.Properties.MaxLength = 50;
			this.txtReferenceNo.Size = new System.Drawing.Size(260, 20);
			this.txtReferenceNo.TabIndex = 1;
			this.txtReferenceNo.ToolTip = "No. Rujukan";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(12, 67);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(42, 14);
			this.labelControl3.TabIndex = 22;
			this.labelControl3.Text = "Card No";
			this.labelControl3.ToolTip = "No. Kad Pengenalan / Pendaftaran";
			// 
			// txtCardNo
			// 
			this.txtCardNo.EditValue = "";
			this.txtCardNo.Location = new System.Drawing.Point(110, 64);
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCardNo.Properties.Appearance.Options.UseFont = true;
			this.txtCardNo.Properties.MaxLength = 50;
			this.txtCardNo.Size = new System.Drawing.Size(260, 20);
			this.txtCardNo.TabIndex = 2;
			this.txtCardNo.ToolTip = "No. Kad Pengenalan / Pendaftaran";
			// 
			// btnSearch
			// 
			this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSearch.Appearance.Options.UseFont = true;
			this.btnSearch.Location = new System.Drawing.Point(436, 12);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(72, 25);
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(12, 97);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(496, 260);
			this.gridControl1.TabIndex = 4;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colAgreementNo,
			this.colName,
			this.colReferenceNo,
			this.colCardNo});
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
			this.colAgreementNo.Width = 130;
			// 
			// colName
			// 
			this.colName.Caption = "Name";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 170;
			// 
			// colReferenceNo
			// 
			this.colReferenceNo.Caption = "Reference No";
			this.colReferenceNo.FieldName = "ReferenceNo";
			this.colReferenceNo.Name = "colReferenceNo";
			this.colReferenceNo.Visible = true;
			this.colReferenceNo.VisibleIndex = 2;
			this.colReferenceNo.Width = 90;
			// 
			// colCardNo
			// 
			this.colCardNo.Caption = "Card No";
			this.colCardNo.FieldName = "CardNo";
			this.colCardNo.Name = "colCardNo";
			this.colCardNo.Visible = true;
			this.colCardNo.VisibleIndex = 3;
			this.colCardNo.Width = 100;
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new System.Drawing.Point(356, 367);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 25);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Location = new System.Drawing.Point(436, 367);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 25);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmSchAG_Personal
			// 
			this.AcceptButton = this.btnSearch;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(520, 404);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtCardNo);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.txtReferenceNo);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSchAG_Personal";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Search Agreement by Person or Company";
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtReferenceNo;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtCardNo;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colAgreementNo;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colReferenceNo;
		private DevExpress.XtraGrid.Columns.GridColumn colCardNo;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
