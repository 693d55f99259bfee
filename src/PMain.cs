/*
 * Runs a plugin form whose methods share one DataSet, reading and writing its tables by name. On
 * load it builds and binds an in-memory details table, loads an item list through a stored
 * procedure, and then reads warehouse and user settings with further queries. Whether the item
 * list has rows decides which message labelControl14 shows. addItemRow appends receipt items to
 * that item list, skipping ids already present, so it needs loadItemList to have created the table
 * first. Closing the form with any result other than OK clears and drops the receipt held in
 * EMD_Staffs.Actions.emd_receipt.
 */
using PluginInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;

namespace QuaraTo
{
    public partial class PMain : FormPlugin
    {
        /// <summary>
        /// Single store for every table this form uses: the details table, the stored procedure
        /// item list and the query results. Each method reaches its table through ds.Tables[name],
        /// so the name fields below must match the names used when filling.
        /// </summary>
        public System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Name under which PMain_Load registers the details table it builds and binds to
        /// gridControl2. Other code can look the table up by this name.
        /// </summary>
        public string tDetails = r.bw(1371358397);

        /// <summary>
        /// Table name that loadItemList fills from the stored procedure. It is also the table
        /// addItemRow appends to and the source of repositoryItemLookUpEdit1.
        /// </summary>
        string tchoose = r.bw(1371358350);
        /// <summary>
        /// Table name looked up in ds to bind repositoryItemLookUpEdit2. No code here fills a table
        /// under this name.
        /// </summary>
        string tInfo = r.bw(1371358367);
        string tUnits = r.bw(1371358444);

        private System.Data.DataView dView;
        /// <summary>
        /// settingc and settingp are set only from the warehouse query in PMain_Load. If that query
        /// returns no row or a null cell, they keep their default of false.
        /// </summary>
        private bool settingc;
        private bool settings;
        private bool settingp;

        Boolean handleCellChanges = true;
        Boolean DiscountNo = true;
        string tSales = r.bw(1371358460);
        string tPatient = r.bw(1371358407);
        private Keys beforekey;
        private Keys afterkey;
        private Keys lasthotkey;
        private bool gridEnterFlag;
        private int flashTick;
        private int flashCount;
        private int flashTimes = 3;

        public List<Control> activeControlList = new List<Control>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.LookUpEdit c_WhouseParent;
        private DevExpress.XtraEditors.TextEdit c_Employee;
        private System.Windows.Forms.Timer WarningClearTimer;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;

