namespace RPGT
{
    partial class frmReport
    {
        // The fields, components and Dispose(bool) are declared in frmReport.cs and frmReport.PrintAllComputation.cs.

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cbPropertyId = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dtPrintDate = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcSeller = new DevExpress.XtraGrid.GridControl();
            this.gridViewSeller = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SellerOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SellerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReportType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcBuyer = new DevExpress.XtraGrid.GridControl();
            this.gridViewBuyer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BuyerOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BuyerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReportTypeBuyer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnComputation = new DevExpress.XtraEditors.SimpleButton();
            this.btnSummary = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompDisposal = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintAllComputation = new DevExpress.XtraEditors.SimpleButton();
            this.chkIncludeTaxAgent = new DevExpress.XtraEditors.CheckEdit();
            this.chkPreSign = new DevExpress.XtraEditors.CheckEdit();
            this.btnChkList = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cbPropertyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrintDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSeller)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBuyer)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTaxAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreSign.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(47, 14);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Text = "Property";
            // 
            // cbPropertyId
            // 
            this.cbPropertyId.EnterMoveNextControl = true;
            this.cbPropertyId.Location = new System.Drawing.Point(90, 12);
            this.cbPropertyId.Name = "cbPropertyId";
            this.cbPropertyId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPropertyId.Properties.Appearance.Options.UseFont = true;
            this.cbPropertyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPropertyId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PropertyName", "Property Name")});
            this.cbPropertyId.Properties.DropDownRows = 4;
            this.cbPropertyId.Properties.NullText = "";
            this.cbPropertyId.Properties.ShowFooter = false;
            this.cbPropertyId.Properties.ShowHeader = false;
            this.cbPropertyId.Size = new System.Drawing.Size(401, 21);
            this.cbPropertyId.TabIndex = 0;
            this.cbPropertyId.EditValueChanged += new System.EventHandler(this.cbPropertyId_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 42);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(57, 14);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "Print Date";
            // 
            // dtPrintDate
            // 
            this.dtPrintDate.EditValue = null;
            this.dtPrintDate.EnterMoveNextControl = true;
            this.dtPrintDate.Location = new System.Drawing.Point(90, 39);
            this.dtPrintDate.Name = "dtPrintDate";
            this.dtPrintDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtPrintDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtPrintDate.Properties.Appearance.Options.UseFont = true;
            this.dtPrintDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPrintDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtPrintDate.Size = new System.Drawing.Size(128, 21);
            this.dtPrintDate.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 70);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(480, 260);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcSeller);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(473, 230);
            this.xtraTabPage1.Text = "Seller";
            // 
            // gcSeller
            // 
            this.gcSeller.Location = new System.Drawing.Point(6, 6);
            this.gcSeller.MainView = this.gridViewSeller;
            this.gcSeller.Name = "gcSeller";
            this.gcSeller.Size = new System.Drawing.Size(460, 218);
            this.gcSeller.TabIndex = 0;
            this.gcSeller.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSeller});
            this.gcSeller.DoubleClick += new System.EventHandler(this.gcSeller_DoubleClick);
            // 
            // gridViewSeller
            // 
            this.gridViewSeller.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SellerOrderId,
            this.SellerName,
            this.ReportType});
            this.gridViewSeller.GridControl = this.gcSeller;
            this.gridViewSeller.Name = "gridViewSeller";
            this.gridViewSeller.OptionsBehavior.Editable = false;
            this.gridViewSeller.OptionsCustomization.AllowFilter = false;
            this.gridViewSeller.OptionsCustomization.AllowGroup = false;
            this.gridViewSeller.OptionsView.ShowGroupPanel = false;
            // 
            // SellerOrderId
            // 
            this.SellerOrderId.Caption = "PersonId";
            this.SellerOrderId.FieldName = "PersonId";
            this.SellerOrderId.Name = "SellerOrderId";
            // 
            // SellerName
            // 
            this.SellerName.Caption = "Seller Name";
            this.SellerName.FieldName = "Name";
            this.SellerName.Name = "SellerName";
            this.SellerName.Visible = true;
            this.SellerName.VisibleIndex = 0;
            this.SellerName.Width = 320;
            // 
            // ReportType
            // 
            this.ReportType.Caption = "Report";
            this.ReportType.FieldName = "ReportType";
            this.ReportType.Name = "ReportType";
            this.ReportType.Visible = true;
            this.ReportType.VisibleIndex = 1;
            this.ReportType.Width = 100;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcBuyer);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(473, 230);
            this.xtraTabPage2.Text = "Buyer";
            // 
            // gcBuyer
            // 
            this.gcBuyer.Location = new System.Drawing.Point(6, 6);
            this.gcBuyer.MainView = this.gridViewBuyer;
            this.gcBuyer.Name = "gcBuyer";
            this.gcBuyer.Size = new System.Drawing.Size(460, 218);
            this.gcBuyer.TabIndex = 0;
            this.gcBuyer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBuyer});
            this.gcBuyer.DoubleClick += new System.EventHandler(this.gcBuyer_DoubleClick);
            // 
            // gridViewBuyer
            // 
            this.gridViewBuyer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BuyerOrderId,
            this.BuyerName,
            this.ReportTypeBuyer});
            this.gridViewBuyer.GridControl = this.gcBuyer;
            this.gridViewBuyer.Name = "gridViewBuyer";
            this.gridViewBuyer.OptionsBehavior.Editable = false;
            this.gridViewBuyer.OptionsCustomization.AllowFilter = false;
            this.gridViewBuyer.OptionsCustomization.AllowGroup = false;
            this.gridViewBuyer.OptionsView.ShowGroupPanel = false;
            // 
            // BuyerOrderId
            // 
            this.BuyerOrderId.Caption = "BPersonId";
            this.BuyerOrderId.FieldName = "BPersonId";
            this.BuyerOrderId.Name = "BuyerOrderId";
            // 
            // BuyerName
            // 
            this.BuyerName.Caption = "Buyer Name";
            this.BuyerName.FieldName = "Name";
            this.BuyerName.Name = "BuyerName";
            this.BuyerName.Visible = true;
            this.BuyerName.VisibleIndex = 0;
            this.BuyerName.Width = 320;
            // 
            // ReportTypeBuyer
            // 
            this.ReportTypeBuyer.Caption = "Report";
            this.ReportTypeBuyer.FieldName = "ReportType";
            this.ReportTypeBuyer.Name = "ReportTypeBuyer";
            this.ReportTypeBuyer.Visible = true;
            this.ReportTypeBuyer.VisibleIndex = 1;
            this.ReportTypeBuyer.Width = 100;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnComputation);
            this.xtraTabPage3.Controls.Add(this.btnSummary);
            this.xtraTabPage3.Controls.Add(this.btnCompDisposal);
            this.xtraTabPage3.Controls.Add(this.btnPrintAllComputation);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(473, 230);
            this.xtraTabPage3.Text = "Computation";
            // 
            // btnComputation
            // 
            this.btnComputation.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComputation.Appearance.Options.UseFont = true;
            this.btnComputation.Location = new System.Drawing.Point(20, 20);
            this.btnComputation.Name = "btnComputation";
            this.btnComputation.Size = new System.Drawing.Size(200, 25);
            this.btnComputation.TabIndex = 0;
            this.btnComputation.Text = "Computation";
            this.btnComputation.Click += new System.EventHandler(this.btnComputation_Click);
            // 
            // btnSummary
            // 
            this.btnSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSummary.Appearance.Options.UseFont = true;
            this.btnSummary.Location = new System.Drawing.Point(20, 55);
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Size = new System.Drawing.Size(200, 25);
            this.btnSummary.TabIndex = 1;
            this.btnSummary.Text = "Summary";
            this.btnSummary.Click += new System.EventHandler(this.btnSummary_Click);
            // 
            // btnCompDisposal
            // 
            this.btnCompDisposal.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompDisposal.Appearance.Options.UseFont = true;
            this.btnCompDisposal.Location = new System.Drawing.Point(20, 90);
            this.btnCompDisposal.Name = "btnCompDisposal";
            this.btnCompDisposal.Size = new System.Drawing.Size(200, 25);
            this.btnCompDisposal.TabIndex = 2;
            this.btnCompDisposal.Text = "Gain / Loss Computation";
            this.btnCompDisposal.Click += new System.EventHandler(this.btnCompDisposal_Click);
            // 
            // btnPrintAllComputation
            // 
            this.btnPrintAllComputation.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintAllComputation.Appearance.Options.UseFont = true;
            this.btnPrintAllComputation.Location = new System.Drawing.Point(20, 125);
            this.btnPrintAllComputation.Name = "btnPrintAllComputation";
            this.btnPrintAllComputation.Size = new System.Drawing.Size(200, 25);
            this.btnPrintAllComputation.TabIndex = 3;
            this.btnPrintAllComputation.Text = "Print All";
            this.btnPrintAllComputation.Click += new System.EventHandler(this.btnPrintAllComputation_Click);
            // 
            // chkIncludeTaxAgent
            // 
            this.chkIncludeTaxAgent.Location = new System.Drawing.Point(10, 338);
            this.chkIncludeTaxAgent.Name = "chkIncludeTaxAgent";
            this.chkIncludeTaxAgent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeTaxAgent.Properties.Appearance.Options.UseFont = true;
            this.chkIncludeTaxAgent.Properties.Caption = "Include Tax Agent";
            this.chkIncludeTaxAgent.Size = new System.Drawing.Size(150, 19);
            this.chkIncludeTaxAgent.TabIndex = 3;
            // 
            // chkPreSign
            // 
            this.chkPreSign.Location = new System.Drawing.Point(170, 338);
            this.chkPreSign.Name = "chkPreSign";
            this.chkPreSign.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPreSign.Properties.Appearance.Options.UseFont = true;
            this.chkPreSign.Properties.Caption = "Pre-Sign";
            this.chkPreSign.Size = new System.Drawing.Size(120, 19);
            this.chkPreSign.TabIndex = 4;
            // 
            // btnChkList
            // 
            this.btnChkList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChkList.Appearance.Options.UseFont = true;
            this.btnChkList.Location = new System.Drawing.Point(12, 368);
            this.btnChkList.Name = "btnChkList";
            this.btnChkList.Size = new System.Drawing.Size(80, 25);
            this.btnChkList.TabIndex = 5;
            this.btnChkList.Text = "Check List";
            this.btnChkList.Click += new System.EventHandler(this.btnChkList_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Appearance.Options.UseFont = true;
            this.btnPreview.Location = new System.Drawing.Point(184, 368);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(71, 25);
            this.btnPreview.TabIndex = 6;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(263, 368);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 25);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintAll.Appearance.Options.UseFont = true;
            this.btnPrintAll.Location = new System.Drawing.Point(342, 368);
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.Size = new System.Drawing.Size(71, 25);
            this.btnPrintAll.TabIndex = 8;
            this.btnPrintAll.Text = "Print All";
            this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(421, 368);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(71, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReport
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 405);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrintAll);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnChkList);
            this.Controls.Add(this.chkPreSign);
            this.Controls.Add(this.chkIncludeTaxAgent);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dtPrintDate);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.cbPropertyId);
            this.Controls.Add(this.labelControl15);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            ((System.ComponentModel.ISupportInitialize)(this.cbPropertyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPrintDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSeller)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBuyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBuyer)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTaxAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreSign.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
