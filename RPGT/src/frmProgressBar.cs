using System;
using System.Windows.Forms;

using RPGT.Common;
using RPGT.BusinessFacade;

namespace RPGT
{
    /// <summary>
    /// Runs one long job with a progress bar once the window is shown, then closes with OK.
    /// SuperiorTaxComp_Connection tests the TaxComp link and sets connectionPass. The other modes
    /// reprocess the price splits after sellers or buyers changed and clear the edited flags.
    /// </summary>
    public partial class frmProgressBar : DevExpress.XtraEditors.XtraForm
    {
        public enum Selection
        {
            SuperiorTaxComp_Connection,
            For_DisposalPrice,
            For_AcquisitionPrice,
            For_ViewReport
        }

        private Selection dSelected;
        public Selection Package
        {
            set { this.dSelected = value; }
            get { return this.dSelected; }
        }

        public int agreeId;
        public bool needReProcessAcquisition;
        public bool needReProcessDisposal;
        public bool connectionPass;

        private AgreementInfo aInfo = new AgreementInfo();

        public frmProgressBar()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            using (new WaitCursor(this))
            {
                if (dSelected == Selection.SuperiorTaxComp_Connection)
                {
                    ShowStep("Connecting to TaxComp ...", 0, 1);
                    try
                    {
                        connectionPass = new SuperiorTaxCompInfo().Test_Connection();
                    }
                    catch
                    {
                        connectionPass = false;
                    }
                    ShowStep(string.Empty, 1, 1);
                }
                else
                {
                    if (!ReProcess()) return;
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Recalculates the acquisition and/or disposal splits of the agreement and then clears the
        /// matching edited flag, so later price or report actions no longer take this path. An
        /// error is shown and the window closes with Cancel, so the caller opens nothing.
        /// </summary>
        private bool ReProcess()
        {
            int steps = (needReProcessAcquisition ? 1 : 0) + (needReProcessDisposal ? 1 : 0);
            int step = 0;

            try
            {
                if (needReProcessAcquisition)
                {
                    ShowStep("Processing Acquisition Price ...", step, steps);
                    GlobalFunction.Recalculate_AcquisetionPrice(agreeId);
                    aInfo.Update_Agreement_IsEditedSeller(agreeId, false);
                    step = step + 1;
                }
                if (needReProcessDisposal)
                {
                    ShowStep("Processing Disposal Price ...", step, steps);
                    GlobalFunction.Recalculate_DisposalPrice(agreeId);
                    aInfo.Update_Agreement_IsEditedBuyer(agreeId, false);
                    step = step + 1;
                }
                ShowStep(string.Empty, step, steps);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RPGT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.Cancel;
                return false;
            }
            return true;
        }

        private void ShowStep(string caption, int step, int steps)
        {
            this.lblStatus.Text = caption;
            this.progressBar1.Maximum = (steps == 0) ? 1 : steps;
            this.progressBar1.Value = (steps == 0) ? 1 : step;
            this.Refresh();
        }
    }
}
