using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RPGT
{
    public partial class frmSeller : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Nominee group starts disabled and tax exemption group hidden until their checkboxes
        /// change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeller));
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.gbTaxExemptionInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtTaxExemptionWord = new DevExpress.XtraEditors.TextEdit();
            this.labelTaxExemptionWord = new DevExpress.XtraEditors.LabelControl();
            this.rBtnTaxExemptionId = new DevExpress.XtraEditors.RadioGroup();
            this.txtGSTRegisterNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkClaimInputTax = new DevExpress.XtraEditors.CheckEdit();
            this.lblTaxExemptionDesc = new DevExpress.XtraEditors.LabelControl();
            this.pBtnCopyTaxPersonal = new DevExpress.XtraEditors.PictureEdit();
            this.txtPDisposalDesc = new DevExpress.XtraEditors.TextEdit();
            this.cbPDisposalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbPOwnershipType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPOwnershipDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblTaxRelief = new DevExpress.XtraEditors.LabelControl();
            this.lblUnabsorbLosses = new DevExpress.XtraEditors.LabelControl();
            this.txtTaxRelief = new DevExpress.XtraEditors.CalcEdit();
            this.txtUnabsorbLosses = new DevExpress.XtraEditors.CalcEdit();
            this.pBtnCopyPersonal = new DevExpress.XtraEditors.PictureEdit();
            this.chkIsTaxExemption = new DevExpress.XtraEditors.CheckEdit();
            this.txtReferenceNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtPortionOfDisposal = new DevExpress.XtraEditors.CalcEdit();
            this.lblPortionOfDisposal = new DevExpress.XtraEditors.LabelControl();
            this.txtPortionOfOwnership = new DevExpress.XtraEditors.CalcEdit();
            this.lblPortionOfOwnership = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.dtAcquiredDate = new DevExpress.XtraEditors.DateEdit();
            this.txtRelationshipDesc = new DevExpress.XtraEditors.TextEdit();
            this.cbRelationshipId = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbCorState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCorTown = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCorAddress = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCorPostCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsPermanentResident = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsMalaysiaCitizen = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelNo1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelNo0 = new DevExpress.XtraEditors.TextEdit();
            this.dtDateOfBirth = new DevExpress.XtraEditors.DateEdit();
            this.lblDateOfBirth = new DevExpress.XtraEditors.LabelControl();
            this.txtOldICNo = new DevExpress.XtraEditors.TextEdit();
            this.lblOldICNo = new DevExpress.XtraEditors.LabelControl();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbUseCardId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbTaxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTaxRefNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chkHaveNominee = new DevExpress.XtraEditors.CheckEdit();
            this.gbNominee = new DevExpress.XtraEditors.GroupControl();
            this.chkNorIsMalaysiaCitizen = new DevExpress.XtraEditors.CheckEdit();
            this.chkNorIsPermanentResident = new DevExpress.XtraEditors.CheckEdit();
            this.txtNorEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.pBtnCopyNominee = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbNorCorState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNorCorTown = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtNorCorAddress = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtNorCorPostCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtNorTelNo1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtNorTelNo0 = new DevExpress.XtraEditors.TextEdit();
            this.dtNorDateOfBirth = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtNorOldICNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtNorCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.cbNorUseCardId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbNorTaxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNorTaxRefNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtNomineeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTaxExemptionInfo)).BeginInit();
            this.gbTaxExemptionInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxExemptionWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnTaxExemptionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTRegisterNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClaimInputTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnCopyTaxPersonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPDisposalDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPDisposalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPOwnershipType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOwnershipDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRelief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnabsorbLosses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnCopyPersonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortionOfDisposal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortionOfOwnership.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcquiredDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcquiredDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelationshipDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRelationshipId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCorState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPermanentResident.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMalaysiaCitizen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldICNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseCardId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaveNominee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbNominee)).BeginInit();
            this.gbNominee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNorIsMalaysiaCitizen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNorIsPermanentResident.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnCopyNominee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNorCorState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCorTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCorAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCorPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorTelNo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorTelNo0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNorDateOfBirth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNorDateOfBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorOldICNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNorUseCardId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNorTaxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorTaxRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomineeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(9, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(31, 14);
            this.lblName.TabIndex = 15;
            this.lblName.Text = "Name";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(727, 471);
            this.xtraTabControl1.TabIndex = 16;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtEmail);
            this.xtraTabPage1.Controls.Add(this.labelControl25);
            this.xtraTabPage1.Controls.Add(this.gbTaxExemptionInfo);
            this.xtraTabPage1.Controls.Add(this.txtGSTRegisterNo);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.chkClaimInputTax);
            this.xtraTabPage1.Controls.Add(this.lblTaxExemptionDesc);
            this.xtraTabPage1.Controls.Add(this.pBtnCopyTaxPersonal);
            this.xtraTabPage1.Controls.Add(this.txtPDisposalDesc);
            this.xtraTabPage1.Controls.Add(this.cbPDisposalType);
            this.xtraTabPage1.Controls.Add(this.cbPOwnershipType);
            this.xtraTabPage1.Controls.Add(this.txtPOwnershipDesc);
            this.xtraTabPage1.Controls.Add(this.lblTaxRelief);
            this.xtraTabPage1.Controls.Add(this.lblUnabsorbLosses);
            this.xtraTabPage1.Controls.Add(this.txtTaxRelief);
            this.xtraTabPage1.Controls.Add(this.txtUnabsorbLosses);
            this.xtraTabPage1.Controls.Add(this.pBtnCopyPersonal);
            this.xtraTabPage1.Controls.Add(this.chkIsTaxExemption);
            this.xtraTabPage1.Controls.Add(this.txtReferenceNo);
            this.xtraTabPage1.Controls.Add(this.labelControl27);
            this.xtraTabPage1.Controls.Add(this.txtPortionOfDisposal);
            this.xtraTabPage1.Controls.Add(this.lblPortionOfDisposal);
            this.xtraTabPage1.Controls.Add(this.txtPortionOfOwnership);
            this.xtraTabPage1.Controls.Add(this.lblPortionOfOwnership);
            this.xtraTabPage1.Controls.Add(this.labelControl24);
            this.xtraTabPage1.Controls.Add(this.dtAcquiredDate);
            this.xtraTabPage1.Controls.Add(this.txtRelationshipDesc);
            this.xtraTabPage1.Controls.Add(this.cbRelationshipId);
            this.xtraTabPage1.Controls.Add(this.labelControl23);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.cbCorState);
            this.xtraTabPage1.Controls.Add(this.txtCorTown);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.txtCorAddress);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.txtCorPostCode);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.chkIsPermanentResident);
            this.xtraTabPage1.Controls.Add(this.chkIsMalaysiaCitizen);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.txtTelNo1);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.txtTelNo0);
            this.xtraTabPage1.Controls.Add(this.dtDateOfBirth);
            this.xtraTabPage1.Controls.Add(this.lblDateOfBirth);
            this.xtraTabPage1.Controls.Add(this.txtOldICNo);
            this.xtraTabPage1.Controls.Add(this.lblOldICNo);
            this.xtraTabPage1.Controls.Add(this.txtCardNo);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.cbUseCardId);
            this.xtraTabPage1.Controls.Add(this.cbTaxType);
            this.xtraTabPage1.Controls.Add(this.txtTaxRefNo);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.txtName);
            this.xtraTabPage1.Controls.Add(this.lblName);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(720, 441);
            this.xtraTabPage1.Text = "Seller Info";
            // 
            // txtEmail
            // 
            this.txtEmail.EditValue = "";
            this.txtEmail.Location = new System.Drawing.Point(382, 265);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Properties.MaxLength = 150;
            this.txtEmail.Size = new System.Drawing.Size(318, 21);
            this.txtEmail.TabIndex = 71;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(349, 268);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(27, 14);
            this.labelControl25.TabIndex = 70;
            this.labelControl25.Text = "Email";
            // 
            // gbTaxExemptionInfo
            // 
            this.gbTaxExemptionInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gbTaxExemptionInfo.AppearanceCaption.Options.UseFont = true;
            this.gbTaxExemptionInfo.AppearanceCaption.Options.UseTextOptions = true;
            this.gbTaxExemptionInfo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbTaxExemptionInfo.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gbTaxExemptionInfo.Controls.Add(this.txtTaxExemptionWord);
            this.gbTaxExemptionInfo.Controls.Add(this.labelTaxExemptionWord);
            this.gbTaxExemptionInfo.Controls.Add(this.rBtnTaxExemptionId);
            this.gbTaxExemptionInfo.Location = new System.Drawing.Point(334, 319);
            this.gbTaxExemptionInfo.Name = "gbTaxExemptionInfo";
            this.gbTaxExemptionInfo.Size = new System.Drawing.Size(379, 119);
            this.gbTaxExemptionInfo.TabIndex = 69;
            this.gbTaxExemptionInfo.Text = "Tax Exemption Info";
            this.gbTaxExemptionInfo.Visible = false;
            // 
            // txtTaxExemptionWord
            // 
            this.txtTaxExemptionWord.EnterMoveNextControl = true;
            this.txtTaxExemptionWord.Location = new System.Drawing.Point(71, 85);
            this.txtTaxExemptionWord.Name = "txtTaxExemptionWord";
            this.txtTaxExemptionWord.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTaxExemptionWord.Properties.Appearance.Options.UseFont = true;
            this.txtTaxExemptionWord.Properties.MaxLength = 255;
            this.txtTaxExemptionWord.Size = new System.Drawing.Size(295, 21);
            this.txtTaxExemptionWord.TabIndex = 69;
            this.txtTaxExemptionWord.Visible = false;
            // 
            // labelTaxExemptionWord
            // 
            this.labelTaxExemptionWord.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelTaxExemptionWord.Appearance.Options.UseFont = true;
            this.labelTaxExemptionWord.Location = new System.Drawing.Point(5, 88);
            this.labelTaxExemptionWord.Name = "labelTaxExemptionWord";
            this.labelTaxExemptionWord.Size = new System.Drawing.Size(60, 14);
            this.labelTaxExemptionWord.TabIndex = 3;
            this.labelTaxExemptionWord.Text = "Description";
            this.labelTaxExemptionWord.Visible = false;
            // 
            // rBtnTaxExemptionId
            // 
            this.rBtnTaxExemptionId.Dock = System.Windows.Forms.DockStyle.Top;
            this.rBtnTaxExemptionId.EditValue = 2;
            this.rBtnTaxExemptionId.Location = new System.Drawing.Point(2, 23);
            this.rBtnTaxExemptionId.Name = "rBtnTaxExemptionId";
            this.rBtnTaxExemptionId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rBtnTaxExemptionId.Properties.Appearance.Options.UseFont = true;
            this.rBtnTaxExemptionId.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Under Paragraph 9 Schedule 3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Under Paragraph 17 Schedule 2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Exemption Order"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Under P.U. (A) 218")});
            this.rBtnTaxExemptionId.Size = new System.Drawing.Size(375, 51);
            this.rBtnTaxExemptionId.TabIndex = 68;
            this.rBtnTaxExemptionId.SelectedIndexChanged += new System.EventHandler(this.rBtnTaxExemptionId_SelectedIndexChanged);
            // 
            // txtGSTRegisterNo
            // 
            this.txtGSTRegisterNo.EditValue = "";
            this.txtGSTRegisterNo.Location = new System.Drawing.Point(289, 123);
            this.txtGSTRegisterNo.Name = "txtGSTRegisterNo";
            this.txtGSTRegisterNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGSTRegisterNo.Properties.Appearance.Options.UseFont = true;
            this.txtGSTRegisterNo.Properties.MaxLength = 20;
            this.txtGSTRegisterNo.Size = new System.Drawing.Size(177, 21);
            this.txtGSTRegisterNo.TabIndex = 67;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(193, 128);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(90, 14);
            this.labelControl11.TabIndex = 66;
            this.labelControl11.Text = "GST Register No";
            // 
            // chkClaimInputTax
            // 
            this.chkClaimInputTax.Location = new System.Drawing.Point(8, 125);
            this.chkClaimInputTax.Name = "chkClaimInputTax";
            this.chkClaimInputTax.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkClaimInputTax.Properties.Appearance.Options.UseFont = true;
            this.chkClaimInputTax.Properties.Caption = "Claim Input Tax";
            this.chkClaimInputTax.Size = new System.Drawing.Size(126, 19);
            this.chkClaimInputTax.TabIndex = 65;
            // 
            // lblTaxExemptionDesc
            // 
            this.lblTaxExemptionDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTaxExemptionDesc.Appearance.Options.UseFont = true;
            this.lblTaxExemptionDesc.Location = new System.Drawing.Point(245, 350);
            this.lblTaxExemptionDesc.Name = "lblTaxExemptionDesc";
            this.lblTaxExemptionDesc.Size = new System.Drawing.Size(62, 14);
            this.lblTaxExemptionDesc.TabIndex = 53;
            this.lblTaxExemptionDesc.Text = "(REIT/PTF)";
            this.lblTaxExemptionDesc.ToolTip = "Tarikh Syer Diperoleh";
            // 
            // pBtnCopyTaxPersonal
            // 
            this.pBtnCopyTaxPersonal.EditValue = ((object)(resources.GetObject("pBtnCopyTaxPersonal.EditValue")));
            this.pBtnCopyTaxPersonal.Location = new System.Drawing.Point(59, 15);
            this.pBtnCopyTaxPersonal.Name = "pBtnCopyTaxPersonal";
            this.pBtnCopyTaxPersonal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pBtnCopyTaxPersonal.Size = new System.Drawing.Size(21, 21);
            this.pBtnCopyTaxPersonal.TabIndex = 64;
            this.pBtnCopyTaxPersonal.ToolTip = "Copy Existing Information from Superior TaxComp";
            this.pBtnCopyTaxPersonal.Click += new System.EventHandler(this.pBtnCopyTaxPersonal_Click);
            // 
            // txtPDisposalDesc
            // 
            this.txtPDisposalDesc.EditValue = "";
            this.txtPDisposalDesc.Location = new System.Drawing.Point(487, 237);
            this.txtPDisposalDesc.Name = "txtPDisposalDesc";
            this.txtPDisposalDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPDisposalDesc.Properties.Appearance.Options.UseFont = true;
            this.txtPDisposalDesc.Properties.MaxLength = 100;
            this.txtPDisposalDesc.Size = new System.Drawing.Size(213, 21);
            this.txtPDisposalDesc.TabIndex = 28;
            // 
            // cbPDisposalType
            // 
            this.cbPDisposalType.EnterMoveNextControl = true;
            this.cbPDisposalType.Location = new System.Drawing.Point(614, 209);
            this.cbPDisposalType.Name = "cbPDisposalType";
            this.cbPDisposalType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPDisposalType.Properties.Appearance.Options.UseFont = true;
            this.cbPDisposalType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPDisposalType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbPDisposalType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPDisposalType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbPDisposalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPDisposalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPDisposalType.Size = new System.Drawing.Size(86, 21);
            this.cbPDisposalType.TabIndex = 27;
            this.cbPDisposalType.EditValueChanged += new System.EventHandler(this.cbPDisposalType_EditValueChanged);
            // 
            // cbPOwnershipType
            // 
            this.cbPOwnershipType.EnterMoveNextControl = true;
            this.cbPOwnershipType.Location = new System.Drawing.Point(614, 131);
            this.cbPOwnershipType.Name = "cbPOwnershipType";
            this.cbPOwnershipType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPOwnershipType.Properties.Appearance.Options.UseFont = true;
            this.cbPOwnershipType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPOwnershipType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbPOwnershipType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPOwnershipType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbPOwnershipType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPOwnershipType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPOwnershipType.Size = new System.Drawing.Size(86, 21);
            this.cbPOwnershipType.TabIndex = 24;
            this.cbPOwnershipType.EditValueChanged += new System.EventHandler(this.cbPOwnershipType_EditValueChanged);
            // 
            // txtPOwnershipDesc
            // 
            this.txtPOwnershipDesc.EditValue = "";
            this.txtPOwnershipDesc.Location = new System.Drawing.Point(487, 159);
            this.txtPOwnershipDesc.Name = "txtPOwnershipDesc";
            this.txtPOwnershipDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPOwnershipDesc.Properties.Appearance.Options.UseFont = true;
            this.txtPOwnershipDesc.Properties.MaxLength = 100;
            this.txtPOwnershipDesc.Size = new System.Drawing.Size(213, 21);
            this.txtPOwnershipDesc.TabIndex = 25;
            // 
            // lblTaxRelief
            // 
            this.lblTaxRelief.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTaxRelief.Appearance.Options.UseFont = true;
            this.lblTaxRelief.Location = new System.Drawing.Point(5, 355);
            this.lblTaxRelief.Name = "lblTaxRelief";
            this.lblTaxRelief.Size = new System.Drawing.Size(53, 14);
            this.lblTaxRelief.TabIndex = 63;
            this.lblTaxRelief.Text = "Tax Relief";
            // 
            // lblUnabsorbLosses
            // 
            this.lblUnabsorbLosses.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUnabsorbLosses.Appearance.Options.UseFont = true;
            this.lblUnabsorbLosses.Location = new System.Drawing.Point(5, 328);
            this.lblUnabsorbLosses.Name = "lblUnabsorbLosses";
            this.lblUnabsorbLosses.Size = new System.Drawing.Size(90, 14);
            this.lblUnabsorbLosses.TabIndex = 62;
            this.lblUnabsorbLosses.Text = "Unabsorb Losses";
            // 
            // txtTaxRelief
            // 
            this.txtTaxRelief.EnterMoveNextControl = true;
            this.txtTaxRelief.Location = new System.Drawing.Point(98, 352);
            this.txtTaxRelief.Name = "txtTaxRelief";
            this.txtTaxRelief.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTaxRelief.Properties.Appearance.Options.UseFont = true;
            this.txtTaxRelief.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTaxRelief.Properties.Mask.EditMask = "n2";
            this.txtTaxRelief.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTaxRelief.Properties.ShowCloseButton = true;
            this.txtTaxRelief.Size = new System.Drawing.Size(121, 21);
            this.txtTaxRelief.TabIndex = 20;
            // 
            // txtUnabsorbLosses
            // 
            this.txtUnabsorbLosses.EnterMoveNextControl = true;
            this.txtUnabsorbLosses.Location = new System.Drawing.Point(98, 325);
            this.txtUnabsorbLosses.Name = "txtUnabsorbLosses";
            this.txtUnabsorbLosses.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtUnabsorbLosses.Properties.Appearance.Options.UseFont = true;
            this.txtUnabsorbLosses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUnabsorbLosses.Properties.Mask.EditMask = "n0";
            this.txtUnabsorbLosses.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtUnabsorbLosses.Properties.ShowCloseButton = true;
            this.txtUnabsorbLosses.Size = new System.Drawing.Size(121, 21);
            this.txtUnabsorbLosses.TabIndex = 19;
            // 
            // pBtnCopyPersonal
            // 
            this.pBtnCopyPersonal.EditValue = ((object)(resources.GetObject("pBtnCopyPersonal.EditValue")));
            this.pBtnCopyPersonal.Location = new System.Drawing.Point(81, 15);
            this.pBtnCopyPersonal.Name = "pBtnCopyPersonal";
            this.pBtnCopyPersonal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pBtnCopyPersonal.Size = new System.Drawing.Size(19, 21);
            this.pBtnCopyPersonal.TabIndex = 59;
            this.pBtnCopyPersonal.ToolTip = "Copy Existing Information";
            this.pBtnCopyPersonal.Click += new System.EventHandler(this.pBtnCopyPersonal_Click);
            // 
            // chkIsTaxExemption
            // 
            this.chkIsTaxExemption.Location = new System.Drawing.Point(222, 325);
            this.chkIsTaxExemption.Name = "chkIsTaxExemption";
            this.chkIsTaxExemption.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsTaxExemption.Properties.Appearance.Options.UseFont = true;
            this.chkIsTaxExemption.Properties.Caption = "Tax Exemption";
            this.chkIsTaxExemption.Size = new System.Drawing.Size(108, 19);
            this.chkIsTaxExemption.TabIndex = 21;
            this.chkIsTaxExemption.CheckedChanged += new System.EventHandler(this.chkIsTaxExemption_CheckedChanged);
            // 
            // txtReferenceNo
            // 
            this.txtReferenceNo.EditValue = "";
            this.txtReferenceNo.EnterMoveNextControl = true;
            this.txtReferenceNo.Location = new System.Drawing.Point(579, 15);
            this.txtReferenceNo.Name = "txtReferenceNo";
            this.txtReferenceNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReferenceNo.Properties.Appearance.Options.UseFont = true;
            this.txtReferenceNo.Properties.MaxLength = 30;
            this.txtReferenceNo.Size = new System.Drawing.Size(121, 21);
            this.txtReferenceNo.TabIndex = 1;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new System.Drawing.Point(487, 18);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(75, 14);
            this.labelControl27.TabIndex = 57;
            this.labelControl27.Text = "Reference No";
            // 
            // txtPortionOfDisposal
            // 
            this.txtPortionOfDisposal.EnterMoveNextControl = true;
            this.txtPortionOfDisposal.Location = new System.Drawing.Point(487, 210);
            this.txtPortionOfDisposal.Name = "txtPortionOfDisposal";
            this.txtPortionOfDisposal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPortionOfDisposal.Properties.Appearance.Options.UseFont = true;
            this.txtPortionOfDisposal.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPortionOfDisposal.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtPortionOfDisposal.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPortionOfDisposal.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPortionOfDisposal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPortionOfDisposal.Properties.Mask.EditMask = "n4";
            this.txtPortionOfDisposal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPortionOfDisposal.Properties.ShowCloseButton = true;
            this.txtPortionOfDisposal.Size = new System.Drawing.Size(121, 21);
            this.txtPortionOfDisposal.TabIndex = 26;
            this.txtPortionOfDisposal.ToolTip = "Bilangan Syer Yang Diterbitkan";
            // 
            // lblPortionOfDisposal
            // 
            this.lblPortionOfDisposal.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPortionOfDisposal.Appearance.Options.UseFont = true;
            this.lblPortionOfDisposal.Location = new System.Drawing.Point(487, 190);
            this.lblPortionOfDisposal.Name = "lblPortionOfDisposal";
            this.lblPortionOfDisposal.Size = new System.Drawing.Size(100, 14);
            this.lblPortionOfDisposal.TabIndex = 55;
            this.lblPortionOfDisposal.Text = "Portion of Disposal";
            // 
            // txtPortionOfOwnership
            // 
            this.txtPortionOfOwnership.EnterMoveNextControl = true;
            this.txtPortionOfOwnership.Location = new System.Drawing.Point(487, 132);
            this.txtPortionOfOwnership.Name = "txtPortionOfOwnership";
            this.txtPortionOfOwnership.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPortionOfOwnership.Properties.Appearance.Options.UseFont = true;
            this.txtPortionOfOwnership.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPortionOfOwnership.Properties.AppearanceDropDown.Options.UseFont = true;
            this.txtPortionOfOwnership.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPortionOfOwnership.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPortionOfOwnership.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPortionOfOwnership.Properties.Mask.EditMask = "n4";
            this.txtPortionOfOwnership.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPortionOfOwnership.Properties.ShowCloseButton = true;
            this.txtPortionOfOwnership.Size = new System.Drawing.Size(121, 21);
            this.txtPortionOfOwnership.TabIndex = 23;
            this.txtPortionOfOwnership.ToolTip = "Bilangan Syer Yang Diterbitkan";
            // 
            // lblPortionOfOwnership
            // 
            this.lblPortionOfOwnership.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPortionOfOwnership.Appearance.Options.UseFont = true;
            this.lblPortionOfOwnership.Location = new System.Drawing.Point(487, 112);
            this.lblPortionOfOwnership.Name = "lblPortionOfOwnership";
            this.lblPortionOfOwnership.Size = new System.Drawing.Size(116, 14);
            this.lblPortionOfOwnership.TabIndex = 53;
            this.lblPortionOfOwnership.Text = "Portion of Ownership";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(12, 404);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(78, 14);
            this.labelControl24.TabIndex = 52;
            this.labelControl24.Text = "Acquired Date";
            this.labelControl24.ToolTip = "Tarikh Syer Diperoleh";
            // 
            // dtAcquiredDate
            // 
            this.dtAcquiredDate.EditValue = null;
            this.dtAcquiredDate.EnterMoveNextControl = true;
            this.dtAcquiredDate.Location = new System.Drawing.Point(98, 400);
            this.dtAcquiredDate.Name = "dtAcquiredDate";
            this.dtAcquiredDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtAcquiredDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtAcquiredDate.Properties.Appearance.Options.UseFont = true;
            this.dtAcquiredDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAcquiredDate.Properties.Mask.BeepOnError = true;
            this.dtAcquiredDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtAcquiredDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtAcquiredDate.Size = new System.Drawing.Size(121, 21);
            this.dtAcquiredDate.TabIndex = 22;
            this.dtAcquiredDate.ToolTip = "Tarikh Syer Diperoleh";
            // 
            // txtRelationshipDesc
            // 
            this.txtRelationshipDesc.EnterMoveNextControl = true;
            this.txtRelationshipDesc.Location = new System.Drawing.Point(349, 292);
            this.txtRelationshipDesc.Name = "txtRelationshipDesc";
            this.txtRelationshipDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRelationshipDesc.Properties.Appearance.Options.UseFont = true;
            this.txtRelationshipDesc.Properties.MaxLength = 50;
            this.txtRelationshipDesc.Size = new System.Drawing.Size(351, 21);
            this.txtRelationshipDesc.TabIndex = 18;
            // 
            // cbRelationshipId
            // 
            this.cbRelationshipId.EnterMoveNextControl = true;
            this.cbRelationshipId.Location = new System.Drawing.Point(102, 292);
            this.cbRelationshipId.Name = "cbRelationshipId";
            this.cbRelationshipId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbRelationshipId.Properties.Appearance.Options.UseFont = true;
            this.cbRelationshipId.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbRelationshipId.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbRelationshipId.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbRelationshipId.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbRelationshipId.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbRelationshipId.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbRelationshipId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRelationshipId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RelationshipId", "No", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RelationshipName", 100, "Description")});
            this.cbRelationshipId.Properties.DropDownRows = 8;
            this.cbRelationshipId.Properties.NullText = "";
            this.cbRelationshipId.Properties.ShowFooter = false;
            this.cbRelationshipId.Properties.ShowHeader = false;
            this.cbRelationshipId.Size = new System.Drawing.Size(241, 21);
            this.cbRelationshipId.TabIndex = 17;
            this.cbRelationshipId.EditValueChanged += new System.EventHandler(this.cbRelationshipId_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(9, 295);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(64, 14);
            this.labelControl23.TabIndex = 48;
            this.labelControl23.Text = "Relationship";
            this.labelControl23.ToolTip = "Hubungan Antara Pemeroleh Dengan Pelupus";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(66, 268);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 14);
            this.labelControl6.TabIndex = 45;
            this.labelControl6.Text = "State";
            // 
            // cbCorState
            // 
            this.cbCorState.Location = new System.Drawing.Point(102, 265);
            this.cbCorState.Name = "cbCorState";
            this.cbCorState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbCorState.Properties.Appearance.Options.UseFont = true;
            this.cbCorState.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbCorState.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbCorState.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbCorState.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbCorState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCorState.Properties.MaxLength = 50;
            this.cbCorState.Properties.Sorted = true;
            this.cbCorState.Size = new System.Drawing.Size(241, 21);
            this.cbCorState.TabIndex = 16;
            // 
            // txtCorTown
            // 
            this.txtCorTown.Location = new System.Drawing.Point(259, 237);
            this.txtCorTown.Name = "txtCorTown";
            this.txtCorTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCorTown.Properties.Appearance.Options.UseFont = true;
            this.txtCorTown.Properties.MaxLength = 50;
            this.txtCorTown.Size = new System.Drawing.Size(207, 21);
            this.txtCorTown.TabIndex = 15;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(202, 240);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 14);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Town";
            // 
            // txtCorAddress
            // 
            this.txtCorAddress.Location = new System.Drawing.Point(102, 150);
            this.txtCorAddress.Name = "txtCorAddress";
            this.txtCorAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCorAddress.Properties.Appearance.Options.UseFont = true;
            this.txtCorAddress.Properties.MaxLength = 200;
            this.txtCorAddress.Size = new System.Drawing.Size(364, 79);
            this.txtCorAddress.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(52, 152);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(43, 14);
            this.labelControl5.TabIndex = 43;
            this.labelControl5.Text = "Address";
            // 
            // txtCorPostCode
            // 
            this.txtCorPostCode.Location = new System.Drawing.Point(102, 237);
            this.txtCorPostCode.Name = "txtCorPostCode";
            this.txtCorPostCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCorPostCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCorPostCode.Properties.Appearance.Options.UseFont = true;
            this.txtCorPostCode.Properties.Mask.EditMask = "\\d?\\d?\\d?\\d?\\d?";
            this.txtCorPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCorPostCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtCorPostCode.Properties.MaxLength = 5;
            this.txtCorPostCode.Size = new System.Drawing.Size(87, 21);
            this.txtCorPostCode.TabIndex = 14;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(45, 240);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(51, 14);
            this.labelControl8.TabIndex = 39;
            this.labelControl8.Text = "Postcode";
            // 
            // chkIsPermanentResident
            // 
            this.chkIsPermanentResident.Location = new System.Drawing.Point(371, 41);
            this.chkIsPermanentResident.Name = "chkIsPermanentResident";
            this.chkIsPermanentResident.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsPermanentResident.Properties.Appearance.Options.UseFont = true;
            this.chkIsPermanentResident.Properties.Caption = "Permanent Resident";
            this.chkIsPermanentResident.Size = new System.Drawing.Size(141, 19);
            this.chkIsPermanentResident.TabIndex = 12;
            this.chkIsPermanentResident.ToolTip = "Pemastautin Tetap Malaysia";
            // 
            // chkIsMalaysiaCitizen
            // 
            this.chkIsMalaysiaCitizen.Location = new System.Drawing.Point(287, 98);
            this.chkIsMalaysiaCitizen.Name = "chkIsMalaysiaCitizen";
            this.chkIsMalaysiaCitizen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkIsMalaysiaCitizen.Properties.Appearance.Options.UseFont = true;
            this.chkIsMalaysiaCitizen.Properties.Caption = "Malaysia Citizen";
            this.chkIsMalaysiaCitizen.Size = new System.Drawing.Size(126, 19);
            this.chkIsMalaysiaCitizen.TabIndex = 11;
            this.chkIsMalaysiaCitizen.ToolTip = "Warganegara Malaysia";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(160, 99);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(4, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "-";
            // 
            // txtTelNo1
            // 
            this.txtTelNo1.Location = new System.Drawing.Point(170, 96);
            this.txtTelNo1.Name = "txtTelNo1";
            this.txtTelNo1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTelNo1.Properties.Appearance.Options.UseFont = true;
            this.txtTelNo1.Properties.Mask.EditMask = "\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?";
            this.txtTelNo1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTelNo1.Properties.Mask.ShowPlaceHolders = false;
            this.txtTelNo1.Properties.MaxLength = 10;
            this.txtTelNo1.Size = new System.Drawing.Size(90, 21);
            this.txtTelNo1.TabIndex = 10;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(59, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 34;
            this.labelControl9.Text = "Tel No";
            // 
            // txtTelNo0
            // 
            this.txtTelNo0.Location = new System.Drawing.Point(102, 96);
            this.txtTelNo0.Name = "txtTelNo0";
            this.txtTelNo0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTelNo0.Properties.Appearance.Options.UseFont = true;
            this.txtTelNo0.Properties.Mask.EditMask = "\\d?\\d?\\d?";
            this.txtTelNo0.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTelNo0.Properties.Mask.ShowPlaceHolders = false;
            this.txtTelNo0.Properties.MaxLength = 3;
            this.txtTelNo0.Size = new System.Drawing.Size(50, 21);
            this.txtTelNo0.TabIndex = 8;
            this.txtTelNo0.EditValueChanged += new System.EventHandler(this.txtTelNo0_EditValueChanged);
            // 
            // dtDateOfBirth
            // 
            this.dtDateOfBirth.EditValue = null;
            this.dtDateOfBirth.EnterMoveNextControl = true;
            this.dtDateOfBirth.Location = new System.Drawing.Point(579, 75);
            this.dtDateOfBirth.Name = "dtDateOfBirth";
            this.dtDateOfBirth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtDateOfBirth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtDateOfBirth.Properties.Appearance.Options.UseFont = true;
            this.dtDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDateOfBirth.Properties.Mask.BeepOnError = true;
            this.dtDateOfBirth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtDateOfBirth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDateOfBirth.Size = new System.Drawing.Size(121, 21);
            this.dtDateOfBirth.TabIndex = 7;
            this.dtDateOfBirth.ToolTip = "Tarikh Lahir";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDateOfBirth.Appearance.Options.UseFont = true;
            this.lblDateOfBirth.Location = new System.Drawing.Point(500, 79);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(70, 14);
            this.lblDateOfBirth.TabIndex = 30;
            this.lblDateOfBirth.Text = "Date of Birth";
            this.lblDateOfBirth.ToolTip = "Tarikh Lahir";
            // 
            // txtOldICNo
            // 
            this.txtOldICNo.EditValue = "";
            this.txtOldICNo.Location = new System.Drawing.Point(579, 44);
            this.txtOldICNo.Name = "txtOldICNo";
            this.txtOldICNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtOldICNo.Properties.Appearance.Options.UseFont = true;
            this.txtOldICNo.Properties.MaxLength = 8;
            this.txtOldICNo.Size = new System.Drawing.Size(121, 21);
            this.txtOldICNo.TabIndex = 4;
            this.txtOldICNo.ToolTip = "No. Kad Pengenalan Lama";
            // 
            // lblOldICNo
            // 
            this.lblOldICNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOldICNo.Appearance.Options.UseFont = true;
            this.lblOldICNo.Location = new System.Drawing.Point(518, 47);
            this.lblOldICNo.Name = "lblOldICNo";
            this.lblOldICNo.Size = new System.Drawing.Size(52, 14);
            this.lblOldICNo.TabIndex = 28;
            this.lblOldICNo.Text = "Old IC No";
            this.lblOldICNo.ToolTip = "No. Kad Pengenalan Lama";
            // 
            // txtCardNo
            // 
            this.txtCardNo.EditValue = "";
            this.txtCardNo.Location = new System.Drawing.Point(266, 67);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCardNo.Properties.Appearance.Options.UseFont = true;
            this.txtCardNo.Properties.MaxLength = 50;
            this.txtCardNo.Size = new System.Drawing.Size(211, 21);
            this.txtCardNo.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(49, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 14);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Use card";
            // 
            // cbUseCardId
            // 
            this.cbUseCardId.EnterMoveNextControl = true;
            this.cbUseCardId.Location = new System.Drawing.Point(102, 68);
            this.cbUseCardId.Name = "cbUseCardId";
            this.cbUseCardId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbUseCardId.Properties.Appearance.Options.UseFont = true;
            this.cbUseCardId.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbUseCardId.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbUseCardId.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbUseCardId.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbUseCardId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUseCardId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUseCardId.Size = new System.Drawing.Size(145, 21);
            this.cbUseCardId.TabIndex = 5;
            // 
            // cbTaxType
            // 
            this.cbTaxType.EnterMoveNextControl = true;
            this.cbTaxType.Location = new System.Drawing.Point(102, 41);
            this.cbTaxType.Name = "cbTaxType";
            this.cbTaxType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbTaxType.Properties.Appearance.Options.UseFont = true;
            this.cbTaxType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbTaxType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbTaxType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbTaxType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbTaxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTaxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTaxType.Size = new System.Drawing.Size(70, 21);
            this.cbTaxType.TabIndex = 2;
            // 
            // txtTaxRefNo
            // 
            this.txtTaxRefNo.Location = new System.Drawing.Point(179, 41);
            this.txtTaxRefNo.Name = "txtTaxRefNo";
            this.txtTaxRefNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTaxRefNo.Properties.Appearance.Options.UseFont = true;
            this.txtTaxRefNo.Properties.MaxLength = 12;
            this.txtTaxRefNo.Size = new System.Drawing.Size(177, 21);
            this.txtTaxRefNo.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(44, 44);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "Tax Type";
            // 
            // txtName
            // 
            this.txtName.EditValue = "";
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(102, 15);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.MaxLength = 200;
            this.txtName.Size = new System.Drawing.Size(364, 21);
            this.txtName.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.chkHaveNominee);
            this.xtraTabPage2.Controls.Add(this.gbNominee);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(720, 441);
            this.xtraTabPage2.Text = "Nominee Info";
            // 
            // chkHaveNominee
            // 
            this.chkHaveNominee.Location = new System.Drawing.Point(19, 16);
            this.chkHaveNominee.Name = "chkHaveNominee";
            this.chkHaveNominee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkHaveNominee.Properties.Appearance.Options.UseFont = true;
            this.chkHaveNominee.Properties.Caption = "Have Nominee";
            this.chkHaveNominee.Size = new System.Drawing.Size(107, 19);
            this.chkHaveNominee.TabIndex = 0;
            this.chkHaveNominee.CheckedChanged += new System.EventHandler(this.chkHaveNominee_CheckedChanged);
            // 
            // gbNominee
            // 
            this.gbNominee.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gbNominee.Appearance.Options.UseFont = true;
            this.gbNominee.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gbNominee.AppearanceCaption.Options.UseFont = true;
            this.gbNominee.Controls.Add(this.chkNorIsMalaysiaCitizen);
            this.gbNominee.Controls.Add(this.chkNorIsPermanentResident);
            this.gbNominee.Controls.Add(this.txtNorEmail);
            this.gbNominee.Controls.Add(this.labelControl26);
            this.gbNominee.Controls.Add(this.pBtnCopyNominee);
            this.gbNominee.Controls.Add(this.labelControl12);
            this.gbNominee.Controls.Add(this.cbNorCorState);
            this.gbNominee.Controls.Add(this.txtNorCorTown);
            this.gbNominee.Controls.Add(this.labelControl13);
            this.gbNominee.Controls.Add(this.txtNorCorAddress);
            this.gbNominee.Controls.Add(this.labelControl14);
            this.gbNominee.Controls.Add(this.txtNorCorPostCode);
            this.gbNominee.Controls.Add(this.labelControl15);
            this.gbNominee.Controls.Add(this.labelControl16);
            this.gbNominee.Controls.Add(this.txtNorTelNo1);
            this.gbNominee.Controls.Add(this.labelControl17);
            this.gbNominee.Controls.Add(this.txtNorTelNo0);
            this.gbNominee.Controls.Add(this.dtNorDateOfBirth);
            this.gbNominee.Controls.Add(this.labelControl18);
            this.gbNominee.Controls.Add(this.txtNorOldICNo);
            this.gbNominee.Controls.Add(this.labelControl19);
            this.gbNominee.Controls.Add(this.txtNorCardNo);
            this.gbNominee.Controls.Add(this.labelControl20);
            this.gbNominee.Controls.Add(this.cbNorUseCardId);
            this.gbNominee.Controls.Add(this.cbNorTaxType);
            this.gbNominee.Controls.Add(this.txtNorTaxRefNo);
            this.gbNominee.Controls.Add(this.labelControl21);
            this.gbNominee.Controls.Add(this.txtNomineeName);
            this.gbNominee.Controls.Add(this.labelControl22);
            this.gbNominee.Enabled = false;
            this.gbNominee.Location = new System.Drawing.Point(9, 13);
            this.gbNominee.Name = "gbNominee";
            this.gbNominee.Size = new System.Drawing.Size(704, 346);
            this.gbNominee.TabIndex = 0;
            // 
            // chkNorIsMalaysiaCitizen
            // 
            this.chkNorIsMalaysiaCitizen.Location = new System.Drawing.Point(542, 183);
            this.chkNorIsMalaysiaCitizen.Name = "chkNorIsMalaysiaCitizen";
            this.chkNorIsMalaysiaCitizen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkNorIsMalaysiaCitizen.Properties.Appearance.Options.UseFont = true;
            this.chkNorIsMalaysiaCitizen.Properties.Caption = "Malaysia Citizen";
            this.chkNorIsMalaysiaCitizen.Size = new System.Drawing.Size(126, 19);
            this.chkNorIsMalaysiaCitizen.TabIndex = 76;
            this.chkNorIsMalaysiaCitizen.ToolTip = "Warganegara Malaysia";
            // 
            // chkNorIsPermanentResident
            // 
            this.chkNorIsPermanentResident.Location = new System.Drawing.Point(542, 158);
            this.chkNorIsPermanentResident.Name = "chkNorIsPermanentResident";
            this.chkNorIsPermanentResident.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkNorIsPermanentResident.Properties.Appearance.Options.UseFont = true;
            this.chkNorIsPermanentResident.Properties.Caption = "Permanent Resident";
            this.chkNorIsPermanentResident.Size = new System.Drawing.Size(141, 19);
            this.chkNorIsPermanentResident.TabIndex = 75;
            this.chkNorIsPermanentResident.ToolTip = "Pemastautin Tetap Malaysia";
            // 
            // txtNorEmail
            // 
            this.txtNorEmail.EditValue = "";
            this.txtNorEmail.Location = new System.Drawing.Point(365, 127);
            this.txtNorEmail.Name = "txtNorEmail";
            this.txtNorEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorEmail.Properties.Appearance.Options.UseFont = true;
            this.txtNorEmail.Properties.MaxLength = 150;
            this.txtNorEmail.Size = new System.Drawing.Size(318, 21);
            this.txtNorEmail.TabIndex = 74;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(332, 130);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(27, 14);
            this.labelControl26.TabIndex = 73;
            this.labelControl26.Text = "Email";
            // 
            // pBtnCopyNominee
            // 
            this.pBtnCopyNominee.EditValue = ((object)(resources.GetObject("pBtnCopyNominee.EditValue")));
            this.pBtnCopyNominee.Location = new System.Drawing.Point(77, 37);
            this.pBtnCopyNominee.Name = "pBtnCopyNominee";
            this.pBtnCopyNominee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pBtnCopyNominee.Size = new System.Drawing.Size(19, 21);
            this.pBtnCopyNominee.TabIndex = 72;
            this.pBtnCopyNominee.ToolTip = "Copy Existing Information";
            this.pBtnCopyNominee.Click += new System.EventHandler(this.pBtnCopyNominee_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(7, 300);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 14);
            this.labelControl12.TabIndex = 71;
            this.labelControl12.Text = "State";
            // 
            // cbNorCorState
            // 
            this.cbNorCorState.Location = new System.Drawing.Point(100, 297);
            this.cbNorCorState.Name = "cbNorCorState";
            this.cbNorCorState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorCorState.Properties.Appearance.Options.UseFont = true;
            this.cbNorCorState.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorCorState.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbNorCorState.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorCorState.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbNorCorState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNorCorState.Properties.MaxLength = 50;
            this.cbNorCorState.Properties.Sorted = true;
            this.cbNorCorState.Size = new System.Drawing.Size(364, 21);
            this.cbNorCorState.TabIndex = 13;
            // 
            // txtNorCorTown
            // 
            this.txtNorCorTown.Location = new System.Drawing.Point(238, 267);
            this.txtNorCorTown.Name = "txtNorCorTown";
            this.txtNorCorTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorCorTown.Properties.Appearance.Options.UseFont = true;
            this.txtNorCorTown.Properties.MaxLength = 50;
            this.txtNorCorTown.Size = new System.Drawing.Size(226, 21);
            this.txtNorCorTown.TabIndex = 12;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(200, 270);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 14);
            this.labelControl13.TabIndex = 70;
            this.labelControl13.Text = "Town";
            // 
            // txtNorCorAddress
            // 
            this.txtNorCorAddress.Location = new System.Drawing.Point(100, 158);
            this.txtNorCorAddress.Name = "txtNorCorAddress";
            this.txtNorCorAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorCorAddress.Properties.Appearance.Options.UseFont = true;
            this.txtNorCorAddress.Properties.MaxLength = 200;
            this.txtNorCorAddress.Size = new System.Drawing.Size(364, 103);
            this.txtNorCorAddress.TabIndex = 10;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(7, 160);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(43, 14);
            this.labelControl14.TabIndex = 69;
            this.labelControl14.Text = "Address";
            // 
            // txtNorCorPostCode
            // 
            this.txtNorCorPostCode.Location = new System.Drawing.Point(100, 267);
            this.txtNorCorPostCode.Name = "txtNorCorPostCode";
            this.txtNorCorPostCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtNorCorPostCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorCorPostCode.Properties.Appearance.Options.UseFont = true;
            this.txtNorCorPostCode.Properties.Mask.EditMask = "\\d?\\d?\\d?\\d?\\d?";
            this.txtNorCorPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNorCorPostCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtNorCorPostCode.Properties.MaxLength = 5;
            this.txtNorCorPostCode.Size = new System.Drawing.Size(87, 21);
            this.txtNorCorPostCode.TabIndex = 11;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(7, 270);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(51, 14);
            this.labelControl15.TabIndex = 65;
            this.labelControl15.Text = "Postcode";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(158, 130);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(4, 14);
            this.labelControl16.TabIndex = 8;
            this.labelControl16.Text = "-";
            // 
            // txtNorTelNo1
            // 
            this.txtNorTelNo1.Location = new System.Drawing.Point(168, 127);
            this.txtNorTelNo1.Name = "txtNorTelNo1";
            this.txtNorTelNo1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorTelNo1.Properties.Appearance.Options.UseFont = true;
            this.txtNorTelNo1.Properties.Mask.EditMask = "\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?";
            this.txtNorTelNo1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNorTelNo1.Properties.Mask.ShowPlaceHolders = false;
            this.txtNorTelNo1.Properties.MaxLength = 10;
            this.txtNorTelNo1.Size = new System.Drawing.Size(90, 21);
            this.txtNorTelNo1.TabIndex = 9;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(7, 130);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(36, 14);
            this.labelControl17.TabIndex = 60;
            this.labelControl17.Text = "Tel No";
            // 
            // txtNorTelNo0
            // 
            this.txtNorTelNo0.Location = new System.Drawing.Point(100, 127);
            this.txtNorTelNo0.Name = "txtNorTelNo0";
            this.txtNorTelNo0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorTelNo0.Properties.Appearance.Options.UseFont = true;
            this.txtNorTelNo0.Properties.Mask.EditMask = "\\d?\\d?\\d?";
            this.txtNorTelNo0.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNorTelNo0.Properties.Mask.ShowPlaceHolders = false;
            this.txtNorTelNo0.Properties.MaxLength = 3;
            this.txtNorTelNo0.Size = new System.Drawing.Size(50, 21);
            this.txtNorTelNo0.TabIndex = 7;
            this.txtNorTelNo0.EditValueChanged += new System.EventHandler(this.txtNorTelNo0_EditValueChanged);
            // 
            // dtNorDateOfBirth
            // 
            this.dtNorDateOfBirth.EditValue = null;
            this.dtNorDateOfBirth.EnterMoveNextControl = true;
            this.dtNorDateOfBirth.Location = new System.Drawing.Point(571, 98);
            this.dtNorDateOfBirth.Name = "dtNorDateOfBirth";
            this.dtNorDateOfBirth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtNorDateOfBirth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtNorDateOfBirth.Properties.Appearance.Options.UseFont = true;
            this.dtNorDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNorDateOfBirth.Properties.Mask.BeepOnError = true;
            this.dtNorDateOfBirth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtNorDateOfBirth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtNorDateOfBirth.Size = new System.Drawing.Size(112, 21);
            this.dtNorDateOfBirth.TabIndex = 6;
            this.dtNorDateOfBirth.ToolTip = "Tarikh Lahir";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(484, 101);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(70, 14);
            this.labelControl18.TabIndex = 56;
            this.labelControl18.Text = "Date of Birth";
            this.labelControl18.ToolTip = "Tarikh Lahir";
            // 
            // txtNorOldICNo
            // 
            this.txtNorOldICNo.EditValue = "";
            this.txtNorOldICNo.Location = new System.Drawing.Point(571, 67);
            this.txtNorOldICNo.Name = "txtNorOldICNo";
            this.txtNorOldICNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorOldICNo.Properties.Appearance.Options.UseFont = true;
            this.txtNorOldICNo.Properties.MaxLength = 8;
            this.txtNorOldICNo.Size = new System.Drawing.Size(112, 21);
            this.txtNorOldICNo.TabIndex = 3;
            this.txtNorOldICNo.ToolTip = "No. Kad Pengenalan Lama";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(502, 69);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(52, 14);
            this.labelControl19.TabIndex = 54;
            this.labelControl19.Text = "Old IC No";
            this.labelControl19.ToolTip = "No. Kad Pengenalan Lama";
            // 
            // txtNorCardNo
            // 
            this.txtNorCardNo.EditValue = "";
            this.txtNorCardNo.Location = new System.Drawing.Point(257, 97);
            this.txtNorCardNo.Name = "txtNorCardNo";
            this.txtNorCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorCardNo.Properties.Appearance.Options.UseFont = true;
            this.txtNorCardNo.Properties.MaxLength = 50;
            this.txtNorCardNo.Size = new System.Drawing.Size(211, 21);
            this.txtNorCardNo.TabIndex = 5;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(7, 101);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(47, 14);
            this.labelControl20.TabIndex = 52;
            this.labelControl20.Text = "Use card";
            // 
            // cbNorUseCardId
            // 
            this.cbNorUseCardId.EnterMoveNextControl = true;
            this.cbNorUseCardId.Location = new System.Drawing.Point(100, 97);
            this.cbNorUseCardId.Name = "cbNorUseCardId";
            this.cbNorUseCardId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorUseCardId.Properties.Appearance.Options.UseFont = true;
            this.cbNorUseCardId.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorUseCardId.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbNorUseCardId.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorUseCardId.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbNorUseCardId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNorUseCardId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNorUseCardId.Size = new System.Drawing.Size(145, 21);
            this.cbNorUseCardId.TabIndex = 4;
            // 
            // cbNorTaxType
            // 
            this.cbNorTaxType.EnterMoveNextControl = true;
            this.cbNorTaxType.Location = new System.Drawing.Point(100, 66);
            this.cbNorTaxType.Name = "cbNorTaxType";
            this.cbNorTaxType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorTaxType.Properties.Appearance.Options.UseFont = true;
            this.cbNorTaxType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorTaxType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbNorTaxType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbNorTaxType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbNorTaxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNorTaxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNorTaxType.Size = new System.Drawing.Size(70, 21);
            this.cbNorTaxType.TabIndex = 1;
            // 
            // txtNorTaxRefNo
            // 
            this.txtNorTaxRefNo.Location = new System.Drawing.Point(177, 66);
            this.txtNorTaxRefNo.Name = "txtNorTaxRefNo";
            this.txtNorTaxRefNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNorTaxRefNo.Properties.Appearance.Options.UseFont = true;
            this.txtNorTaxRefNo.Properties.MaxLength = 12;
            this.txtNorTaxRefNo.Size = new System.Drawing.Size(177, 21);
            this.txtNorTaxRefNo.TabIndex = 2;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(7, 72);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(52, 14);
            this.labelControl21.TabIndex = 50;
            this.labelControl21.Text = "Tax Type";
            // 
            // txtNomineeName
            // 
            this.txtNomineeName.EditValue = "";
            this.txtNomineeName.EnterMoveNextControl = true;
            this.txtNomineeName.Location = new System.Drawing.Point(100, 37);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtNomineeName.Properties.Appearance.Options.UseFont = true;
            this.txtNomineeName.Properties.MaxLength = 200;
            this.txtNomineeName.Size = new System.Drawing.Size(583, 21);
            this.txtNomineeName.TabIndex = 0;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(7, 40);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(31, 14);
            this.labelControl22.TabIndex = 46;
            this.labelControl22.Text = "Name";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(659, 481);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(592, 481);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(61, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EnterMoveNextControl = true;
            this.comboBoxEdit1.Location = new System.Drawing.Point(106, 41);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(60, 21);
            this.comboBoxEdit1.TabIndex = 22;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(172, 41);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.MaxLength = 12;
            this.textEdit1.Size = new System.Drawing.Size(152, 21);
            this.textEdit1.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Tax Type";
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "";
            this.textEdit2.EnterMoveNextControl = true;
            this.textEdit2.Location = new System.Drawing.Point(106, 14);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.MaxLength = 60;
            this.textEdit2.Size = new System.Drawing.Size(502, 21);
            this.textEdit2.TabIndex = 16;
            this.textEdit2.ToolTip = "No. Hak Milik";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 14);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSeller
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 516);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeller";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seller";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbTaxExemptionInfo)).EndInit();
            this.gbTaxExemptionInfo.ResumeLayout(false);
            this.gbTaxExemptionInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxExemptionWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnTaxExemptionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTRegisterNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClaimInputTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnCopyTaxPersonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPDisposalDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPDisposalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPOwnershipType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOwnershipDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRelief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnabsorbLosses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnCopyPersonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortionOfDisposal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortionOfOwnership.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcquiredDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAcquiredDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelationshipDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRelationshipId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCorState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPermanentResident.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMalaysiaCitizen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDateOfBirth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldICNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseCardId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTaxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHaveNominee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbNominee)).EndInit();
            this.gbNominee.ResumeLayout(false);
            this.gbNominee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNorIsMalaysiaCitizen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNorIsPermanentResident.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnCopyNominee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNorCorState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCorTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCorAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCorPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorTelNo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorTelNo0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNorDateOfBirth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNorDateOfBirth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorOldICNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNorUseCardId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNorTaxType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNorTaxRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomineeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
