/*
 * Shows, read-only, the zaavar column of the first sp_api_PatientInfo row for the patient of the
 * receipt in EMD_Staffs.Actions.emd_receipt. With no receipt loaded it shows a notice and sends no
 * query. With no matching row it shows a not-found text instead.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>The instruction (zaavar) to check for the loaded receipt's patient.</summary>
    public class FND_JorCheckZaavar : FormPlugin
    {
        private MemoEdit memoEdit1;
        DataSet ds = new DataSet();

        public FND_JorCheckZaavar()
        {
            InitializeComponent();
        }

        private void FND_JorCheckZaavar_Load(object sender, System.EventArgs e)
        {
            if (EMD_Staffs.Actions.emd_receipt == null)
            {
                memoEdit1.EditValue = "Жор уншаагүй байна.";
                return;
            }
            // The register number is trimmed before it is sent, so spaces around the receipt's
            // value do not stop a match.
            DBRes.AddParam(new SqlParameter("@regNo", SqlDbType.NVarChar, 50)).Value = EMD_Staffs.Actions.emd_receipt.patientRegNo.Trim();
            DBRes.Fill(ds, "sp_api_PatientInfo", "sp_api_PatientInfo");
            // When several rows come back, only the first row's zaavar is shown.
            memoEdit1.EditValue = ds.Tables["sp_api_PatientInfo"].Rows.Count > 0
                ? ds.Tables["sp_api_PatientInfo"].Rows[0]["zaavar"]
                : "Заавар олдсонгүй.";
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            memoEdit1 = new MemoEdit();
            SuspendLayout();
            // 
            // memoEdit1
            // 
            memoEdit1.Dock = DockStyle.Fill;
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Properties.ReadOnly = true;
            // 
            // FND_JorCheckZaavar
            // 
            ClientSize = new System.Drawing.Size(420, 200);
            Controls.Add(memoEdit1);
            Name = "FND_JorCheckZaavar";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Заавар шалгах";
            Load += new System.EventHandler(FND_JorCheckZaavar_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
