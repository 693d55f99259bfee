using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>The item list, from the procedure PMain's item look-up is loaded from.</summary>
    public class FND_ItemList : FormPlugin
    {
        private GridControl gridControl1;
        private GridView gridView1;
        DataSet ds = new DataSet();

        public FND_ItemList()
        {
            InitializeComponent();
        }

        private void FND_ItemList_Load(object sender, System.EventArgs e)
        {
            DBRes.Fill(ds, r.bw(1371363457), r.bw(1371358350), CommandType.StoredProcedure);
            gridControl1.DataSource = ds.Tables[r.bw(1371358350)];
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
            // FND_ItemList
            // 
            ClientSize = new System.Drawing.Size(700, 450);
            Controls.Add(gridControl1);
            Name = "FND_ItemList";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Барааны жагсаалт";
            Load += new System.EventHandler(FND_ItemList_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
