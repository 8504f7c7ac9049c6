namespace RPGT
{
    partial class frmDisposalPrice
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
            this.components = new System.ComponentModel.Container();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cbPropertyId = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsAutoAportion = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSystemPercent = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtSection21BDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCashPaymentAmt = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSection21BAmt = new DevExpress.XtraEditors.CalcEdit();
            this.chkIsAutoSection21B = new DevExpress.XtraEditors.CheckEdit();
            this.chkSection21BShowInForm = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSellerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rTextEdit21BAmt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPropertyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAutoAportion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSection21BDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPaymentAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSection21BAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAutoSection21B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSection21BShowInForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit21BAmt)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(606, 376);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(71, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(527, 376);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbPropertyId
            // 
            this.cbPropertyId.EnterMoveNextControl = true;
            this.cbPropertyId.Location = new System.Drawing.Point(106, 12);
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
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(47, 14);
            this.labelControl15.TabIndex = 57;
            this.labelControl15.Text = "Property";
            // 
            // chkIsAutoAportion
            // 
            this.chkIsAutoAportion.Location = new System.Drawing.Point(104, 42);
            this.chkIsAutoAportion.Name = "chkIsAutoAportion";
            this.chkIsAutoAportion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsAutoAportion.Properties.Appearance.Options.UseFont = true;
            this.chkIsAutoAportion.Properties.Caption = "Auto aportion";
            this.chkIsAutoAportion.Size = new System.Drawing.Size(110, 19);
            this.chkIsAutoAportion.TabIndex = 1;
            this.chkIsAutoAportion.CheckedChanged += new System.EventHandler(this.chkIsAutoAportion_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(11, 32);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(635, 232);
            this.gridControl1.TabIndex = 62;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            this.gridView1.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView1_InvalidRowException);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteItem.Appearance.Options.UseFont = true;
            this.btnDeleteItem.Location = new System.Drawing.Point(598, 3);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(45, 23);
            this.btnDeleteItem.TabIndex = 0;
            this.btnDeleteItem.Text = "Delete";
            this.btnDeleteItem.ToolTip = "Delete Item";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStatus});
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar5;
            // 
            // bar5
            // 
            this.bar5.BarName = "Status bar";
            this.bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStatus)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Status bar";
            // 
            // barStatus
            // 
            this.barStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStatus.Id = 0;
            this.barStatus.Name = "barStatus";
            this.barStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStatus.Width = 655;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 67);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(665, 300);
            this.xtraTabControl1.TabIndex = 64;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnDeleteItem);
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(658, 270);
            this.xtraTabPage1.Text = "Disposal Price";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Controls.Add(this.txtSystemPercent);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.dtSection21BDate);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.txtCashPaymentAmt);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.txtSection21BAmt);
            this.xtraTabPage2.Controls.Add(this.chkIsAutoSection21B);
            this.xtraTabPage2.Controls.Add(this.chkSection21BShowInForm);
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(658, 270);
            this.xtraTabPage2.Text = "Section 21B";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "System Percent (%)";
            // 
            // txtSystemPercent
            // 
            this.txtSystemPercent.EnterMoveNextControl = true;
            this.txtSystemPercent.Location = new System.Drawing.Point(130, 7);
            this.txtSystemPercent.Name = "txtSystemPercent";
            this.txtSystemPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSystemPercent.Properties.Appearance.Options.UseFont = true;
            this.txtSystemPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSystemPercent.Properties.Mask.EditMask = "n2";
            this.txtSystemPercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSystemPercent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSystemPercent.Properties.ShowCloseButton = true;
            this.txtSystemPercent.Size = new System.Drawing.Size(128, 21);
            this.txtSystemPercent.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(330, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Section 21B Date";
            // 
            // dtSection21BDate
            // 
            this.dtSection21BDate.EditValue = null;
            this.dtSection21BDate.EnterMoveNextControl = true;
            this.dtSection21BDate.Location = new System.Drawing.Point(450, 7);
            this.dtSection21BDate.Name = "dtSection21BDate";
            this.dtSection21BDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtSection21BDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtSection21BDate.Properties.Appearance.Options.UseFont = true;
            this.dtSection21BDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSection21BDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSection21BDate.Size = new System.Drawing.Size(128, 21);
            this.dtSection21BDate.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Cash Payment";
            // 
            // txtCashPaymentAmt
            // 
            this.txtCashPaymentAmt.EnterMoveNextControl = true;
            this.txtCashPaymentAmt.Location = new System.Drawing.Point(130, 34);
            this.txtCashPaymentAmt.Name = "txtCashPaymentAmt";
            this.txtCashPaymentAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashPaymentAmt.Properties.Appearance.Options.UseFont = true;
            this.txtCashPaymentAmt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCashPaymentAmt.Properties.Mask.EditMask = "n2";
            this.txtCashPaymentAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCashPaymentAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCashPaymentAmt.Properties.ShowCloseButton = true;
            this.txtCashPaymentAmt.Size = new System.Drawing.Size(128, 21);
            this.txtCashPaymentAmt.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(330, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Section 21B Amount";
            // 
            // txtSection21BAmt
            // 
            this.txtSection21BAmt.EnterMoveNextControl = true;
            this.txtSection21BAmt.Location = new System.Drawing.Point(450, 34);
            this.txtSection21BAmt.Name = "txtSection21BAmt";
            this.txtSection21BAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSection21BAmt.Properties.Appearance.Options.UseFont = true;
            this.txtSection21BAmt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSection21BAmt.Properties.Mask.EditMask = "n2";
            this.txtSection21BAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSection21BAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSection21BAmt.Properties.ShowCloseButton = true;
            this.txtSection21BAmt.Size = new System.Drawing.Size(128, 21);
            this.txtSection21BAmt.TabIndex = 7;
            // 
            // chkIsAutoSection21B
            // 
            this.chkIsAutoSection21B.Location = new System.Drawing.Point(128, 61);
            this.chkIsAutoSection21B.Name = "chkIsAutoSection21B";
            this.chkIsAutoSection21B.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsAutoSection21B.Properties.Appearance.Options.UseFont = true;
            this.chkIsAutoSection21B.Properties.Caption = "Auto aportion";
            this.chkIsAutoSection21B.Size = new System.Drawing.Size(150, 19);
            this.chkIsAutoSection21B.TabIndex = 8;
            this.chkIsAutoSection21B.CheckedChanged += new System.EventHandler(this.chkIsAutoSection21B_CheckedChanged);
            // 
            // chkSection21BShowInForm
            // 
            this.chkSection21BShowInForm.Location = new System.Drawing.Point(448, 61);
            this.chkSection21BShowInForm.Name = "chkSection21BShowInForm";
            this.chkSection21BShowInForm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSection21BShowInForm.Properties.Appearance.Options.UseFont = true;
            this.chkSection21BShowInForm.Properties.Caption = "Show in form";
            this.chkSection21BShowInForm.Size = new System.Drawing.Size(150, 19);
            this.chkSection21BShowInForm.TabIndex = 9;
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(7, 88);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rTextEdit21BAmt});
            this.gridControl2.Size = new System.Drawing.Size(644, 176);
            this.gridControl2.TabIndex = 10;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSellerName,
            this.colBuyerName,
            this.colAmt,
            this.colReceiptNo});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colSellerName
            // 
            this.colSellerName.Caption = "Seller";
            this.colSellerName.FieldName = "SellerName";
            this.colSellerName.Name = "colSellerName";
            this.colSellerName.OptionsColumn.AllowEdit = false;
            this.colSellerName.Visible = true;
            this.colSellerName.VisibleIndex = 0;
            this.colSellerName.Width = 180;
            // 
            // colBuyerName
            // 
            this.colBuyerName.Caption = "Buyer";
            this.colBuyerName.FieldName = "BuyerName";
            this.colBuyerName.Name = "colBuyerName";
            this.colBuyerName.OptionsColumn.AllowEdit = false;
            this.colBuyerName.Visible = true;
            this.colBuyerName.VisibleIndex = 1;
            this.colBuyerName.Width = 180;
            // 
            // colAmt
            // 
            this.colAmt.Caption = "Amount";
            this.colAmt.ColumnEdit = this.rTextEdit21BAmt;
            this.colAmt.FieldName = "Amt";
            this.colAmt.Name = "colAmt";
            this.colAmt.Visible = true;
            this.colAmt.VisibleIndex = 2;
            this.colAmt.Width = 120;
            // 
            // colReceiptNo
            // 
            this.colReceiptNo.Caption = "Receipt No";
            this.colReceiptNo.FieldName = "ReceiptNo";
            this.colReceiptNo.Name = "colReceiptNo";
            this.colReceiptNo.Visible = true;
            this.colReceiptNo.VisibleIndex = 3;
            this.colReceiptNo.Width = 130;
            // 
            // rTextEdit21BAmt
            // 
            this.rTextEdit21BAmt.AutoHeight = false;
            this.rTextEdit21BAmt.Mask.EditMask = "n2";
            this.rTextEdit21BAmt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rTextEdit21BAmt.Mask.UseMaskAsDisplayFormat = true;
            this.rTextEdit21BAmt.Name = "rTextEdit21BAmt";
            this.rTextEdit21BAmt.EditValueChanged += new System.EventHandler(this.rTextEdit21BAmt_EditValueChanged);
            // 
            // frmDisposalPrice
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 440);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.chkIsAutoAportion);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.cbPropertyId);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDisposalPrice";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disposal Price";
            ((System.ComponentModel.ISupportInitialize)(this.cbPropertyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAutoAportion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSection21BDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPaymentAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSection21BAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAutoSection21B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSection21BShowInForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTextEdit21BAmt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LookUpEdit cbPropertyId;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit chkIsAutoAportion;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnDeleteItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarStaticItem barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit txtSystemPercent;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtSection21BDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit txtCashPaymentAmt;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit txtSection21BAmt;
        private DevExpress.XtraEditors.CheckEdit chkIsAutoSection21B;
        private DevExpress.XtraEditors.CheckEdit chkSection21BShowInForm;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSellerName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rTextEdit21BAmt;
    }
}
