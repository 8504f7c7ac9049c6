using System;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
	/// <summary>
	/// Creates an agreement (number and date), or changes or deletes the one in dsAgree. After OK:
	/// Create leaves the new id in agreeId; Edit has written the saved number, date and new TrackId
	/// back into dsAgree.Agreement[0], or set isDeleteRecord when the agreement was deleted.
	/// </summary>
	public partial class frmAgreement : DevExpress.XtraEditors.XtraForm
	{
		public enum Selection
		{
			Create,
			Edit
		}

		public bool isCompleted = false;
		public bool isDeleteRecord = false;
		public int agreeId;
		public DsAgreement dsAgree;
		private Selection dSelected;
		public Selection Package
		{
			set { this.dSelected = value; }
			get { return this.dSelected; }
		}
		private AgreementInfo aInfo = new AgreementInfo();
		private string agreementNo;
		private DateTime agreeDate;

		public frmAgreement()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			switch (this.dSelected)
			{
				case Selection.Create:
					this.Text = "Create New Agreement";
					this.btnDelete.Visible = false;
					ActiveControl = this.txtAgreementNo;
					break;
				case Selection.Edit:
					this.Text = "Edit Agreement";
					LoadItemToField();
					// A completed agreement, here or in storage, opens read-only.
					if (this.isCompleted == true || this.aInfo.Get_Agreement_IsCompleted(this.agreeId) == true)
					{
						this.btnSave.Enabled = false;
						this.btnDelete.Enabled = false;
						ActiveControl = this.btnCancel;
					}
					else
						ActiveControl = this.txtAgreementNo;
					break;
			}
			base.OnLoad(e);
		}

		private void LoadItemToField()
		{
			if (this.dsAgree != null && this.dsAgree.Agreement.Count == 1)
			{
				// The Agreement table carries no id column; the id is looked up by the stored number.
				this.agreeId = this.aInfo.GetAgreeId(this.dsAgree.Agreement[0].AgreementNo);
				this.txtAgreementNo.Text = this.dsAgree.Agreement[0].AgreementNo;
				if (this.dsAgree.Agreement[0].IsAgreeDateNull())
					this.dtAgreeDate.Text = string.Empty;
				else
					this.dtAgreeDate.DateTime = this.dsAgree.Agreement[0].AgreeDate.Date;
			}
		}

		private bool ValidTrackId()
		{
			if (this.aInfo.GetAgreement_TrackId(this.agreeId) != frmMain.gTrackId)
			{
				errorProvider1.SetError(this.btnSave, "Error updating the record since the underlying data has been modified by others since the last time you retrieve it");
				this.btnCancel.Focus();
				return false;
			}
			return true;
		}

		private bool ValidEntry()
		{
			errorProvider1.SetError(this.txtAgreementNo, string.Empty);
			errorProvider1.SetError(this.btnSave, string.Empty);

			this.agreementNo = this.txtAgreementNo.Text.Trim();
			this.agreeDate = this.dtAgreeDate.DateTime.Date;
			if (this.agreementNo.Length == 0)
			{
				errorProvider1.SetError(this.txtAgreementNo, "Agreement No is blank");
				this.txtAgreementNo.Focus();
				return false;
			}
			// A number already used by another agreement is refused; keeping the agreement's own
			// number is allowed.
			if ((this.dSelected == Selection.Create || this.agreementNo != this.dsAgree.Agreement[0].AgreementNo)
				&& this.aInfo.Exist_AgreementNo(this.agreementNo) == true)
			{
				errorProvider1.SetError(this.txtAgreementNo, "Agreement No already exists");
				this.txtAgreementNo.Focus();
				return false;
			}
			if (this.dSelected == Selection.Edit)
				return ValidTrackId();
			return true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			Guid newTrackId = Guid.NewGuid();

			if (this.ValidEntry() == false)
				return;
			switch (this.dSelected)
			{
				case Selection.Create:
					if (this.aInfo.AddNew_Agreement(this.agreementNo, this.agreeDate, newTrackId.ToString()) == true)
					{
						this.agreeId = this.aInfo.GetAgreeId(this.agreementNo);
						this.DialogResult = DialogResult.OK;
					}
					break;
				case Selection.Edit:
					if (this.aInfo.Update_Agreement(this.agreeId, this.agreementNo, this.agreeDate, frmMain.gTrackId, newTrackId.ToString()) == true)
					{
						// The main window reads these back from the same DataSet without a reload.
						DsAgreement.AgreementRow rowAgree = this.dsAgree.Agreement[0];
						rowAgree.AgreementNo = this.agreementNo;
						if (this.agreeDate.Date == Convert.ToDateTime("1 Jan 0001"))
							rowAgree.SetAgreeDateNull();
						else
							rowAgree.AgreeDate = this.agreeDate.Date;
						rowAgree.TrackId = newTrackId.ToString();
						rowAgree.AcceptChanges();
						frmMain.gTrackId = newTrackId.ToString();
						this.DialogResult = DialogResult.OK;
					}
					break;
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(string.Format("Delete this Agreement [{0}]?", this.dsAgree.Agreement[0].AgreementNo), "RPGT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			if (ValidTrackId() == false)
				return;
			if (this.aInfo.Delete_Agreement(this.agreeId) == true)
			{
				this.isDeleteRecord = true;
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
