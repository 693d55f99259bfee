/*
 * Runs one insurance-service call as soon as the dialog is shown, then closes itself with the
 * outcome. One action text reads a receipt by receipt_number and cust_regno into the shared
 * EMD_Staffs.Actions.emd_receipt. Two other action texts cancel the receipt named by full_id and
 * set IsDBChanged. The caller must set which_action and the fields that action uses before
 * ShowDialog, because the Shown handler reads them only once. A failed call or an unknown action
 * passes its text to SetOrShowErrMsg and ends as Cancel; success ends as OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>
    /// Runs one action of the insurance prescription service while it shows, then closes: reading a
    /// receipt into EMD_Staffs.Actions.emd_receipt, or the edit and delete actions on a saved prescription.
    /// </summary>
    public class FEMD_loading : FormPlugin
    {
        private LabelControl lbAction;

        public string which_action = string.Empty;
        public string receipt_number = string.Empty;
        public string cust_regno = string.Empty;
        public string full_id = string.Empty;
        public string billid_for_edit = string.Empty;

        public FEMD_loading()
        {
            InitializeComponent();
        }

        private void FEMD_loading_Shown(object sender, EventArgs e)
        {
            // Lets pending messages run, so the waiting label paints before the blocking service
            // call holds the UI thread.
            Application.DoEvents();
            string error = null;
            if (which_action == r.bw(1371365750))
            {
                EMD_Staffs.EMD_Receipt receipt = EMD_Staffs.Actions.EMD3_GetReceipt(receipt_number, cust_regno);
                // Only a receipt that succeeded replaces the shared one, so a failed read keeps
                // whatever receipt was loaded before.
                if (receipt.is_succeeded)
                    EMD_Staffs.Actions.emd_receipt = receipt;
                else
                    error = receipt.msg;
            }
            else if (which_action == r.bw(1371346469) || which_action == r.bw(1371346482))
            {
                // Both action texts of this branch run the same cancellation, and full_id alone
                // picks the receipt.
                EMD_Staffs.EMD_Receipt cancelled = EMD_Staffs.Actions.EMD3_CancelReceipt(full_id);
                if (cancelled.is_succeeded)
                    IsDBChanged = true;
                else
                    error = cancelled.msg;
            }
            else
            {
                // An unrecognised action becomes the error text itself, so the dialog shows the
                // action string and closes as Cancel.
                error = which_action;
            }
            if (error != null)
            {
                SetOrShowErrMsg(error);
                DialogResult = DialogResult.Cancel;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lbAction = new LabelControl();
            SuspendLayout();
            // 
            // lbAction
            // 
            lbAction.Location = new System.Drawing.Point(20, 24);
            lbAction.Name = "lbAction";
            lbAction.Text = "Түр хүлээнэ үү...";
            // 
            // FEMD_loading
            // 
            ClientSize = new System.Drawing.Size(260, 70);
            Controls.Add(lbAction);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FEMD_loading";
            StartPosition = FormStartPosition.CenterParent;
            Text = "EMD";
            Shown += new System.EventHandler(FEMD_loading_Shown);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
