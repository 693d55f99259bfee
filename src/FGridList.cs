/*
 * Shows the rows of one stored procedure in a grid that cannot be edited. Each subclass only
 * passes the procedure, the table name, the form name, the caption and the size. The procedure
 * runs on Load rather than in the constructor, so nothing is queried until the dialog opens.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>A read-only grid of the rows one stored procedure gives (the list dialogs).</summary>
    public class FGridList : FormPlugin
    {
        private GridControl gridControl1;
        private GridView gridView1;
        DataSet ds = new DataSet();
        readonly string procedure, table;

        protected FGridList(string procedure, string table, string name, string text, Size clientSize)
        {
            this.procedure = procedure;
            this.table = table;
            InitializeComponent();
            Name = name;
            Text = text;
            ClientSize = clientSize;
        }

        /// <summary>
        /// The grid is bound to the DataSet table named by table, so that argument has to match the
        /// table name passed to Fill.
        /// </summary>
        private void FGridList_Load(object sender, System.EventArgs e)
        {
            DBRes.Fill(ds, procedure, table, CommandType.StoredProcedure);
            gridControl1.DataSource = ds.Tables[table];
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
            // FGridList
            // 
            Controls.Add(gridControl1);
            StartPosition = FormStartPosition.CenterParent;
            Load += new System.EventHandler(FGridList_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
