/*
 * Lets the user edit the quantity (tbltSize) of each line of the shared receipt in a grid over a
 * local DataTable copy, so nothing reaches the receipt before OK. Rows are built in receiptDetails
 * order and written back by index, so row i always maps to receiptDetails[i]. The name column is
 * locked. OK rejects an empty or negative quantity and then writes nothing. Cancel closes through
 * btCancel's DialogResult and leaves the receipt unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EMD_Staffs;
using PluginInterface;

namespace QuaraTo
{
    /// <summary>Changes the quantities of the loaded receipt's lines; OK writes them back, Cancel leaves them.</summary>
    public class FZaavarEmchQtyChange : FormPlugin
    {
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colName;
        private GridColumn colQty;
        private Panel panel1;
        private SimpleButton btOk;
        private SimpleButton btCancel;
        DataTable lines = new DataTable();

        public FZaavarEmchQtyChange()
        {
            InitializeComponent();
            lines.Columns.Add("tbltName", typeof(string));
            lines.Columns.Add("tbltSize", typeof(decimal));
            // With no receipt loaded the table stays empty, and OK then passes both loops without
            // touching Actions.emd_receipt.
            if (Actions.emd_receipt != null)
            {
                foreach (EMD_ReceiptDetail d in Actions.emd_receipt.receiptDetails)
                {
                    lines.Rows.Add(d.tbltName, d.tbltSize);
                }
            }
            gridControl1.DataSource = lines;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so a quantity typed but not yet left is
            // part of the check below.
            gridView1.CloseEditor();
            for (int i = 0; i < lines.Rows.Count; i++)
            {
                // Every row is checked before any row is written, so one bad value leaves the
                // whole receipt as it was; zero passes the check.
                if (lines.Rows[i]["tbltSize"] is DBNull || Convert.ToDecimal(lines.Rows[i]["tbltSize"]) < 0)
                {
                    MessageBox.Show(this, lines.Rows[i]["tbltName"] + ": тоо хэмжээ буруу байна.");
                    return;
                }
            }
            for (int i = 0; i < lines.Rows.Count; i++)
            {
                Actions.emd_receipt.receiptDetails[i].tbltSize = Convert.ToDecimal(lines.Rows[i]["tbltSize"]);
            }
            DialogResult = DialogResult.OK;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colName = new GridColumn();
            colQty = new GridColumn();
            panel1 = new Panel();
            btOk = new SimpleButton();
            btCancel = new SimpleButton();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colName, colQty });
            gridView1.OptionsView.ShowGroupPanel = false;
            colName.Caption = "Эм";
            colName.FieldName = "tbltName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.Width = 260;
            colQty.Caption = "Тоо хэмжээ";
            colQty.FieldName = "tbltSize";
            colQty.Visible = true;
            colQty.Width = 100;
            // 
            // panel1
            // 
            panel1.Controls.Add(btOk);
            panel1.Controls.Add(btCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.Size = new System.Drawing.Size(400, 40);
            btOk.Location = new System.Drawing.Point(220, 8);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(80, 23);
            btOk.Text = "Хадгалах";
            btOk.Click += new EventHandler(btOk_Click);
            btCancel.DialogResult = DialogResult.Cancel;
            btCancel.Location = new System.Drawing.Point(306, 8);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(80, 23);
            btCancel.Text = "Болих";
            // 
            // FZaavarEmchQtyChange
            // 
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(400, 260);
            Controls.Add(gridControl1);
            Controls.Add(panel1);
            Name = "FZaavarEmchQtyChange";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Тоо хэмжээ өөрчлөх";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
