/*
 * Asks for a cashier's password and closes with OK only when the SHA-256 hash of the typed text
 * equals the hash stored for the chosen cashier. On Shown it loads the cashier table once into ds
 * and fills the combo box with the names. The Ok button looks the chosen name up in that same
 * table, so Shown must have run first.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data;
using System.Linq;
using PluginInterface;

namespace QuaraTo
{
    public class FPasswordPromt : FormPlugin
    {
        private IContainer components = null;
        private Panel panel1;
        private SimpleButton btCancel;
        private SimpleButton btOk;
        private LabelControl labelControl1;
        private TextBox tbPassword;
        public LabelControl lbMessage;
        private ComboBox cbCasiers;
        private LabelControl labelControl2;

        DataSet ds = new DataSet();
        string ds_nameTable = "spGetPassworCashsiers";
            

        public FPasswordPromt()
        {
            InitializeComponent();
        }

        private void FPasswordPromt_Load(object sender, System.EventArgs e)
        {

        }

        private void FPasswordPromt_Shown(object sender, System.EventArgs e)
        {
            DBRes.Fill(ds, "spGetPassworCashsiers", ds_nameTable);

            // Only names go into the combo box; btOk_Click finds the row again by matching the
            // name text.
            foreach (DataRow dataRow in ds.Tables[ds_nameTable].Rows)
            {
                cbCasiers.Items.Add(dataRow["Name"].ToString());
            }

            if (cbCasiers.Items.Count > 0)
            {
                // Preselects the first cashier whose Wsid is not empty, falling back to the first
                // name in the list.
                if (ds.Tables[ds_nameTable].Select("Wsid <> ''").Length > 0)
                {
                    cbCasiers.Text = ds.Tables[ds_nameTable].Select("Wsid <> ''")[0]["Name"].ToString();
                }
                else
                {
                    cbCasiers.SelectedIndex = 0;
                }
            }
            else
            {
                MessageBox.Show(this, "Ортөгч олдсонгүй.");
                // With no cashiers the form cancels itself; setting DialogResult on a modal form
                // closes it.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btOk_Click(object sender, System.EventArgs e)
        {
            // Single quotes are doubled for the Select filter, so a typed name ab'c becomes the
            // literal 'ab''c' and cannot break the expression.
            DataRow[] rows = ds.Tables[ds_nameTable].Select("Name = '" + cbCasiers.Text.Trim().Replace("'", "''") + "'");
            // An unmatched name leaves the hash null. The computed hash is never null, so the
            // check fails and the wrong-password message appears.
            string fPassordHash = rows.Length > 0 ? rows[0]["Wsid"].ToString() : null;

            // The comparison is ordinal and case-sensitive, so the stored hash must be lower-case
            // hex to match.
            if (getHashSha256(tbPassword.Text) == fPassordHash)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, "Буруу нууц үг байна");
            }
        }

        /// <summary>The SHA-256 hash of the text's UTF-8 bytes, in lower-case hexadecimal, as the cashiers' Wsid holds it.</summary>
        static string getHashSha256(string text)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            btOk = new SimpleButton();
            btCancel = new SimpleButton();
            labelControl1 = new LabelControl();
            tbPassword = new TextBox();
            lbMessage = new LabelControl();
            cbCasiers = new ComboBox();
            labelControl2 = new LabelControl();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btOk);
            panel1.Controls.Add(btCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 151);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(326, 45);
            panel1.TabIndex = 2;
            // 
            // btOk
            // 
            btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btOk.Location = new System.Drawing.Point(131, 10);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(102, 23);
            btOk.TabIndex = 0;
            btOk.Text = "Сараалах татгалзах";
            btOk.Click += new System.EventHandler(btOk_Click);
            // 
            // btCancel
            // 
            btCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btCancel.DialogResult = DialogResult.Cancel;
            btCancel.Location = new System.Drawing.Point(239, 10);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(75, 23);
            btCancel.TabIndex = 1;
            btCancel.Text = "Буцах";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControl1.Location = new System.Drawing.Point(66, 92);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 16);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Нууц үг:";
            // 
            // tbPassword
            // 
            tbPassword.Font = new System.Drawing.Font("Tahoma", 10F);
            tbPassword.Location = new System.Drawing.Point(132, 89);
            tbPassword.Name = "tbPassword";
            tbPassword.PasswordChar = '*';
            tbPassword.Size = new System.Drawing.Size(117, 24);
            tbPassword.TabIndex = 0;
            // 
            // lbMessage
            // 
            lbMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            lbMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lbMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lbMessage.Location = new System.Drawing.Point(16, 12);
            lbMessage.Name = "lbMessage";
            lbMessage.Size = new System.Drawing.Size(298, 16);
            lbMessage.TabIndex = 5;
            lbMessage.Text = "Энэ ажиллагааг зөвшөөрөх бол өөрийн нууц үгээ оруулна уу!";
            // 
            // cbCasiers
            // 
            cbCasiers.FormattingEnabled = true;
            cbCasiers.Location = new System.Drawing.Point(132, 62);
            cbCasiers.Name = "cbCasiers";
            cbCasiers.Size = new System.Drawing.Size(117, 21);
            cbCasiers.TabIndex = 1;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            labelControl2.Location = new System.Drawing.Point(60, 63);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(66, 16);
            labelControl2.TabIndex = 7;
            labelControl2.Text = "Ортөгч нэр:";
            // 
            // FPasswordPromt
            // 
            AcceptButton = btOk;
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(326, 196);
            Controls.Add(labelControl2);
            Controls.Add(cbCasiers);
            Controls.Add(lbMessage);
            Controls.Add(tbPassword);
            Controls.Add(labelControl1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FPasswordPromt";
            Text = "Олгосон зөвшөөрлийн баримт солих";
            Load += new System.EventHandler(FPasswordPromt_Load);
            Shown += new System.EventHandler(FPasswordPromt_Shown);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
