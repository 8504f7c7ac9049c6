namespace RPGT
{
	partial class frmIRBGuideLine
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
			this.lblGuideLine = new DevExpress.XtraEditors.LabelControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// lblGuideLine
			// 
			this.lblGuideLine.Location = new System.Drawing.Point(16, 16);
			this.lblGuideLine.AutoSize = false;
			this.lblGuideLine.Size = new System.Drawing.Size(428, 120);
			this.lblGuideLine.Text = "The Inland Revenue Board (IRB) publishes the guidelines for Real Property Gains Tax returns: which form each seller and buyer files (CKHT 1A, 1B, 2A, 3, 501 and 502), what goes with it and when it is due. Read the current guideline issued by the IRB before filing.";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(368, 150);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.Text = "OK";
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			// 
			// frmIRBGuideLine
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(460, 190);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblGuideLine);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmIRBGuideLine";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "IRB Guide Line";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl lblGuideLine;
		private DevExpress.XtraEditors.SimpleButton btnOK;
	}
}
