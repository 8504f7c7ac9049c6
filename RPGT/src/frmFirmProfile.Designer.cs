namespace RPGT
{
	partial class frmFirmProfile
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
			this.txtFirmName = new DevExpress.XtraEditors.TextEdit();
			this.labelFirmName = new DevExpress.XtraEditors.LabelControl();
			this.txtAddress = new DevExpress.XtraEditors.TextEdit();
			this.labelAddress = new DevExpress.XtraEditors.LabelControl();
			this.txtPostCode = new DevExpress.XtraEditors.TextEdit();
			this.labelPostCode = new DevExpress.XtraEditors.LabelControl();
			this.txtTown = new DevExpress.XtraEditors.TextEdit();
			this.labelTown = new DevExpress.XtraEditors.LabelControl();
			this.cbState = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelState = new DevExpress.XtraEditors.LabelControl();
			this.txtEmail = new DevExpress.XtraEditors.TextEdit();
			this.labelEmail = new DevExpress.XtraEditors.LabelControl();
			this.txtTaxRefNo = new DevExpress.XtraEditors.TextEdit();
			this.labelTaxRefNo = new DevExpress.XtraEditors.LabelControl();
			this.cbTaxType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelTaxType = new DevExpress.XtraEditors.LabelControl();
			this.txtTelNo0 = new DevExpress.XtraEditors.TextEdit();
			this.labelTelNo0 = new DevExpress.XtraEditors.LabelControl();
			this.txtTelNo1 = new DevExpress.XtraEditors.TextEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtFirmName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTown.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTaxType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelNo0.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelNo1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelFirmName
			// 
			this.labelFirmName.Location = new System.Drawing.Point(12, 15);
			this.labelFirmName.Name = "labelFirmName";
			this.labelFirmName.Text = "Firm Name";
			// 
			// txtFirmName
			// 
			this.txtFirmName.EnterMoveNextControl = true;
			this.txtFirmName.Location = new System.Drawing.Point(130, 12);
			this.txtFirmName.Name = "txtFirmName";
			this.txtFirmName.Properties.ReadOnly = true;
			this.txtFirmName.Size = new System.Drawing.Size(300, 20);
			this.txtFirmName.TabIndex = 0;
			// 
			// labelAddress
			// 
			this.labelAddress.Location = new System.Drawing.Point(12, 43);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Text = "Address";
			// 
			// txtAddress
			// 
			this.txtAddress.EnterMoveNextControl = true;
			this.txtAddress.Location = new System.Drawing.Point(130, 40);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Properties.MaxLength = 200;
			this.txtAddress.Size = new System.Drawing.Size(300, 20);
			this.txtAddress.TabIndex = 1;
			// 
			// labelPostCode
			// 
			this.labelPostCode.Location = new System.Drawing.Point(12, 71);
			this.labelPostCode.Name = "labelPostCode";
			this.labelPostCode.Text = "Post Code";
			// 
			// txtPostCode
			// 
			this.txtPostCode.EnterMoveNextControl = true;
			this.txtPostCode.Location = new System.Drawing.Point(130, 68);
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Properties.MaxLength = 5;
			this.txtPostCode.Size = new System.Drawing.Size(60, 20);
			this.txtPostCode.TabIndex = 2;
			// 
			// labelTown
			// 
			this.labelTown.Location = new System.Drawing.Point(12, 99);
			this.labelTown.Name = "labelTown";
			this.labelTown.Text = "Town";
			// 
			// txtTown
			// 
			this.txtTown.EnterMoveNextControl = true;
			this.txtTown.Location = new System.Drawing.Point(130, 96);
			this.txtTown.Name = "txtTown";
			this.txtTown.Properties.MaxLength = 50;
			this.txtTown.Size = new System.Drawing.Size(200, 20);
			this.txtTown.TabIndex = 3;
			// 
			// labelState
			// 
			this.labelState.Location = new System.Drawing.Point(12, 127);
			this.labelState.Name = "labelState";
			this.labelState.Text = "State";
			// 
			// cbState
			// 
			this.cbState.EnterMoveNextControl = true;
			this.cbState.Location = new System.Drawing.Point(130, 124);
			this.cbState.Name = "cbState";
			this.cbState.Properties.MaxLength = 50;
			this.cbState.Size = new System.Drawing.Size(200, 20);
			this.cbState.TabIndex = 4;
			// 
			// labelEmail
			// 
			this.labelEmail.Location = new System.Drawing.Point(12, 155);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Text = "E-mail";
			// 
			// txtEmail
			// 
			this.txtEmail.EnterMoveNextControl = true;
			this.txtEmail.Location = new System.Drawing.Point(130, 152);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Properties.MaxLength = 28;
			this.txtEmail.Size = new System.Drawing.Size(200, 20);
			this.txtEmail.TabIndex = 5;
			// 
			// labelTaxRefNo
			// 
			this.labelTaxRefNo.Location = new System.Drawing.Point(12, 183);
			this.labelTaxRefNo.Name = "labelTaxRefNo";
			this.labelTaxRefNo.Text = "Tax Reference No";
			// 
			// txtTaxRefNo
			// 
			this.txtTaxRefNo.EnterMoveNextControl = true;
			this.txtTaxRefNo.Location = new System.Drawing.Point(130, 180);
			this.txtTaxRefNo.Name = "txtTaxRefNo";
			this.txtTaxRefNo.Properties.MaxLength = 12;
			this.txtTaxRefNo.Size = new System.Drawing.Size(120, 20);
			this.txtTaxRefNo.TabIndex = 6;
			// 
			// labelTaxType
			// 
			this.labelTaxType.Location = new System.Drawing.Point(12, 211);
			this.labelTaxType.Name = "labelTaxType";
			this.labelTaxType.Text = "Tax Type";
			// 
			// cbTaxType
			// 
			this.cbTaxType.EnterMoveNextControl = true;
			this.cbTaxType.Location = new System.Drawing.Point(130, 208);
			this.cbTaxType.Name = "cbTaxType";
			this.cbTaxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbTaxType.Size = new System.Drawing.Size(60, 20);
			this.cbTaxType.TabIndex = 7;
			// 
			// labelTelNo0
			// 
			this.labelTelNo0.Location = new System.Drawing.Point(12, 239);
			this.labelTelNo0.Name = "labelTelNo0";
			this.labelTelNo0.Text = "Telephone No";
			// 
			// txtTelNo0
			// 
			this.txtTelNo0.EnterMoveNextControl = true;
			this.txtTelNo0.Location = new System.Drawing.Point(130, 236);
			this.txtTelNo0.Name = "txtTelNo0";
			this.txtTelNo0.Properties.MaxLength = 3;
			this.txtTelNo0.Size = new System.Drawing.Size(40, 20);
			this.txtTelNo0.TabIndex = 8;
			// 
			// txtTelNo1
			// 
			this.txtTelNo1.EnterMoveNextControl = true;
			this.txtTelNo1.Location = new System.Drawing.Point(176, 236);
			this.txtTelNo1.Name = "txtTelNo1";
			this.txtTelNo1.Properties.MaxLength = 10;
			this.txtTelNo1.Size = new System.Drawing.Size(100, 20);
			this.txtTelNo1.TabIndex = 9;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(292, 272);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(70, 25);
			this.btnSave.TabIndex = 10;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(368, 272);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 25);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmFirmProfile
			// 
			this.AcceptButton = this.btnSave;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(450, 309);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtTelNo1);
			this.Controls.Add(this.txtTelNo0);
			this.Controls.Add(this.labelTelNo0);
			this.Controls.Add(this.cbTaxType);
			this.Controls.Add(this.labelTaxType);
			this.Controls.Add(this.txtTaxRefNo);
			this.Controls.Add(this.labelTaxRefNo);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.labelEmail);
			this.Controls.Add(this.cbState);
			this.Controls.Add(this.labelState);
			this.Controls.Add(this.txtTown);
			this.Controls.Add(this.labelTown);
			this.Controls.Add(this.txtPostCode);
			this.Controls.Add(this.labelPostCode);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.labelAddress);
			this.Controls.Add(this.txtFirmName);
			this.Controls.Add(this.labelFirmName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFirmProfile";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Firm Profile";
			((System.ComponentModel.ISupportInitialize)(this.txtFirmName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTown.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTaxType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelNo0.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelNo1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.TextEdit txtFirmName;
		private DevExpress.XtraEditors.LabelControl labelFirmName;
		private DevExpress.XtraEditors.TextEdit txtAddress;
		private DevExpress.XtraEditors.LabelControl labelAddress;
		private DevExpress.XtraEditors.TextEdit txtPostCode;
		private DevExpress.XtraEditors.LabelControl labelPostCode;
		private DevExpress.XtraEditors.TextEdit txtTown;
		private DevExpress.XtraEditors.LabelControl labelTown;
		private DevExpress.XtraEditors.ComboBoxEdit cbState;
		private DevExpress.XtraEditors.LabelControl labelState;
		private DevExpress.XtraEditors.TextEdit txtEmail;
		private DevExpress.XtraEditors.LabelControl labelEmail;
		private DevExpress.XtraEditors.TextEdit txtTaxRefNo;
		private DevExpress.XtraEditors.LabelControl labelTaxRefNo;
		private DevExpress.XtraEditors.ComboBoxEdit cbTaxType;
		private DevExpress.XtraEditors.LabelControl labelTaxType;
		private DevExpress.XtraEditors.TextEdit txtTelNo0;
		private DevExpress.XtraEditors.LabelControl labelTelNo0;
		private DevExpress.XtraEditors.TextEdit txtTelNo1;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
