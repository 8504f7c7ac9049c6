namespace RPGT
{
	partial class frmShare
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
			this.components = new System.ComponentModel.Container();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtRealPropertyCompName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtIssuedShare = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.dtRPCDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtValueOfPropertyShare = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtTangibleAsset = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.txtMarketValue = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.dtDisposalDate = new DevExpress.XtraEditors.DateEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.txtRealPropertyCompName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuedShare.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtRPCDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtRPCDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValueOfPropertyShare.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTangibleAsset.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarketValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDisposalDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDisposalDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
			this.labelControl1.Text = "Company Name";
			this.labelControl1.ToolTip = "Nama Syarikat Harta Tanah";
			// 
			// txtRealPropertyCompName
			// 
			this.txtRealPropertyCompName.EditValue = "";
			this.txtRealPropertyCompName.EnterMoveNextControl = true;
			this.txtRealPropertyCompName.Location = new System.Drawing.Point(140, 12);
			this.txtRealPropertyCompName.Name = "txtRealPropertyCompName";
			this.txtRealPropertyCompName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRealPropertyCompName.Properties.Appearance.Options.UseFont = true;
			this.txtRealPropertyCompName.Properties.MaxLength = 200;
			this.txtRealPropertyCompName.Size = new System.Drawing.Size(330, 20);
			this.txtRealPropertyCompName.TabIndex = 0;
			this.txtRealPropertyCompName.ToolTip = "Nama Syarikat Harta Tanah";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(12, 41);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(78, 14);
			this.labelControl2.TabIndex = 21;
			this.labelControl2.Text = "Issued Shares";
			this.labelControl2.ToolTip = "Bilangan Saham Diterbitkan";
			// 
			// txtIssuedShare
			// 
			this.txtIssuedShare.EnterMoveNextControl = true;
			this.txtIssuedShare.Location = new System.Drawing.Point(140, 38);
			this.txtIssuedShare.Name = "txtIssuedShare";
			this.txtIssuedShare.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtIssuedShare.Properties.Appearance.Options.UseFont = true;
			this.txtIssuedShare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtIssuedShare.Properties.Mask.EditMask = "n0";
			this.txtIssuedShare.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtIssuedShare.Properties.ShowCloseButton = true;
			this.txtIssuedShare.Size = new System.Drawing.Size(175, 20);
			this.txtIssuedShare.TabIndex = 1;
			this.txtIssuedShare.ToolTip = "Bilangan Saham Diterbitkan";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(12, 67);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.TabIndex = 22;
			this.labelControl3.Text = "RPC Date";
			this.labelControl3.ToolTip = "Tarikh menjadi Syarikat Harta Tanah";
			// 
			// dtRPCDate
			// 
			this.dtRPCDate.EditValue = null;
			this.dtRPCDate.EnterMoveNextControl = true;
			this.dtRPCDate.Location = new System.Drawing.Point(140, 64);
			this.dtRPCDate.Name = "dtRPCDate";
			this.dtRPCDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtRPCDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtRPCDate.Properties.Appearance.Options.UseFont = true;
			this.dtRPCDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtRPCDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtRPCDate.Properties.Mask.BeepOnError = true;
			this.dtRPCDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtRPCDate.Size = new System.Drawing.Size(128, 20);
			this.dtRPCDate.TabIndex = 2;
			this.dtRPCDate.ToolTip = "Tarikh menjadi Syarikat Harta Tanah";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Location = new System.Drawing.Point(12, 93);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(114, 14);
			this.labelControl4.TabIndex = 23;
			this.labelControl4.Text = "Value of the Shares";
			this.labelControl4.ToolTip = "Nilai Saham";
			// 
			// txtValueOfPropertyShare
			// 
			this.txtValueOfPropertyShare.EnterMoveNextControl = true;
			this.txtValueOfPropertyShare.Location = new System.Drawing.Point(140, 90);
			this.txtValueOfPropertyShare.Name = "txtValueOfPropertyShare";
			this.txtValueOfPropertyShare.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtValueOfPropertyShare.Properties.Appearance.Options.UseFont = true;
			this.txtValueOfPropertyShare.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtValueOfPropertyShare.Properties.Mask.EditMask = "n2";
			this.txtValueOfPropertyShare.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtValueOfPropertyShare.Properties.ShowCloseButton = true;
			this.txtValueOfPropertyShare.Size = new System.Drawing.Size(175, 20);
			this.txtValueOfPropertyShare.TabIndex = 3;
			this.txtValueOfPropertyShare.ToolTip = "Nilai Saham";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.Location = new System.Drawing.Point(12, 119);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(90, 14);
			this.labelControl5.TabIndex = 24;
			this.labelControl5.Text = "Tangible Assets";
			this.labelControl5.ToolTip = "Nilai Aset Ketara";
			// 
			// txtTangibleAsset
			// 
			this.txtTangibleAsset.EnterMoveNextControl = true;
			this.txtTangibleAsset.Location = new System.Drawing.Point(140, 116);
			this.txtTangibleAsset.Name = "txtTangibleAsset";
			this.txtTangibleAsset.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTangibleAsset.Properties.Appearance.Options.UseFont = true;
			this.txtTangibleAsset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtTangibleAsset.Properties.Mask.EditMask = "n2";
			this.txtTangibleAsset.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtTangibleAsset.Properties.ShowCloseButton = true;
			this.txtTangibleAsset.Size = new System.Drawing.Size(175, 20);
			this.txtTangibleAsset.TabIndex = 4;
			this.txtTangibleAsset.ToolTip = "Nilai Aset Ketara";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Location = new System.Drawing.Point(12, 145);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(72, 14);
			this.labelControl6.TabIndex = 25;
			this.labelControl6.Text = "Market Value";
			this.labelControl6.ToolTip = "Nilai Pasaran Semasa Pelupusan";
			// 
			// txtMarketValue
			// 
			this.txtMarketValue.EnterMoveNextControl = true;
			this.txtMarketValue.Location = new System.Drawing.Point(140, 142);
			this.txtMarketValue.Name = "txtMarketValue";
			this.txtMarketValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMarketValue.Properties.Appearance.Options.UseFont = true;
			this.txtMarketValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtMarketValue.Properties.Mask.EditMask = "n0";
			this.txtMarketValue.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtMarketValue.Properties.ShowCloseButton = true;
			this.txtMarketValue.Size = new System.Drawing.Size(175, 20);
			this.txtMarketValue.TabIndex = 5;
			this.txtMarketValue.ToolTip = "Nilai Pasaran Semasa Pelupusan";
			this.txtMarketValue.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtMarketValue_EditValueChanging);
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl7.Appearance.Options.UseFont = true;
			this.labelControl7.Location = new System.Drawing.Point(12, 171);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(78, 14);
			this.labelControl7.TabIndex = 26;
			this.labelControl7.Text = "Disposal Date";
			this.labelControl7.ToolTip = "Tarikh Pelupusan";
			// 
			// dtDisposalDate
			// 
			this.dtDisposalDate.EditValue = null;
			this.dtDisposalDate.EnterMoveNextControl = true;
			this.dtDisposalDate.Location = new System.Drawing.Point(140, 168);
			this.dtDisposalDate.Name = "dtDisposalDate";
			this.dtDisposalDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.dtDisposalDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtDisposalDate.Properties.Appearance.Options.UseFont = true;
			this.dtDisposalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtDisposalDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtDisposalDate.Properties.Mask.BeepOnError = true;
			this.dtDisposalDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtDisposalDate.Size = new System.Drawing.Size(128, 20);
			this.dtDisposalDate.TabIndex = 6;
			this.dtDisposalDate.ToolTip = "Tarikh Pelupusan";
			// 
			// btnSave
			// 
			this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Appearance.Options.UseFont = true;
			this.btnSave.Location = new System.Drawing.Point(330, 203);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(67, 25);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Location = new System.Drawing.Point(403, 203);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(67, 25);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// frmShare
			// 
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 240);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.dtDisposalDate);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.txtMarketValue);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.txtTangibleAsset);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.txtValueOfPropertyShare);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.dtRPCDate);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.txtIssuedShare);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtRealPropertyCompName);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmShare";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Share";
			((System.ComponentModel.ISupportInitialize)(this.txtRealPropertyCompName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIssuedShare.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtRPCDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtRPCDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtValueOfPropertyShare.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTangibleAsset.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMarketValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDisposalDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDisposalDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtRealPropertyCompName;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CalcEdit txtIssuedShare;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.DateEdit dtRPCDate;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.CalcEdit txtValueOfPropertyShare;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.CalcEdit txtTangibleAsset;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.CalcEdit txtMarketValue;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.DateEdit dtDisposalDate;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
	}
}
