using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RPGT.BusinessFacade;
using RPGT.Common;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;


namespace RPGT
{
	public partial class frmMain : DevExpress.XtraEditors.XtraForm
	{
		#region designer
		/// <summary>
		/// Builds the main window; both work panels start hidden, so other code must show them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barbtnCreateAgreement = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			this.barBtnSchAgreement = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnSchProperty = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnSchPersonal = new DevExpress.XtraBars.BarButtonItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barTxtAgreementNo = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barTxtAgreeDate = new DevExpress.XtraBars.BarStaticItem();
			this.barBtnChangeAgreement = new DevExpress.XtraBars.BarButtonItem();
			this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barBtnFirmProfile = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnState = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnTaxCompServerName = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
			this.barSubItemBlankFormCKHT1A = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemBlankFormCKHT1A_2021 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItemBlankFormCKHT2A = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItemBlankFormCKHT2A_2021 = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnBlankFormCKHT1B = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnBlankFormCKHT3 = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnBlankFormCKHT501 = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnBlankFormCKHT502 = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnBlankFormTaxExamption = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.barBtnAbout = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonIRBGuideLine = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonIRBPrintGuideLine = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonHelpProperty = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonHelpSeller = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonHelpBuyer = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonHelpReport = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonLicenseRenew = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnExit = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnBlankFormCKHT2A = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnBlankFormCKHT1A = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnTutorial = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemBlankFormCKHT1A_2020 = new DevExpress.XtraBars.BarButtonItem();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnHelpReport = new DevExpress.XtraEditors.PictureEdit();
			this.btnReport = new DevExpress.XtraEditors.SimpleButton();
			this.btnDisposalPrice = new DevExpress.XtraEditors.SimpleButton();
			this.btnAcquisetionPrice = new DevExpress.XtraEditors.SimpleButton();
			this.gbSeller = new DevExpress.XtraEditors.GroupControl();
			this.btnHelpSeller = new DevExpress.XtraEditors.PictureEdit();
			this.lblSeller = new DevExpress.XtraEditors.LabelControl();
			this.btnSellerDown = new DevExpress.XtraEditors.SimpleButton();
			this.btnSellerUp = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteSeller = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditSeller = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddSeller = new DevExpress.XtraEditors.SimpleButton();
			this.gcSeller = new DevExpress.XtraGrid.GridControl();
			this.gridViewSeller = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SellerOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SellerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gbBuyer = new DevExpress.XtraEditors.GroupControl();
			this.btnHelpBuyer = new DevExpress.XtraEditors.PictureEdit();
			this.lblBuyer = new DevExpress.XtraEditors.LabelControl();
			this.btnBuyerDown = new DevExpress.XtraEditors.SimpleButton();
			this.btnBuyerUp = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteBuyer = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditBuyer = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddBuyer = new DevExpress.XtraEditors.SimpleButton();
			this.gcBuyer = new DevExpress.XtraGrid.GridControl();
			this.gridViewBuyer = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.BuyerOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.BuyerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gbProperty = new DevExpress.XtraEditors.GroupControl();
			this.btnHelpProperty = new DevExpress.XtraEditors.PictureEdit();
			this.lblProperty = new DevExpress.XtraEditors.LabelControl();
			this.gcProperty = new DevExpress.XtraGrid.GridControl();
			this.gridViewProperty = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gCTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gCLotNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gCCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnDeleteProperty = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditProperty = new DevExpress.XtraEditors.SimpleButton();
			this.btnAddProperty = new DevExpress.XtraEditors.SimpleButton();
			this.panelMain = new DevExpress.XtraEditors.PanelControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.chkIsCompleted = new DevExpress.XtraEditors.CheckEdit();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelpReport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbSeller)).BeginInit();
			this.gbSeller.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelpSeller.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSeller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSeller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBuyer)).BeginInit();
			this.gbBuyer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelpBuyer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcBuyer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewBuyer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbProperty)).BeginInit();
			this.gbProperty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelpProperty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcProperty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewProperty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsCompleted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageList1;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barBtnExit,
            this.barBtnFirmProfile,
            this.barBtnAbout,
            this.barbtnCreateAgreement,
            this.barSubItem3,
            this.barBtnSchAgreement,
            this.barBtnSchProperty,
            this.barBtnSchPersonal,
            this.barStaticItem1,
            this.barTxtAgreementNo,
            this.barStaticItem3,
            this.barTxtAgreeDate,
            this.barBtnChangeAgreement,
            this.barBtnState,
            this.barButtonItem1,
            this.barSubItem4,
            this.barSubItem5,
            this.barBtnBlankFormCKHT2A,
            this.barBtnBlankFormCKHT1B,
            this.barBtnBlankFormCKHT1A,
            this.barBtnTutorial,
            this.barBtnBlankFormCKHT501,
            this.barBtnBlankFormCKHT502,
            this.barBtnBlankFormTaxExamption,
            this.barEditItem1,
            this.barBtnBlankFormCKHT3,
            this.barBtnTaxCompServerName,
            this.barSubItem6,
            this.barButtonHelpProperty,
            this.barButtonHelpSeller,
            this.barButtonHelpBuyer,
            this.barButtonHelpReport,
            this.barButtonLicenseRenew,
            this.barButtonIRBGuideLine,
            this.barButtonIRBPrintGuideLine,
            this.barSubItemBlankFormCKHT1A,
            this.barButtonItemBlankFormCKHT1A_2020,
            this.barButtonItemBlankFormCKHT1A_2021,
            this.barSubItemBlankFormCKHT2A,
            this.barButtonItemBlankFormCKHT2A_2021});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 61;
			this.barManager1.StatusBar = this.bar3;
			// 
			// bar1
			// 
			this.bar1.BarAppearance.Normal.BorderColor = System.Drawing.Color.Black;
			this.bar1.BarAppearance.Normal.Options.UseBorderColor = true;
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 1;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnCreateAgreement, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barStaticItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barTxtAgreementNo, DevExpress.XtraBars.BarItemPaintStyle.Caption),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTxtAgreeDate),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnChangeAgreement, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Tools";
			// 
			// barbtnCreateAgreement
			// 
			this.barbtnCreateAgreement.Caption = "Create Agreement";
			this.barbtnCreateAgreement.Description = "Create New Agreement";
			this.barbtnCreateAgreement.Hint = "Create New Agreement";
			this.barbtnCreateAgreement.Id = 5;
			this.barbtnCreateAgreement.ImageOptions.ImageIndex = 6;
			this.barbtnCreateAgreement.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barbtnCreateAgreement.ItemAppearance.Normal.Options.UseFont = true;
			this.barbtnCreateAgreement.Name = "barbtnCreateAgreement";
			this.barbtnCreateAgreement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCreateAgreement_ItemClick);
			// 
			// barSubItem3
			// 
			this.barSubItem3.Caption = "Search";
			this.barSubItem3.Hint = "Search Agreement";
			this.barSubItem3.Id = 7;
			this.barSubItem3.ImageOptions.ImageIndex = 7;
			this.barSubItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barSubItem3.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSchAgreement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSchProperty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSchPersonal)});
			this.barSubItem3.Name = "barSubItem3";
			// 
			// barBtnSchAgreement
			// 
			this.barBtnSchAgreement.Caption = "Agreement";
			this.barBtnSchAgreement.Id = 8;
			this.barBtnSchAgreement.ImageOptions.ImageIndex = 6;
			this.barBtnSchAgreement.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnSchAgreement.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnSchAgreement.Name = "barBtnSchAgreement";
			this.barBtnSchAgreement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSchAgreement_ItemClick);
			// 
			// barBtnSchProperty
			// 
			this.barBtnSchProperty.Caption = "Property";
			this.barBtnSchProperty.Id = 9;
			this.barBtnSchProperty.ImageOptions.ImageIndex = 6;
			this.barBtnSchProperty.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnSchProperty.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnSchProperty.Name = "barBtnSchProperty";
			this.barBtnSchProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSchProperty_ItemClick);
			// 
			// barBtnSchPersonal
			// 
			this.barBtnSchPersonal.Caption = "Person or Company";
			this.barBtnSchPersonal.Id = 10;
			this.barBtnSchPersonal.ImageOptions.ImageIndex = 6;
			this.barBtnSchPersonal.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnSchPersonal.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnSchPersonal.Name = "barBtnSchPersonal";
			this.barBtnSchPersonal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSchPersonal_ItemClick);
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.barStaticItem1.Caption = "Agreement";
			this.barStaticItem1.Id = 11;
			this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barStaticItem1.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
			this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
			this.barStaticItem1.ItemAppearance.Normal.Options.UseForeColor = true;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
			// 
			// barTxtAgreementNo
			// 
			this.barTxtAgreementNo.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			this.barTxtAgreementNo.Border = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.barTxtAgreementNo.Hint = "Current Agreement Number";
			this.barTxtAgreementNo.Id = 12;
			this.barTxtAgreementNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barTxtAgreementNo.ItemAppearance.Normal.Options.UseFont = true;
			this.barTxtAgreementNo.Name = "barTxtAgreementNo";
			this.barTxtAgreementNo.Size = new System.Drawing.Size(180, 0);
			this.barTxtAgreementNo.Width = 180;
			// 
			// barStaticItem3
			// 
			this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.barStaticItem3.Caption = "Date";
			this.barStaticItem3.Id = 14;
			this.barStaticItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barStaticItem3.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
			this.barStaticItem3.ItemAppearance.Normal.Options.UseFont = true;
			this.barStaticItem3.ItemAppearance.Normal.Options.UseForeColor = true;
			this.barStaticItem3.Name = "barStaticItem3";
			// 
			// barTxtAgreeDate
			// 
			this.barTxtAgreeDate.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			this.barTxtAgreeDate.Border = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.barTxtAgreeDate.Hint = "Current Agreement Date";
			this.barTxtAgreeDate.Id = 15;
			this.barTxtAgreeDate.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barTxtAgreeDate.ItemAppearance.Normal.Options.UseFont = true;
			this.barTxtAgreeDate.Name = "barTxtAgreeDate";
			this.barTxtAgreeDate.Size = new System.Drawing.Size(70, 0);
			this.barTxtAgreeDate.Width = 70;
			// 
			// barBtnChangeAgreement
			// 
			this.barBtnChangeAgreement.Caption = "Change";
			this.barBtnChangeAgreement.Hint = "Change current agreement information";
			this.barBtnChangeAgreement.Id = 16;
			this.barBtnChangeAgreement.ImageOptions.ImageIndex = 8;
			this.barBtnChangeAgreement.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnChangeAgreement.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnChangeAgreement.Name = "barBtnChangeAgreement";
			this.barBtnChangeAgreement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnChangeAgreement_ItemClick);
			// 
			// barEditItem1
			// 
			this.barEditItem1.Edit = null;
			this.barEditItem1.Id = 43;
			this.barEditItem1.Name = "barEditItem1";
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExit)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Setting";
			this.barSubItem1.Id = 0;
			this.barSubItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barSubItem1.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFirmProfile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnState),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnTaxCompServerName)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barBtnFirmProfile
			// 
			this.barBtnFirmProfile.Caption = "Firm Profile";
			this.barBtnFirmProfile.Hint = "Firm Information Setting";
			this.barBtnFirmProfile.Id = 3;
			this.barBtnFirmProfile.ImageOptions.ImageIndex = 0;
			this.barBtnFirmProfile.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnFirmProfile.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnFirmProfile.Name = "barBtnFirmProfile";
			this.barBtnFirmProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFirmProfile_ItemClick);
			// 
			// barBtnState
			// 
			this.barBtnState.Caption = "State";
			this.barBtnState.Id = 17;
			this.barBtnState.ImageOptions.ImageIndex = 9;
			this.barBtnState.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnState.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnState.Name = "barBtnState";
			this.barBtnState.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnState_ItemClick);
			// 
			// barBtnTaxCompServerName
			// 
			this.barBtnTaxCompServerName.Caption = "TaxComp Server Name";
			this.barBtnTaxCompServerName.Id = 47;
			this.barBtnTaxCompServerName.ImageOptions.ImageIndex = 10;
			this.barBtnTaxCompServerName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnTaxCompServerName.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnTaxCompServerName.Name = "barBtnTaxCompServerName";
			this.barBtnTaxCompServerName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnTaxCompServerName_ItemClick);
			// 
			// barSubItem4
			// 
			this.barSubItem4.Caption = "Report";
			this.barSubItem4.Id = 19;
			this.barSubItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barSubItem4.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5)});
			this.barSubItem4.Name = "barSubItem4";
			// 
			// barSubItem5
			// 
			this.barSubItem5.Caption = "Blank Form";
			this.barSubItem5.Id = 20;
			this.barSubItem5.ImageOptions.ImageIndex = 1;
			this.barSubItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barSubItem5.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemBlankFormCKHT1A),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemBlankFormCKHT2A),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBlankFormCKHT1B),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBlankFormCKHT3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBlankFormCKHT501),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBlankFormCKHT502),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBlankFormTaxExamption)});
			this.barSubItem5.Name = "barSubItem5";
			// 
			// barSubItemBlankFormCKHT1A
			// 
			this.barSubItemBlankFormCKHT1A.Caption = "CKHT 1A";
			this.barSubItemBlankFormCKHT1A.Id = 56;
			this.barSubItemBlankFormCKHT1A.ImageOptions.ImageIndex = 1;
			this.barSubItemBlankFormCKHT1A.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBlankFormCKHT1A_2021)});
			this.barSubItemBlankFormCKHT1A.Name = "barSubItemBlankFormCKHT1A";
			// 
			// barButtonItemBlankFormCKHT1A_2021
			// 
			this.barButtonItemBlankFormCKHT1A_2021.Caption = "2021";
			this.barButtonItemBlankFormCKHT1A_2021.Id = 58;
			this.barButtonItemBlankFormCKHT1A_2021.ImageOptions.ImageIndex = 1;
			this.barButtonItemBlankFormCKHT1A_2021.Name = "barButtonItemBlankFormCKHT1A_2021";
			this.barButtonItemBlankFormCKHT1A_2021.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBlankFormCKHT1A_2021_ItemClick);
			// 
			// barSubItemBlankFormCKHT2A
			// 
			this.barSubItemBlankFormCKHT2A.Caption = "CKHT 2A";
			this.barSubItemBlankFormCKHT2A.Id = 59;
			this.barSubItemBlankFormCKHT2A.ImageOptions.ImageIndex = 1;
			this.barSubItemBlankFormCKHT2A.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBlankFormCKHT2A_2021)});
			this.barSubItemBlankFormCKHT2A.Name = "barSubItemBlankFormCKHT2A";
			// 
			// barButtonItemBlankFormCKHT2A_2021
			// 
			this.barButtonItemBlankFormCKHT2A_2021.Caption = "2021";
			this.barButtonItemBlankFormCKHT2A_2021.Id = 60;
			this.barButtonItemBlankFormCKHT2A_2021.ImageOptions.ImageIndex = 1;
			this.barButtonItemBlankFormCKHT2A_2021.Name = "barButtonItemBlankFormCKHT2A_2021";
			this.barButtonItemBlankFormCKHT2A_2021.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBlankFormCKHT2A_2021_ItemClick);
			// 
			// barBtnBlankFormCKHT1B
			// 
			this.barBtnBlankFormCKHT1B.Caption = "CKHT 1B";
			this.barBtnBlankFormCKHT1B.Id = 22;
			this.barBtnBlankFormCKHT1B.ImageOptions.ImageIndex = 1;
			this.barBtnBlankFormCKHT1B.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnBlankFormCKHT1B.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnBlankFormCKHT1B.Name = "barBtnBlankFormCKHT1B";
			this.barBtnBlankFormCKHT1B.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBlankFormCKHT1B_ItemClick);
			// 
			// barBtnBlankFormCKHT3
			// 
			this.barBtnBlankFormCKHT3.Caption = "CKHT 3";
			this.barBtnBlankFormCKHT3.Id = 46;
			this.barBtnBlankFormCKHT3.ImageOptions.ImageIndex = 1;
			this.barBtnBlankFormCKHT3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnBlankFormCKHT3.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnBlankFormCKHT3.Name = "barBtnBlankFormCKHT3";
			this.barBtnBlankFormCKHT3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBlankFormCKHT3_ItemClick);
			// 
			// barBtnBlankFormCKHT501
			// 
			this.barBtnBlankFormCKHT501.Caption = "CKHT 501";
			this.barBtnBlankFormCKHT501.Id = 25;
			this.barBtnBlankFormCKHT501.ImageOptions.ImageIndex = 1;
			this.barBtnBlankFormCKHT501.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnBlankFormCKHT501.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnBlankFormCKHT501.Name = "barBtnBlankFormCKHT501";
			this.barBtnBlankFormCKHT501.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBlankFormCKHT501_ItemClick);
			// 
			// barBtnBlankFormCKHT502
			// 
			this.barBtnBlankFormCKHT502.Caption = "CKHT 502";
			this.barBtnBlankFormCKHT502.Id = 26;
			this.barBtnBlankFormCKHT502.ImageOptions.ImageIndex = 1;
			this.barBtnBlankFormCKHT502.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnBlankFormCKHT502.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnBlankFormCKHT502.Name = "barBtnBlankFormCKHT502";
			this.barBtnBlankFormCKHT502.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBlankFormCKHT502_ItemClick);
			// 
			// barBtnBlankFormTaxExamption
			// 
			this.barBtnBlankFormTaxExamption.Caption = "Tax Exemption";
			this.barBtnBlankFormTaxExamption.Id = 27;
			this.barBtnBlankFormTaxExamption.ImageOptions.ImageIndex = 1;
			this.barBtnBlankFormTaxExamption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnBlankFormTaxExamption.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnBlankFormTaxExamption.Name = "barBtnBlankFormTaxExamption";
			this.barBtnBlankFormTaxExamption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBlankFormTaxExamption_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "Help";
			this.barSubItem2.Id = 1;
			this.barSubItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barSubItem2.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIRBGuideLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonIRBPrintGuideLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLicenseRenew)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// barBtnAbout
			// 
			this.barBtnAbout.Caption = "About";
			this.barBtnAbout.Id = 4;
			this.barBtnAbout.ImageOptions.ImageIndex = 4;
			this.barBtnAbout.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnAbout.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnAbout.Name = "barBtnAbout";
			this.barBtnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAbout_ItemClick);
			// 
			// barButtonIRBGuideLine
			// 
			this.barButtonIRBGuideLine.Caption = "IRB Guide Line";
			this.barButtonIRBGuideLine.Id = 54;
			this.barButtonIRBGuideLine.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonIRBGuideLine.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonIRBGuideLine.Name = "barButtonIRBGuideLine";
			this.barButtonIRBGuideLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIRBGuideLine_ItemClick);
			// 
			// barButtonIRBPrintGuideLine
			// 
			this.barButtonIRBPrintGuideLine.Caption = "IRB Print Form Guide Line";
			this.barButtonIRBPrintGuideLine.Id = 55;
			this.barButtonIRBPrintGuideLine.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonIRBPrintGuideLine.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonIRBPrintGuideLine.Name = "barButtonIRBPrintGuideLine";
			this.barButtonIRBPrintGuideLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonIRBPrintGuideLine_ItemClick);
			// 
			// barSubItem6
			// 
			this.barSubItem6.Caption = "Tutorial";
			this.barSubItem6.Id = 48;
			this.barSubItem6.ImageOptions.ImageIndex = 5;
			this.barSubItem6.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barSubItem6.ItemAppearance.Normal.Options.UseFont = true;
			this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelpProperty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelpSeller),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelpBuyer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonHelpReport)});
			this.barSubItem6.Name = "barSubItem6";
			// 
			// barButtonHelpProperty
			// 
			this.barButtonHelpProperty.Caption = "How to create Property";
			this.barButtonHelpProperty.Id = 49;
			this.barButtonHelpProperty.ImageOptions.ImageIndex = 5;
			this.barButtonHelpProperty.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonHelpProperty.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonHelpProperty.Name = "barButtonHelpProperty";
			this.barButtonHelpProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelpProperty_ItemClick);
			// 
			// barButtonHelpSeller
			// 
			this.barButtonHelpSeller.Caption = "How to create Seller";
			this.barButtonHelpSeller.Id = 50;
			this.barButtonHelpSeller.ImageOptions.ImageIndex = 5;
			this.barButtonHelpSeller.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonHelpSeller.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonHelpSeller.Name = "barButtonHelpSeller";
			this.barButtonHelpSeller.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelpSeller_ItemClick);
			// 
			// barButtonHelpBuyer
			// 
			this.barButtonHelpBuyer.Caption = "How to create Buyer";
			this.barButtonHelpBuyer.Id = 51;
			this.barButtonHelpBuyer.ImageOptions.ImageIndex = 5;
			this.barButtonHelpBuyer.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonHelpBuyer.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonHelpBuyer.Name = "barButtonHelpBuyer";
			this.barButtonHelpBuyer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelpBuyer_ItemClick);
			// 
			// barButtonHelpReport
			// 
			this.barButtonHelpReport.Caption = "How to views all Report";
			this.barButtonHelpReport.Id = 52;
			this.barButtonHelpReport.ImageOptions.ImageIndex = 5;
			this.barButtonHelpReport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonHelpReport.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonHelpReport.Name = "barButtonHelpReport";
			this.barButtonHelpReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonHelpReport_ItemClick);
			// 
			// barButtonLicenseRenew
			// 
			this.barButtonLicenseRenew.Caption = "Yearly License Renew";
			this.barButtonLicenseRenew.Id = 53;
			this.barButtonLicenseRenew.ImageOptions.ImageIndex = 11;
			this.barButtonLicenseRenew.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonLicenseRenew.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonLicenseRenew.Name = "barButtonLicenseRenew";
			this.barButtonLicenseRenew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLicenseRenew_ItemClick);
			// 
			// barBtnExit
			// 
			this.barBtnExit.Caption = "Exit";
			this.barBtnExit.Id = 2;
			this.barBtnExit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnExit.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnExit.Name = "barBtnExit";
			this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.Appearance.BorderColor = System.Drawing.Color.Black;
			this.barDockControlTop.Appearance.Options.UseBorderColor = true;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(792, 51);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 515);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(792, 21);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 51);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 464);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(792, 51);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 464);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Add-ons setup(Payroll Setting).png");
			this.imageList1.Images.SetKeyName(1, "Report file (2)(Report).png");
			this.imageList1.Images.SetKeyName(2, "Arrow (3).png");
			this.imageList1.Images.SetKeyName(3, "Arrow (2).png");
			this.imageList1.Images.SetKeyName(4, "Info.png");
			this.imageList1.Images.SetKeyName(5, "Book_16.png");
			this.imageList1.Images.SetKeyName(6, "Text (2)_16.png");
			this.imageList1.Images.SetKeyName(7, "Search File_16.png");
			this.imageList1.Images.SetKeyName(8, "Edit Label_16.png");
			this.imageList1.Images.SetKeyName(9, "Setting_16.png");
			this.imageList1.Images.SetKeyName(10, "TaxComp.bmp");
			this.imageList1.Images.SetKeyName(11, "Key_16.png");
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Report";
			this.barButtonItem1.Id = 18;
			this.barButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barBtnBlankFormCKHT2A
			// 
			this.barBtnBlankFormCKHT2A.Caption = "CKHT 2A";
			this.barBtnBlankFormCKHT2A.Id = 21;
			this.barBtnBlankFormCKHT2A.ImageOptions.ImageIndex = 1;
			this.barBtnBlankFormCKHT2A.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnBlankFormCKHT2A.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnBlankFormCKHT2A.Name = "barBtnBlankFormCKHT2A";
			// 
			// barBtnBlankFormCKHT1A
			// 
			this.barBtnBlankFormCKHT1A.Caption = "CKHT 1A";
			this.barBtnBlankFormCKHT1A.Id = 23;
			this.barBtnBlankFormCKHT1A.ImageOptions.ImageIndex = 1;
			this.barBtnBlankFormCKHT1A.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnBlankFormCKHT1A.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnBlankFormCKHT1A.Name = "barBtnBlankFormCKHT1A";
			// 
			// barBtnTutorial
			// 
			this.barBtnTutorial.Caption = "Tutorial";
			this.barBtnTutorial.Id = 24;
			this.barBtnTutorial.ImageOptions.ImageIndex = 5;
			this.barBtnTutorial.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
			this.barBtnTutorial.ItemAppearance.Normal.Options.UseFont = true;
			this.barBtnTutorial.Name = "barBtnTutorial";
			// 
			// barButtonItemBlankFormCKHT1A_2020
			// 
			this.barButtonItemBlankFormCKHT1A_2020.Caption = "2020";
			this.barButtonItemBlankFormCKHT1A_2020.Id = 57;
			this.barButtonItemBlankFormCKHT1A_2020.ImageOptions.ImageIndex = 1;
			this.barButtonItemBlankFormCKHT1A_2020.Name = "barButtonItemBlankFormCKHT1A_2020";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.btnHelpReport);
			this.panelControl1.Controls.Add(this.btnReport);
			this.panelControl1.Controls.Add(this.btnDisposalPrice);
			this.panelControl1.Controls.Add(this.btnAcquisetionPrice);
			this.panelControl1.Controls.Add(this.gbSeller);
			this.panelControl1.Controls.Add(this.gbBuyer);
			this.panelControl1.Controls.Add(this.gbProperty);
			this.panelControl1.Location = new System.Drawing.Point(0, 52);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(769, 462);
			this.panelControl1.TabIndex = 5;
			this.panelControl1.Visible = false;
			// 
			// btnHelpReport
			// 
			this.btnHelpReport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelpReport.EditValue = ((object)(resources.GetObject("btnHelpReport.EditValue")));
			this.btnHelpReport.Location = new System.Drawing.Point(167, 420);
			this.btnHelpReport.Name = "btnHelpReport";
			this.btnHelpReport.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.btnHelpReport.Properties.Appearance.Options.UseBackColor = true;
			this.btnHelpReport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnHelpReport.Size = new System.Drawing.Size(22, 22);
			this.btnHelpReport.TabIndex = 19;
			this.btnHelpReport.ToolTip = "How to views all Reports";
			this.btnHelpReport.Click += new System.EventHandler(this.btnHelpReport_Click);
			// 
			// btnReport
			// 
			this.btnReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.btnReport.Appearance.Options.UseFont = true;
			this.btnReport.ImageOptions.ImageIndex = 1;
			this.btnReport.ImageOptions.ImageList = this.imageList1;
			this.btnReport.Location = new System.Drawing.Point(191, 417);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(384, 27);
			toolTipItem1.Text = "Veiw All Reports";
			superToolTip1.Items.Add(toolTipItem1);
			this.btnReport.SuperTip = superToolTip1;
			this.btnReport.TabIndex = 6;
			this.btnReport.Text = "Reports";
			this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
			// 
			// btnDisposalPrice
			// 
			this.btnDisposalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnDisposalPrice.Appearance.Options.UseFont = true;
			this.btnDisposalPrice.Location = new System.Drawing.Point(395, 384);
			this.btnDisposalPrice.Name = "btnDisposalPrice";
			this.btnDisposalPrice.Size = new System.Drawing.Size(364, 27);
			this.btnDisposalPrice.TabIndex = 5;
			this.btnDisposalPrice.Text = "Disposal Price";
			this.btnDisposalPrice.Click += new System.EventHandler(this.btnDisposalPrice_Click);
			// 
			// btnAcquisetionPrice
			// 
			this.btnAcquisetionPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnAcquisetionPrice.Appearance.Options.UseFont = true;
			this.btnAcquisetionPrice.Location = new System.Drawing.Point(12, 384);
			this.btnAcquisetionPrice.Name = "btnAcquisetionPrice";
			this.btnAcquisetionPrice.Size = new System.Drawing.Size(364, 27);
			this.btnAcquisetionPrice.TabIndex = 4;
			this.btnAcquisetionPrice.Text = "Acquisition Price";
			this.btnAcquisetionPrice.Click += new System.EventHandler(this.btnAcquisetionPrice_Click);
			// 
			// gbSeller
			// 
			this.gbSeller.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gbSeller.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
			this.gbSeller.AppearanceCaption.Options.UseFont = true;
			this.gbSeller.AppearanceCaption.Options.UseForeColor = true;
			this.gbSeller.AppearanceCaption.Options.UseTextOptions = true;
			this.gbSeller.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gbSeller.Controls.Add(this.btnHelpSeller);
			this.gbSeller.Controls.Add(this.lblSeller);
			this.gbSeller.Controls.Add(this.btnSellerDown);
			this.gbSeller.Controls.Add(this.btnSellerUp);
			this.gbSeller.Controls.Add(this.btnDeleteSeller);
			this.gbSeller.Controls.Add(this.btnEditSeller);
			this.gbSeller.Controls.Add(this.btnAddSeller);
			this.gbSeller.Controls.Add(this.gcSeller);
			this.gbSeller.Location = new System.Drawing.Point(12, 194);
			this.gbSeller.Name = "gbSeller";
			this.gbSeller.ShowCaption = false;
			this.gbSeller.Size = new System.Drawing.Size(364, 184);
			this.gbSeller.TabIndex = 3;
			this.gbSeller.Text = "Seller";
			// 
			// btnHelpSeller
			// 
			this.btnHelpSeller.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelpSeller.EditValue = ((object)(resources.GetObject("btnHelpSeller.EditValue")));
			this.btnHelpSeller.Location = new System.Drawing.Point(66, 10);
			this.btnHelpSeller.Name = "btnHelpSeller";
			this.btnHelpSeller.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.btnHelpSeller.Properties.Appearance.Options.UseBackColor = true;
			this.btnHelpSeller.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnHelpSeller.Size = new System.Drawing.Size(22, 22);
			this.btnHelpSeller.TabIndex = 18;
			this.btnHelpSeller.ToolTip = "How to create Seller";
			this.btnHelpSeller.Click += new System.EventHandler(this.btnHelpSeller_Click);
			// 
			// lblSeller
			// 
			this.lblSeller.Appearance.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblSeller.Appearance.Options.UseFont = true;
			this.lblSeller.Location = new System.Drawing.Point(10, 8);
			this.lblSeller.Name = "lblSeller";
			this.lblSeller.Size = new System.Drawing.Size(50, 24);
			this.lblSeller.TabIndex = 10;
			this.lblSeller.Text = "Seller";
			// 
			// btnSellerDown
			// 
			this.btnSellerDown.ImageOptions.ImageIndex = 3;
			this.btnSellerDown.ImageOptions.ImageList = this.imageList1;
			this.btnSellerDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSellerDown.Location = new System.Drawing.Point(331, 107);
			this.btnSellerDown.Name = "btnSellerDown";
			this.btnSellerDown.Size = new System.Drawing.Size(29, 23);
			this.btnSellerDown.TabIndex = 9;
			this.btnSellerDown.Click += new System.EventHandler(this.btnSellerDown_Click);
			// 
			// btnSellerUp
			// 
			this.btnSellerUp.ImageOptions.ImageIndex = 2;
			this.btnSellerUp.ImageOptions.ImageList = this.imageList1;
			this.btnSellerUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnSellerUp.Location = new System.Drawing.Point(331, 78);
			this.btnSellerUp.Name = "btnSellerUp";
			this.btnSellerUp.Size = new System.Drawing.Size(29, 23);
			this.btnSellerUp.TabIndex = 8;
			this.btnSellerUp.Click += new System.EventHandler(this.btnSellerUp_Click);
			// 
			// btnDeleteSeller
			// 
			this.btnDeleteSeller.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnDeleteSeller.Appearance.Options.UseFont = true;
			this.btnDeleteSeller.Location = new System.Drawing.Point(313, 8);
			this.btnDeleteSeller.Name = "btnDeleteSeller";
			this.btnDeleteSeller.Size = new System.Drawing.Size(45, 23);
			toolTipItem2.Text = "Delete Seller";
			superToolTip2.Items.Add(toolTipItem2);
			this.btnDeleteSeller.SuperTip = superToolTip2;
			this.btnDeleteSeller.TabIndex = 7;
			this.btnDeleteSeller.Text = "Delete";
			this.btnDeleteSeller.Click += new System.EventHandler(this.btnDeleteSeller_Click);
			// 
			// btnEditSeller
			// 
			this.btnEditSeller.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnEditSeller.Appearance.Options.UseFont = true;
			this.btnEditSeller.Location = new System.Drawing.Point(262, 8);
			this.btnEditSeller.Name = "btnEditSeller";
			this.btnEditSeller.Size = new System.Drawing.Size(45, 23);
			toolTipItem3.Text = "Edit Seller Information";
			superToolTip3.Items.Add(toolTipItem3);
			this.btnEditSeller.SuperTip = superToolTip3;
			this.btnEditSeller.TabIndex = 6;
			this.btnEditSeller.Text = "Edit";
			this.btnEditSeller.Click += new System.EventHandler(this.btnEditSeller_Click);
			// 
			// btnAddSeller
			// 
			this.btnAddSeller.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnAddSeller.Appearance.Options.UseFont = true;
			this.btnAddSeller.Location = new System.Drawing.Point(211, 8);
			this.btnAddSeller.Name = "btnAddSeller";
			this.btnAddSeller.Size = new System.Drawing.Size(45, 23);
			toolTipItem4.Text = "Add Seller Information";
			superToolTip4.Items.Add(toolTipItem4);
			this.btnAddSeller.SuperTip = superToolTip4;
			this.btnAddSeller.TabIndex = 5;
			this.btnAddSeller.Text = "Add";
			this.btnAddSeller.Click += new System.EventHandler(this.btnAddSeller_Click);
			// 
			// gcSeller
			// 
			this.gcSeller.Location = new System.Drawing.Point(4, 37);
			this.gcSeller.MainView = this.gridViewSeller;
			this.gcSeller.MenuManager = this.barManager1;
			this.gcSeller.Name = "gcSeller";
			this.gcSeller.Size = new System.Drawing.Size(325, 140);
			this.gcSeller.TabIndex = 4;
			this.gcSeller.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSeller});
			this.gcSeller.DoubleClick += new System.EventHandler(this.gcSeller_DoubleClick);
			// 
			// gridViewSeller
			// 
			this.gridViewSeller.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SellerOrderId,
            this.SellerName});
			this.gridViewSeller.GridControl = this.gcSeller;
			this.gridViewSeller.Name = "gridViewSeller";
			this.gridViewSeller.OptionsBehavior.Editable = false;
			this.gridViewSeller.OptionsCustomization.AllowFilter = false;
			this.gridViewSeller.OptionsCustomization.AllowGroup = false;
			this.gridViewSeller.OptionsView.ShowGroupPanel = false;
			this.gridViewSeller.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.SellerOrderId, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// SellerOrderId
			// 
			this.SellerOrderId.Caption = "OrderId";
			this.SellerOrderId.FieldName = "OrderId";
			this.SellerOrderId.Name = "SellerOrderId";
			this.SellerOrderId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.SellerOrderId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			// 
			// SellerName
			// 
			this.SellerName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
			this.SellerName.AppearanceCell.Options.UseFont = true;
			this.SellerName.Caption = "Seller Name";
			this.SellerName.FieldName = "Name";
			this.SellerName.Name = "SellerName";
			this.SellerName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.SellerName.Visible = true;
			this.SellerName.VisibleIndex = 0;
			// 
			// gbBuyer
			// 
			this.gbBuyer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gbBuyer.AppearanceCaption.ForeColor = System.Drawing.Color.Blue;
			this.gbBuyer.AppearanceCaption.Options.UseFont = true;
			this.gbBuyer.AppearanceCaption.Options.UseForeColor = true;
			this.gbBuyer.AppearanceCaption.Options.UseTextOptions = true;
			this.gbBuyer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gbBuyer.Controls.Add(this.btnHelpBuyer);
			this.gbBuyer.Controls.Add(this.lblBuyer);
			this.gbBuyer.Controls.Add(this.btnBuyerDown);
			this.gbBuyer.Controls.Add(this.btnBuyerUp);
			this.gbBuyer.Controls.Add(this.btnDeleteBuyer);
			this.gbBuyer.Controls.Add(this.btnEditBuyer);
			this.gbBuyer.Controls.Add(this.btnAddBuyer);
			this.gbBuyer.Controls.Add(this.gcBuyer);
			this.gbBuyer.Location = new System.Drawing.Point(395, 194);
			this.gbBuyer.Name = "gbBuyer";
			this.gbBuyer.ShowCaption = false;
			this.gbBuyer.Size = new System.Drawing.Size(364, 184);
			this.gbBuyer.TabIndex = 2;
			this.gbBuyer.Text = "Buyer";
			// 
			// btnHelpBuyer
			// 
			this.btnHelpBuyer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelpBuyer.EditValue = ((object)(resources.GetObject("btnHelpBuyer.EditValue")));
			this.btnHelpBuyer.Location = new System.Drawing.Point(75, 10);
			this.btnHelpBuyer.Name = "btnHelpBuyer";
			this.btnHelpBuyer.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.btnHelpBuyer.Properties.Appearance.Options.UseBackColor = true;
			this.btnHelpBuyer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnHelpBuyer.Size = new System.Drawing.Size(22, 22);
			this.btnHelpBuyer.TabIndex = 18;
			this.btnHelpBuyer.ToolTip = "How to create Buyer";
			this.btnHelpBuyer.Click += new System.EventHandler(this.btnHelpBuyer_Click);
			// 
			// lblBuyer
			// 
			this.lblBuyer.Appearance.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblBuyer.Appearance.Options.UseFont = true;
			this.lblBuyer.Location = new System.Drawing.Point(12, 8);
			this.lblBuyer.Name = "lblBuyer";
			this.lblBuyer.Size = new System.Drawing.Size(54, 24);
			this.lblBuyer.TabIndex = 12;
			this.lblBuyer.Text = "Buyer";
			// 
			// btnBuyerDown
			// 
			this.btnBuyerDown.ImageOptions.ImageIndex = 3;
			this.btnBuyerDown.ImageOptions.ImageList = this.imageList1;
			this.btnBuyerDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnBuyerDown.Location = new System.Drawing.Point(331, 107);
			this.btnBuyerDown.Name = "btnBuyerDown";
			this.btnBuyerDown.Size = new System.Drawing.Size(29, 23);
			this.btnBuyerDown.TabIndex = 11;
			this.btnBuyerDown.Click += new System.EventHandler(this.btnBuyerDown_Click);
			// 
			// btnBuyerUp
			// 
			this.btnBuyerUp.ImageOptions.ImageIndex = 2;
			this.btnBuyerUp.ImageOptions.ImageList = this.imageList1;
			this.btnBuyerUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.btnBuyerUp.Location = new System.Drawing.Point(331, 78);
			this.btnBuyerUp.Name = "btnBuyerUp";
			this.btnBuyerUp.Size = new System.Drawing.Size(29, 23);
			this.btnBuyerUp.TabIndex = 10;
			this.btnBuyerUp.Click += new System.EventHandler(this.btnBuyerUp_Click);
			// 
			// btnDeleteBuyer
			// 
			this.btnDeleteBuyer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnDeleteBuyer.Appearance.Options.UseFont = true;
			this.btnDeleteBuyer.Location = new System.Drawing.Point(311, 8);
			this.btnDeleteBuyer.Name = "btnDeleteBuyer";
			this.btnDeleteBuyer.Size = new System.Drawing.Size(45, 23);
			toolTipItem5.Text = "Delete Buyer";
			superToolTip5.Items.Add(toolTipItem5);
			this.btnDeleteBuyer.SuperTip = superToolTip5;
			this.btnDeleteBuyer.TabIndex = 8;
			this.btnDeleteBuyer.Text = "Delete";
			this.btnDeleteBuyer.Click += new System.EventHandler(this.btnDeleteBuyer_Click);
			// 
			// btnEditBuyer
			// 
			this.btnEditBuyer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnEditBuyer.Appearance.Options.UseFont = true;
			this.btnEditBuyer.Location = new System.Drawing.Point(260, 8);
			this.btnEditBuyer.Name = "btnEditBuyer";
			this.btnEditBuyer.Size = new System.Drawing.Size(45, 23);
			toolTipItem6.Text = "Edit Buyer Information";
			superToolTip6.Items.Add(toolTipItem6);
			this.btnEditBuyer.SuperTip = superToolTip6;
			this.btnEditBuyer.TabIndex = 6;
			this.btnEditBuyer.Text = "Edit";
			this.btnEditBuyer.Click += new System.EventHandler(this.btnEditBuyer_Click);
			// 
			// btnAddBuyer
			// 
			this.btnAddBuyer.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnAddBuyer.Appearance.Options.UseFont = true;
			this.btnAddBuyer.Location = new System.Drawing.Point(209, 8);
			this.btnAddBuyer.Name = "btnAddBuyer";
			this.btnAddBuyer.Size = new System.Drawing.Size(45, 23);
			toolTipItem7.Text = "Add Buyer Information";
			superToolTip7.Items.Add(toolTipItem7);
			this.btnAddBuyer.SuperTip = superToolTip7;
			this.btnAddBuyer.TabIndex = 5;
			this.btnAddBuyer.Text = "Add";
			this.btnAddBuyer.Click += new System.EventHandler(this.btnAddBuyer_Click);
			// 
			// gcBuyer
			// 
			this.gcBuyer.Location = new System.Drawing.Point(4, 37);
			this.gcBuyer.MainView = this.gridViewBuyer;
			this.gcBuyer.MenuManager = this.barManager1;
			this.gcBuyer.Name = "gcBuyer";
			this.gcBuyer.Size = new System.Drawing.Size(325, 140);
			this.gcBuyer.TabIndex = 4;
			this.gcBuyer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBuyer});
			this.gcBuyer.DoubleClick += new System.EventHandler(this.gcBuyer_DoubleClick);
			// 
			// gridViewBuyer
			// 
			this.gridViewBuyer.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gridViewBuyer.Appearance.Row.Options.UseFont = true;
			this.gridViewBuyer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BuyerOrderId,
            this.BuyerName});
			this.gridViewBuyer.GridControl = this.gcBuyer;
			this.gridViewBuyer.Name = "gridViewBuyer";
			this.gridViewBuyer.OptionsBehavior.Editable = false;
			this.gridViewBuyer.OptionsCustomization.AllowFilter = false;
			this.gridViewBuyer.OptionsCustomization.AllowGroup = false;
			this.gridViewBuyer.OptionsView.ShowGroupPanel = false;
			this.gridViewBuyer.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.BuyerOrderId, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// BuyerOrderId
			// 
			this.BuyerOrderId.Caption = "Order";
			this.BuyerOrderId.FieldName = "OrderId";
			this.BuyerOrderId.Name = "BuyerOrderId";
			this.BuyerOrderId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.BuyerOrderId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			// 
			// BuyerName
			// 
			this.BuyerName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
			this.BuyerName.AppearanceCell.Options.UseFont = true;
			this.BuyerName.Caption = "Buyer Name";
			this.BuyerName.FieldName = "Name";
			this.BuyerName.Name = "BuyerName";
			this.BuyerName.OptionsColumn.AllowEdit = false;
			this.BuyerName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.BuyerName.Visible = true;
			this.BuyerName.VisibleIndex = 0;
			// 
			// gbProperty
			// 
			this.gbProperty.Appearance.BackColor = System.Drawing.Color.White;
			this.gbProperty.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gbProperty.Appearance.Options.UseBackColor = true;
			this.gbProperty.Appearance.Options.UseFont = true;
			this.gbProperty.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gbProperty.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.gbProperty.AppearanceCaption.Options.UseFont = true;
			this.gbProperty.AppearanceCaption.Options.UseForeColor = true;
			this.gbProperty.AppearanceCaption.Options.UseTextOptions = true;
			this.gbProperty.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gbProperty.Controls.Add(this.btnHelpProperty);
			this.gbProperty.Controls.Add(this.lblProperty);
			this.gbProperty.Controls.Add(this.gcProperty);
			this.gbProperty.Controls.Add(this.btnDeleteProperty);
			this.gbProperty.Controls.Add(this.btnEditProperty);
			this.gbProperty.Controls.Add(this.btnAddProperty);
			this.gbProperty.Location = new System.Drawing.Point(191, 14);
			this.gbProperty.Name = "gbProperty";
			this.gbProperty.ShowCaption = false;
			this.gbProperty.Size = new System.Drawing.Size(384, 172);
			this.gbProperty.TabIndex = 1;
			this.gbProperty.Text = "Property";
			// 
			// btnHelpProperty
			// 
			this.btnHelpProperty.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnHelpProperty.EditValue = ((object)(resources.GetObject("btnHelpProperty.EditValue")));
			this.btnHelpProperty.Location = new System.Drawing.Point(95, 8);
			this.btnHelpProperty.Name = "btnHelpProperty";
			this.btnHelpProperty.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
			this.btnHelpProperty.Properties.Appearance.Options.UseBackColor = true;
			this.btnHelpProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnHelpProperty.Size = new System.Drawing.Size(22, 22);
			this.btnHelpProperty.TabIndex = 17;
			this.btnHelpProperty.ToolTip = "How to create Property";
			this.btnHelpProperty.Click += new System.EventHandler(this.btnHelpProperty_Click);
			// 
			// lblProperty
			// 
			this.lblProperty.Appearance.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold);
			this.lblProperty.Appearance.Options.UseFont = true;
			this.lblProperty.Location = new System.Drawing.Point(10, 7);
			this.lblProperty.Name = "lblProperty";
			this.lblProperty.Size = new System.Drawing.Size(79, 24);
			this.lblProperty.TabIndex = 4;
			this.lblProperty.Text = "Property";
			// 
			// gcProperty
			// 
			this.gcProperty.Location = new System.Drawing.Point(6, 37);
			this.gcProperty.MainView = this.gridViewProperty;
			this.gcProperty.MenuManager = this.barManager1;
			this.gcProperty.Name = "gcProperty";
			this.gcProperty.Size = new System.Drawing.Size(370, 121);
			this.gcProperty.TabIndex = 3;
			this.gcProperty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProperty});
			this.gcProperty.DoubleClick += new System.EventHandler(this.gcProperty_DoubleClick);
			// 
			// gridViewProperty
			// 
			this.gridViewProperty.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
			this.gridViewProperty.Appearance.Row.Options.UseFont = true;
			this.gridViewProperty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gCTitle,
            this.gCLotNo,
            this.gCCompanyName});
			this.gridViewProperty.GridControl = this.gcProperty;
			this.gridViewProperty.Name = "gridViewProperty";
			this.gridViewProperty.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewProperty.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewProperty.OptionsBehavior.Editable = false;
			this.gridViewProperty.OptionsCustomization.AllowFilter = false;
			this.gridViewProperty.OptionsCustomization.AllowGroup = false;
			this.gridViewProperty.OptionsView.ShowGroupPanel = false;
			// 
			// gCTitle
			// 
			this.gCTitle.Caption = "Title";
			this.gCTitle.FieldName = "Title";
			this.gCTitle.Name = "gCTitle";
			// 
			// gCLotNo
			// 
			this.gCLotNo.Caption = "Lot No";
			this.gCLotNo.FieldName = "LotNo";
			this.gCLotNo.Name = "gCLotNo";
			// 
			// gCCompanyName
			// 
			this.gCCompanyName.Caption = "Company Name";
			this.gCCompanyName.FieldName = "RealPropertyCompName";
			this.gCCompanyName.Name = "gCCompanyName";
			// 
			// btnDeleteProperty
			// 
			this.btnDeleteProperty.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnDeleteProperty.Appearance.Options.UseFont = true;
			this.btnDeleteProperty.Location = new System.Drawing.Point(330, 8);
			this.btnDeleteProperty.Name = "btnDeleteProperty";
			this.btnDeleteProperty.Size = new System.Drawing.Size(45, 23);
			toolTipItem8.Text = "Delete Property/Share";
			superToolTip8.Items.Add(toolTipItem8);
			this.btnDeleteProperty.SuperTip = superToolTip8;
			this.btnDeleteProperty.TabIndex = 2;
			this.btnDeleteProperty.Text = "Delete";
			this.btnDeleteProperty.Click += new System.EventHandler(this.btnDeleteProperty_Click);
			// 
			// btnEditProperty
			// 
			this.btnEditProperty.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnEditProperty.Appearance.Options.UseFont = true;
			this.btnEditProperty.Location = new System.Drawing.Point(279, 8);
			this.btnEditProperty.Name = "btnEditProperty";
			this.btnEditProperty.Size = new System.Drawing.Size(45, 23);
			toolTipItem9.Text = "Edit Property/Share";
			superToolTip9.Items.Add(toolTipItem9);
			this.btnEditProperty.SuperTip = superToolTip9;
			this.btnEditProperty.TabIndex = 1;
			this.btnEditProperty.Text = "Edit";
			this.btnEditProperty.Click += new System.EventHandler(this.btnEditProperty_Click);
			// 
			// btnAddProperty
			// 
			this.btnAddProperty.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnAddProperty.Appearance.Options.UseFont = true;
			this.btnAddProperty.Location = new System.Drawing.Point(228, 8);
			this.btnAddProperty.Name = "btnAddProperty";
			this.btnAddProperty.Size = new System.Drawing.Size(45, 23);
			toolTipItem10.Text = "Add New Property/Share";
			superToolTip10.Items.Add(toolTipItem10);
			this.btnAddProperty.SuperTip = superToolTip10;
			this.btnAddProperty.TabIndex = 0;
			this.btnAddProperty.Text = "Add";
			this.btnAddProperty.Click += new System.EventHandler(this.btnAddProperty_Click);
			// 
			// panelMain
			// 
			this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelMain.AutoSize = true;
			this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelMain.Controls.Add(this.pictureEdit1);
			this.panelMain.Location = new System.Drawing.Point(775, 52);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(747, 430);
			this.panelMain.TabIndex = 7;
			this.panelMain.Visible = false;
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
			this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit1.MenuManager = this.barManager1;
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.AllowFocused = false;
			this.pictureEdit1.Size = new System.Drawing.Size(747, 430);
			this.pictureEdit1.TabIndex = 0;
			// 
			// chkIsCompleted
			// 
			this.chkIsCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIsCompleted.Location = new System.Drawing.Point(680, 26);
			this.chkIsCompleted.MenuManager = this.barManager1;
			this.chkIsCompleted.Name = "chkIsCompleted";
			this.chkIsCompleted.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.chkIsCompleted.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.chkIsCompleted.Properties.Appearance.Options.UseBackColor = true;
			this.chkIsCompleted.Properties.Appearance.Options.UseFont = true;
			this.chkIsCompleted.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.chkIsCompleted.Properties.Caption = "Completed";
			this.chkIsCompleted.Size = new System.Drawing.Size(89, 23);
			this.chkIsCompleted.TabIndex = 7;
			this.chkIsCompleted.TabStop = false;
			this.chkIsCompleted.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkIsCompleted_EditValueChanging);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// frmMain
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(792, 536);
			this.Controls.Add(this.chkIsCompleted);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMain.IconOptions.Icon")));
			this.IsMdiContainer = true;
			this.Name = "frmMain";
			this.Text = "Superior RPGT";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Resize += new System.EventHandler(this.frmMain_Resize);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnHelpReport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbSeller)).EndInit();
			this.gbSeller.ResumeLayout(false);
			this.gbSeller.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelpSeller.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSeller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSeller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBuyer)).EndInit();
			this.gbBuyer.ResumeLayout(false);
			this.gbBuyer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelpBuyer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcBuyer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewBuyer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbProperty)).EndInit();
			this.gbProperty.ResumeLayout(false);
			this.gbProperty.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnHelpProperty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcProperty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewProperty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
			this.panelMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsCompleted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
