namespace RPGT
{
    partial class frmWarning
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblGuideLine = new DevExpress.XtraEditors.LabelControl();
            this.chkNotShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotShowAgain.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGuideLine
            // 
            this.lblGuideLine.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuideLine.Appearance.Options.UseFont = true;
            this.lblGuideLine.Location = new System.Drawing.Point(12, 12);
            this.lblGuideLine.Name = "lblGuideLine";
            this.lblGuideLine.Size = new System.Drawing.Size(420, 120);
            this.lblGuideLine.TabIndex = 0;
            this.lblGuideLine.Text = "IRB Print Form Guide Line 2010\r\n\r\nThe forms printed by this program are accepted by IRB only when printed:\r\n" +
                "- on plain white A4 paper, one side only;\r\n- at actual size (no fit to page, no reduce or enlarge);\r\n" +
                "- with a laser or ink-jet printer, in black ink.";
            // 
            // chkNotShowAgain
            // 
            this.chkNotShowAgain.Location = new System.Drawing.Point(10, 142);
            this.chkNotShowAgain.Name = "chkNotShowAgain";
            this.chkNotShowAgain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotShowAgain.Properties.Appearance.Options.UseFont = true;
            this.chkNotShowAgain.Properties.Caption = "Do not show this again";
            this.chkNotShowAgain.Size = new System.Drawing.Size(250, 19);
            this.chkNotShowAgain.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(361, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(71, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmWarning
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 177);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkNotShowAgain);
            this.Controls.Add(this.lblGuideLine);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWarning";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IRB Print Form Guide Line";
            ((System.ComponentModel.ISupportInitialize)(this.chkNotShowAgain.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblGuideLine;
        private DevExpress.XtraEditors.CheckEdit chkNotShowAgain;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
