namespace RPGT
{
	partial class frmYearlyRenew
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
			this.lblExpiredDate = new DevExpress.XtraEditors.LabelControl();
			this.lblRenewCode = new DevExpress.XtraEditors.LabelControl();
			this.txtRenewCode = new DevExpress.XtraEditors.TextEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.txtRenewCode.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblExpiredDate
			// 
			this.lblExpiredDate.Location = new System.Drawing.Point(16, 16);
			this.lblExpiredDate.Text = "";
			// 
			// lblRenewCode
			// 
			this.lblRenewCode.Location = new System.Drawing.Point(16, 47);
			this.lblRenewCode.Text = "Renewal Code";
			// 
			// txtRenewCode
			// 
			this.txtRenewCode.Location = new System.Drawing.Point(110, 44);
			this.txtRenewCode.Name = "txtRenewCode";
			this.txtRenewCode.Size = new System.Drawing.Size(270, 20);
			this.txtRenewCode.TabIndex = 0;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(224, 100);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 25);
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(305, 100);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// frmYearlyRenew
			// 
			this.AcceptButton = this.btnSave;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 140);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtRenewCode);
			this.Controls.Add(this.lblRenewCode);
			this.Controls.Add(this.lblExpiredDate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmYearlyRenew";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Yearly License Renew";
			((System.ComponentModel.ISupportInitialize)(this.txtRenewCode.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl lblExpiredDate;
		private DevExpress.XtraEditors.LabelControl lblRenewCode;
		private DevExpress.XtraEditors.TextEdit txtRenewCode;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private System.Windows.Forms.ErrorProvider errorProvider1;
	}
}