        public PMain()
        {
            // Must run before the Image assignments below, because it creates the buttons they
            // set.
            InitializeComponent();
            // Each image is fetched by key from the shared resource manager and cast to Image. A
            // resource of another type would throw on the cast.
            this.simpleButton1.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(1371358420));
            this.simpleButton17.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(1371359017));
            this.simpleButton18.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(1371359038));
            this.simpleButton19.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(1371359027));
            this.simpleButton20.Image = (Image)PluginInterface._static.rm.GetObject(r.bw(1371358984));
        }

        private void PMain_Load(object sender, EventArgs e)
        {
            // Puts the cursor in textEdit13 with its text selected, so the first keystroke
            // replaces the text.
            textEdit13.Select();
            textEdit13.SelectAll();

            // The column order and types set the schema that the grid columns bind to by field
            // name. There are 29 columns in all, mixing int, string, decimal and bool.
            System.Data.DataTable dTable = new System.Data.DataTable(tDetails);
            dTable.Columns.Add(r.bw(1371341363), typeof(int));
            dTable.Columns.Add(r.bw(1371359002), typeof(int));
            dTable.Columns.Add(r.bw(1371359081), typeof(string));
            dTable.Columns.Add(r.bw(1371342624), typeof(string));
            dTable.Columns.Add(r.bw(1371349506), typeof(string));
            dTable.Columns.Add(r.bw(1371359099), typeof(decimal));
            dTable.Columns.Add(r.bw(1371349375), typeof(decimal));
            dTable.Columns.Add(r.bw(1371359052), typeof(decimal));
            dTable.Columns.Add(r.bw(1371359069), typeof(int));
            dTable.Columns.Add(r.bw(1371359148), typeof(int));
            dTable.Columns.Add(r.bw(1371341566), typeof(decimal));
            dTable.Columns.Add(r.bw(1371343224), typeof(decimal));
            dTable.Columns.Add(r.bw(1371359137), typeof(decimal));
            dTable.Columns.Add(r.bw(1371357764), typeof(string));
            dTable.Columns.Add(r.bw(1371359116), typeof(int));
            dTable.Columns.Add(r.bw(1371343104), typeof(decimal));
            dTable.Columns.Add(r.bw(1371343126), typeof(decimal));
            dTable.Columns.Add(r.bw(1371343210), typeof(decimal));
            dTable.Columns.Add(r.bw(1371359131), typeof(decimal));
            dTable.Columns.Add(r.bw(1371359206), typeof(decimal));
            dTable.Columns.Add(r.bw(1371341013), typeof(int));
            dTable.Columns.Add(r.bw(1371359219), typeof(string));
            dTable.Columns.Add(r.bw(1371359169), typeof(decimal));
            dTable.Columns.Add(r.bw(1371342388), typeof(decimal));
            dTable.Columns.Add(r.bw(1371359188), typeof(bool));
            dTable.Columns.Add(r.bw(1371358780), typeof(bool));
            dTable.Columns.Add(r.bw(1371347231), typeof(string));
            dTable.Columns.Add(r.bw(1371358726), typeof(string));
            dTable.Columns.Add(r.bw(1371358744), typeof(bool));
            // The table must be in ds before the next line, because the binding looks it up by
            // name.
            ds.Tables.Add(dTable);

            this.gridControl2.DataSource = ds.Tables[tDetails];
            // The DataTableCollection indexer gives null for a name that is not in the set, so
            // this binds whatever table ds holds under tInfo at this point.
            this.repositoryItemLookUpEdit2.DataSource = ds.Tables[tInfo];
            // The bool result is ignored here; the table check below handles both failure and an
            // empty result.
            loadItemList(); 

            // If the stored procedure call failed, the tchoose table may not exist; that counts
            // as an empty list.
            if (ds.Tables.IndexOf(tchoose) >= 0 && ds.Tables[tchoose].Rows.Count > 0)
            {
                // The second query runs only when the item list has rows. If it returns no row or
                // a null first cell, labelControl14 keeps its designer text.
                FormPlugin.DBRes.Fill(ds, r.bw(1371358822), r.bw(1371358942));
                if (ds.Tables[r.bw(1371358942)].Rows.Count > 0 && !FormPlugin.NULL.Contains(ds.Tables[r.bw(1371358942)].Rows[0][0]))
                {
                    // The label becomes a fixed prefix followed by the first cell of the query
                    // result, inserted through a format string.
                    this.labelControl14.Text = r.bw(1371363618) + String.Format(r.bw(1371363611), ds.Tables[r.bw(1371358942)].Rows[0][0]);
                }
            }
            else
            {
                // Reached both when the stored procedure failed and when it returned no rows.
                this.labelControl14.Text = r.bw(1371363686);
            }


            // The query text is built by appending the active warehouse id to a fixed command
            // string.
            FormPlugin.DBRes.Fill(ds, r.bw(1371363757) + FormPlugin.DefaultSettings.active_warehouse_id.ToString(), r.bw(1371363789));
            // Each flag is assigned only when a row exists and its cell is not one of the values
            // in FormPlugin.NULL. Convert.ToBoolean accepts bools, numbers (nonzero means true)
            // and the strings "True" and "False", and throws on other text.
            if (ds.Tables[r.bw(1371363789)].Rows.Count > 0 && !FormPlugin.NULL.Contains(ds.Tables[r.bw(1371363789)].Rows[0][r.bw(1371363777)])) this.settingc = Convert.ToBoolean(ds.Tables[r.bw(1371363789)].Rows[0][r.bw(1371363777)]);
            if (ds.Tables[r.bw(1371363789)].Rows.Count > 0 && !FormPlugin.NULL.Contains(ds.Tables[r.bw(1371363789)].Rows[0][r.bw(1371363366)])) this.settingp = Convert.ToBoolean(ds.Tables[r.bw(1371363789)].Rows[0][r.bw(1371363366)]);

            // A small fixed lookup of two rows with int keys 1 and 2 plus display text. Setting
            // EditValue to 1 picks the value of the first row.
            System.Data.DataTable buyTypes = new System.Data.DataTable();
            buyTypes.Columns.Add(r.bw(1371363376), typeof(int));
            buyTypes.Columns.Add(r.bw(1371343115), typeof(string));
            buyTypes.Rows.Add(new object[] { 1, r.bw(1371363333) });
            buyTypes.Rows.Add(new object[] { 2, r.bw(1371363424) });
            this.c_WhouseParent.Properties.DataSource = buyTypes;
            this.c_WhouseParent.EditValue = 1;
            

            // Only the EMD edition shows the employee field and loads its value.
            if (FormPlugin.DefaultSettings.emdjor_Version == FormPlugin.DefaultSettings.EMDJOR_VERSION.EMD)
            {
                this.c_Employee.Visible = true;



                // Reuses the same table name as the warehouse query. The command is the fixed text
                // followed by the current user id.
                FormPlugin.DBRes.Fill(ds, r.bw(1371363503) + FormPlugin.UserID.ToString(), r.bw(1371363789));
                // All three checks must pass: a row exists, the first cell is not in
                // FormPlugin.NULL, and its text is not empty. Otherwise the field keeps its
                // current value.
                if (ds.Tables[r.bw(1371363789)].Rows.Count > 0 && !FormPlugin.NULL.Contains(ds.Tables[r.bw(1371363789)].Rows[0][0]) && ds.Tables[r.bw(1371363789)].Rows[0][0].ToString() != string.Empty)
                {
                    this.c_Employee.EditValue = ds.Tables[r.bw(1371363789)].Rows[0][0];
                }
            }
        }

        /// <summary>
        /// Re-enables the first button of repositoryItemCalcEdit4. The handler ignores its sender
        /// and arguments.
        /// </summary>
        private void EnableCalcButton(object sender, EventArgs e)
        {
            this.repositoryItemCalcEdit4.Buttons[0].Enabled = true;
        }

        /// <summary>
        /// Unless the dialog ended with OK, the receipt in progress is thrown away. Its detail list
        /// is cleared before the reference is set to null, so any other code still holding that
        /// list also sees it empty. A null receipt, or a null details list, is skipped without
        /// error.
        /// </summary>
        private void PMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && EMD_Staffs.Actions.emd_receipt != null)
            {
                if (EMD_Staffs.Actions.emd_receipt.receiptDetails != null)
                {
                    EMD_Staffs.Actions.emd_receipt.receiptDetails.Clear();
                }
                EMD_Staffs.Actions.emd_receipt = null;
            }
        }

        /// <summary>
        /// Fills the tchoose table by running a stored procedure and returns Fill's success flag.
        /// repositoryItemLookUpEdit1 is rebound only on success, so after a failure it keeps its
        /// previous source, or none on first load.
        /// </summary>
        private bool loadItemList()
        {
            bool result = FormPlugin.DBRes.Fill(ds, r.bw(1371363457), tchoose, CommandType.StoredProcedure);

            if (result)
            {
                this.repositoryItemLookUpEdit1.DataSource = ds.Tables[tchoose];
            }

            return result;
        }

        /// <summary>
        /// Precondition: the tchoose table must already exist in ds, which means loadItemList must
        /// have succeeded; otherwise ds.Tables[tchoose] is null and the call throws. Returns true
        /// whether the row was added or was already there.
        /// </summary>
        private bool addItemRow(EMD_Staffs.EMD_ReceiptDetail itm)
        {

            // The filter expression is a fixed prefix followed by the item id. A match means the
            // item is already listed, so calling twice with the same id adds only one row.
            if (ds.Tables[tchoose].Select(r.bw(1371363563) + itm.tbltId.ToString()).Length > 0)
            {
                return true;
            }

            // NewRow takes the schema of the stored procedure result. Every column named below
            // must exist in that result, or the indexer throws ArgumentException.
            DataRow tNewRow = ds.Tables[tchoose].NewRow();
            tNewRow[r.bw(1371363581)] = itm.tbltId;
            // The item name is copied into several columns, so every display or search field of
            // the lookup shows the same text.
            tNewRow[r.bw(1371342061)] = itm.tbltName;
            tNewRow[r.bw(1371342624)] = itm.tbltName;
            tNewRow[r.bw(1371363568)] = itm.tbltName;
            tNewRow[r.bw(1371363547)] = itm.tbltName;
            tNewRow[r.bw(1371342704)] = itm.tbltName;

            // Values listed in FormPlugin.NULL are stored as DBNull, so the column holds a real
            // database null rather than a placeholder value.
            if (!FormPlugin.NULL.Contains(itm.tbltType))
            {
                tNewRow[r.bw(1371364136)] = itm.tbltType;
            }
            else
            {
                tNewRow[r.bw(1371364136)] = DBNull.Value;
            }
            // The size is written to two separate columns.
            tNewRow[r.bw(1371342737)] = itm.tbltSize;

            tNewRow[r.bw(1371364153)] = itm.tbltSize;
            tNewRow[r.bw(1371364098)] = itm.isDiscount;
            // The five columns set here, and the one a few lines below, all start at zero for a
            // newly added item.
            tNewRow[r.bw(1371364205)] = 0;
            tNewRow[r.bw(1371364218)] = 0;
            tNewRow[r.bw(1371364163)] = 0;
            tNewRow[r.bw(1371341501)] = 0;
            tNewRow[r.bw(1371342523)] = 0;
            tNewRow[r.bw(1371364269)] = itm.tbltDesc;
            // The flag column starts true for every row added here.
            tNewRow[r.bw(1371342260)] = true;
            tNewRow[r.bw(1371347800)] = 0;
            tNewRow[r.bw(1371343115)] = itm.tbltName;
            // This column is set to 1 for every row added here; it shares its name with a decimal
            // column of the details table.
            tNewRow[r.bw(1371342388)] = 1;

            // repositoryItemLookUpEdit1 is bound to this same DataTable, so the new row becomes
            // selectable in it right away.
            this.ds.Tables[tchoose].Rows.Add(tNewRow);
            return true;
        }
    }
}
