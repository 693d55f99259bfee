using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>The insured persons known to the database (the patients sp_api_PatientInfo reads).</summary>
    public class FDaatguulagchid : FormPlugin
    {
        private GridControl gridControl1;
        private GridView gridView1;
        DataSet ds = new DataSet();

        public FDaatguulagchid()
        {
            InitializeComponent();
        }

        private void FDaatguulagchid_Load(object sender, System.EventArgs e)
        {
            DBRes.Fill(ds, "sp_api_PatientList", "sp_api_PatientList");
            gridControl1.DataSource = ds.Tables["sp_api_PatientList"];
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridView1.OptionsBehavior.Editable = false;
            // 
            // FDaatguulagchid
            // 
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(gridControl1);
            Name = "FDaatguulagchid";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Даатгуулагчид";
            Load += new System.EventHandler(FDaatguulagchid_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
