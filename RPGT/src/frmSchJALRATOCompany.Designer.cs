namespace RPGT
{
	partial class frmSchJALRATOCompany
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
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtTaxRefNo0 = new DevExpress.XtraEditors.TextEdit();
			this.txtTaxRefNo1 = new DevExpress.XtraEditors.TextEdit();
			this.txtTaxRefNo2 = new DevExpress.XtraEditors.TextEdit();
			this.txtFileNo = new DevExpress.XtraEditors.TextEdit();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBusRegisterNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFileNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxYear = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo0.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFileNo.Properties)).BeginInit();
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
			this.labelControl1.Size = new System.Drawing.Size(30, 14);
			this.labelControl1.TabIndex = 20;
			this.labelControl1.Text = "Name";
			this.labelControl1.ToolTip = "Nama";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(12, 41);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(62, 14);
			this.labelControl2.TabIndex = 21;
			this.labelControl2.Text = "Tax Ref No";
			this.labelControl2.ToolTip = "No Rujukan Cukai";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(270, 41);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(40, 14);
			this.labelControl3.TabIndex = 22;
			this.labelControl3.Text = "File No";
			this.labelControl3.ToolTip = "No Fail";
			// 
			// txtName
			// 
			this.txtName.EditValue = "";
			this.txtName.Location = new System.Drawing.Point(110, 12);
			this.txtName.Name = "txtName";
			this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtName.Properties.Appearance.Options.UseFont = true;
			this.txtName.Properties.MaxLength = 150;
			this.txtName.Size = new System.Drawing.Size(318, 20);
			this.txtName.TabIndex = 0;
			this.txtName.ToolTip = "Nama";
			// 
			// txtTaxRefNo0
			// 
			this.txtTaxRefNo0.EditValue = "";
			this.txtTaxRefNo0.Location = new System.Drawing.Point(110, 38);
			this.txtTaxRefNo0.Name = "txtTaxRefNo0";
			this.txtTaxRefNo0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTaxRefNo0.Properties.Appearance.Options.UseFont = true;
			this.txtTaxRefNo0.Properties.MaxLength = 2;
			this.txtTaxRefNo0.Size = new System.Drawing.Size(30, 20);
			this.txtTaxRefNo0.TabIndex = 1;
			this.txtTaxRefNo0.ToolTip = "No Rujukan Cukai";
			// 
			// txtTaxRefNo1
			// 
			this.txtTaxRefNo1.EditValue = "";
			this.txtTaxRefNo1.Location = new System.Drawing.Point(146, 38);
			this.txtTaxRefNo1.Name = "txtTaxRefNo1";
			this.txtTaxRefNo1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTaxRefNo1.Properties.Appearance.Options.UseFont = true;
			this.txtTaxRefNo1.Properties.MaxLength = 10;
			this.txtTaxRefNo1.Size = new System.Drawing.Size(82, 20);
			this.txtTaxRefNo1.TabIndex = 2;
			this.txtTaxRefNo1.ToolTip = "No Rujukan Cukai";
			// 
			// txtTaxRefNo2
			// 
			this.txtTaxRefNo2.EditValue = "";
			this.txtTaxRefNo2.Location = new System.Drawing.Point(234, 38);
			this.txtTaxRefNo2.Name = "txtTaxRefNo2";
			this.txtTaxRefNo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTaxRefNo2.Properties.Appearance.Options.UseFont = true;
			this.txtTaxRefNo2.Properties.MaxLength = 1;
			this.txtTaxRefNo2.Size = new System.Drawing.Size(24, 20);
			this.txtTaxRefNo2.TabIndex = 3;
			this.txtTaxRefNo2.ToolTip = "No Rujukan Cukai";
			// 
			// txtFileNo
			// 
			this.txtFileNo.EditValue = "";
			this.txtFileNo.Location = new System.Drawing.Point(340, 38);
			this.txtFileNo.Name = "txtFileNo";
			this.txtFileNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFileNo.Properties.Appearance.Options.UseFont = true;
			this.txtFileNo.Properties.MaxLength = 20;
			this.txtFileNo.Size = new System.Drawing.Size(88, 20);
			this.txtFileNo.TabIndex = 4;
			this.txtFileNo.ToolTip = "No Fail";
			// 
			// btnSearch
			// 
			this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSearch.Appearance.Options.UseFont = true;
			this.btnSearch.Location = new System.Drawing.Point(436, 12);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(72, 25);
			this.btnSearch.TabIndex = 5;
			this.btnSearch.Text = "Search";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(12, 70);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(496, 221);
			this.gridControl1.TabIndex = 6;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName,
			this.colBusRegisterNo,
			this.colTaxRefNo,
			this.colFileNo,
			this.colTaxYear});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colName
			// 
			this.colName.Caption = "Name";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colName.Width = 180;
			// 
			// colBusRegisterNo
			// 
			this.colBusRegisterNo.Caption = "Business Register No";
			this.colBusRegisterNo.FieldName = "BusRegisterNo";
			this.colBusRegisterNo.Name = "colBusRegisterNo";
			this.colBusRegisterNo.Visible = true;
			this.colBusRegisterNo.VisibleIndex = 1;
			this.colBusRegisterNo.Width = 110;
			// 
			// colTaxRefNo
			// 
			this.colTaxRefNo.Caption = "Tax Ref No";
			this.colTaxRefNo.FieldName = "TaxRefNo";
			this.colTaxRefNo.Name = "colTaxRefNo";
			this.colTaxRefNo.Visible = true;
			this.colTaxRefNo.VisibleIndex = 2;
			this.colTaxRefNo.Width = 90;
			// 
			// colFileNo
			// 
			this.colFileNo.Caption = "File No";
			this.colFileNo.FieldName = "FileNo";
			this.colFileNo.Name = "colFileNo";
			this.colFileNo.Visible = true;
			this.colFileNo.VisibleIndex = 3;
			this.colFileNo.Width = 60;
			// 
			// colTaxYear
			// 
			this.colTaxYear.Caption = "Tax Year";
			this.colTaxYear.FieldName = "TaxYear";
			this.colTaxYear.Name = "colTaxYear";
			this.colTaxYear.Visible = true;
			this.colTaxYear.VisibleIndex = 4;
			this.colTaxYear.Width = 56;
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new System.Drawing.Point(356, 301);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 25);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Location = new System.Drawing.Point(436, 301);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 25);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmSchJALRATOCompany
			// 
			this.AcceptButton = this.btnSearch;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(520, 338);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtFileNo);
			this.Controls.Add(this.txtTaxRefNo2);
			this.Controls.Add(this.txtTaxRefNo1);
			this.Controls.Add(this.txtTaxRefNo0);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSchJALRATOCompany";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Search TaxComp Company";
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo0.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFileNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.TextEdit txtTaxRefNo0;
		private DevExpress.XtraEditors.TextEdit txtTaxRefNo1;
		private DevExpress.XtraEditors.TextEdit txtTaxRefNo2;
		private DevExpress.XtraEditors.TextEdit txtFileNo;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colBusRegisterNo;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxRefNo;
		private DevExpress.XtraGrid.Columns.GridColumn colFileNo;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxYear;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
