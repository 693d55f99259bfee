/*
 * Looks up the register number typed into tbRegno with sp_api_PatientInfo and writes into lbResult
 * whether any row came back, which is taken to mean the person is insured. Enter triggers the
 * check through AcceptButton. tbRegno is public, so a caller can fill it in before showing the
 * form.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>Checks whether the person with the register number in tbRegno is known as insured.</summary>
    public class FTulburCheckDaatguulagch : FormPlugin
    {
        public TextEdit tbRegno;
        private LabelControl labelControl1;
        private LabelControl lbResult;
        private SimpleButton btCheck;
        DataSet ds = new DataSet();

        public FTulburCheckDaatguulagch()
        {
            InitializeComponent();
        }

        private void btCheck_Click(object sender, System.EventArgs e)
        {
            string regNo = tbRegno.Text.Trim();
            // An empty or all-blank entry is answered with a prompt, and no query is sent.
            if (regNo.Length == 0)
            {
                lbResult.Text = "Регистрийн дугаар оруулна уу.";
                return;
            }
            DBRes.AddParam(new SqlParameter("@regNo", SqlDbType.NVarChar, 50)).Value = regNo;
            DBRes.Fill(ds, "sp_api_PatientInfo", "sp_api_PatientInfo");
            // Any returned row counts as insured; none of the row's columns are read.
            lbResult.Text = ds.Tables["sp_api_PatientInfo"].Rows.Count > 0
                ? regNo + ": даатгуулагч мөн."
                : regNo + ": даатгуулагч олдсонгүй.";
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            tbRegno = new TextEdit();
            btCheck = new SimpleButton();
            lbResult = new LabelControl();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Text = "Регистр:";
            // 
            // tbRegno
            // 
            tbRegno.Location = new System.Drawing.Point(80, 12);
            tbRegno.Name = "tbRegno";
            tbRegno.Size = new System.Drawing.Size(150, 20);
            // 
            // btCheck
            // 
            btCheck.Location = new System.Drawing.Point(240, 10);
            btCheck.Name = "btCheck";
            btCheck.Size = new System.Drawing.Size(80, 23);
            btCheck.Text = "Шалгах";
            btCheck.Click += new System.EventHandler(btCheck_Click);
            // 
            // lbResult
            // 
            lbResult.Location = new System.Drawing.Point(12, 48);
            lbResult.Name = "lbResult";
            lbResult.Text = string.Empty;
            // 
            // FTulburCheckDaatguulagch
            // 
            AcceptButton = btCheck;
            ClientSize = new System.Drawing.Size(340, 80);
            Controls.Add(labelControl1);
            Controls.Add(tbRegno);
            Controls.Add(btCheck);
            Controls.Add(lbResult);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FTulburCheckDaatguulagch";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Даатгуулагч шалгах";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
