namespace RPGT
{
	partial class frmOption2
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
			this.rGrpPersonalOrCompany = new DevExpress.XtraEditors.RadioGroup();
			this.rGrpPropertyOrShare = new DevExpress.XtraEditors.RadioGroup();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.rGrpPersonalOrCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rGrpPropertyOrShare.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// rGrpPersonalOrCompany
			// 
			this.rGrpPersonalOrCompany.Location = new System.Drawing.Point(12, 12);
			this.rGrpPersonalOrCompany.Name = "rGrpPersonalOrCompany";
			this.rGrpPersonalOrCompany.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rGrpPersonalOrCompany.Properties.Appearance.Options.UseFont = true;
			this.rGrpPersonalOrCompany.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Individual (Individu)"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Company (Syarikat)")});
			this.rGrpPersonalOrCompany.Size = new System.Drawing.Size(436, 40);
			this.rGrpPersonalOrCompany.TabIndex = 0;
			// 
			// rGrpPropertyOrShare
			// 
			this.rGrpPropertyOrShare.Location = new System.Drawing.Point(12, 12);
			this.rGrpPropertyOrShare.Name = "rGrpPropertyOrShare";
			this.rGrpPropertyOrShare.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rGrpPropertyOrShare.Properties.Appearance.Options.UseFont = true;
			this.rGrpPropertyOrShare.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Real Property (Harta Tanah)"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "RPC Shares (Saham)")});
			this.rGrpPropertyOrShare.Size = new System.Drawing.Size(436, 40);
			this.rGrpPropertyOrShare.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new System.Drawing.Point(296, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Location = new System.Drawing.Point(376, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmOption2
			// 
			this.AcceptButton = this.btnOK;
			this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(460, 101);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.rGrpPropertyOrShare);
			this.Controls.Add(this.rGrpPersonalOrCompany);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOption2";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Option";
			((System.ComponentModel.ISupportInitialize)(this.rGrpPersonalOrCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rGrpPropertyOrShare.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.RadioGroup rGrpPersonalOrCompany;
		private DevExpress.XtraEditors.RadioGroup rGrpPropertyOrShare;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
