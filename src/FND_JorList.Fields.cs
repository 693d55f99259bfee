/*
 * Holds the designer controls and shared data of a form that lists prescription records from
 * stored procedures and shows them in grids across several tabs. Load sets the date filters to
 * today and the warehouse filters to the active warehouse. Shown then calls emd_Tailan, which
 * refreshes the list grids, then the report grid, then the base-info data. Every fetched table
 * goes into the single DataSet source under a name kept in a DT_ field, and grids bind straight to
 * those tables. Alias properties give the numbered designer controls the names the rest of the
 * form uses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PluginInterface;

namespace QuaraTo
{
    public partial class FND_JorList : FormPlugin
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// gridControl1 to gridControl5, with gridView1 to gridView5, are the five list grids; the
        /// rest of the form reaches them through aliases such as gridControl and gridControlJor.
        /// </summary>
        private GridControl gridControl1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private Panel panelTop;
        private CheckEdit checkEdit1;
        /// <summary>
        /// The form holds three BarManager instances, barManager1, barManager2 and barManager3,
        /// each declared with its own four dock controls.
        /// </summary>
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarCheckItem barCheckItem1;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem10;
        private BarButtonItem barButtonItem11;
        private LookUpEdit lookUpEdit1;
        private DropDownButton dropDownButton1;
        private PopupMenu popupMenu1;
        private DropDownButton dropDownButton2;
        private PopupMenu popupMenu2;
        private BarButtonItem barButtonItem12;
        private BarButtonItem barButtonItem13;
        private BarButtonItem barButtonItem14;
        private BarButtonItem barButtonItem15;
        private BarButtonItem barButtonItem16;
        private BarManager barManager2;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarButtonItem barButtonItem17;
        private BarButtonItem barButtonItem18;
        private BarButtonItem barButtonItem19;
        private BarCheckItem barCheckItem2;
        private DropDownButton dropDownButton3;
        private PopupMenu popupMenu3;
        private BarButtonItem barButtonItem20;
        private BarButtonItem barButtonItem21;
        private BarButtonItem barButtonItem22;
        private BarButtonItem barButtonItem23;
        private BarButtonItem barButtonItem24;
        private BarButtonItem barButtonItem25;
        private BarButtonItem barButtonItem26;
        private BarManager barManager3;
        private BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarDockControl barDockControl8;
        private LabelControl labelControl1;
        private LookUpEdit lookUpEdit2;
        private SimpleButton simpleButton1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// dateEditBegin and dateEditEnd are the list date filters; every query reads them as
        /// date_start and date_end.
        /// </summary>
        private _dateEdit dateEditEnd;
        private _dateEdit dateEditBegin;
        private Panel panelBottom;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButtonClose;
        /// <summary>
        /// xtraTabPage1 to xtraTabPage5 hold the five list grids that share the one DT_JOR table;
        /// tcView and the tab aliases name this control and these pages.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private XtraTabPage xtraTabPage3;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private XtraTabPage xtraTabPage4;
        private GridControl gridControl4;
        private GridView gridView4;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn61;
        private XtraTabPage xtraTabPage5;
        private GridControl gridControl5;
        private GridView gridView5;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private GridColumn gridColumn69;
        private GridColumn gridColumn70;
        private GridColumn gridColumn71;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private XtraTabPage xtraTabPage6;
        private GridControl gridControl6;
        private GridView gridView6;
        private GridColumn gridColumn76;
        private GridColumn gridColumn77;
        private GridColumn gridColumn78;
        private GridColumn gridColumn79;
        private GridColumn gridColumn80;
        private GridColumn gridColumn81;
        private GridColumn gridColumn82;
        /// <summary>
        /// The banded report grid, named gridControlTailan, is bound to DT_EMD; gridBand1 to
        /// gridBand3 group its columns under shared headers.
        /// </summary>
        private XtraTabPage xtraTabPage7;
        private GridControl gridControl7;
        private BandedGridView bandedGridView1;
        private GridBand gridBand1;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private GridBand gridBand2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn10;
        private GridBand gridBand3;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn13;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn bandedGridColumn15;
        private BandedGridColumn bandedGridColumn16;
        private BandedGridColumn bandedGridColumn17;
        private XtraTabPage xtraTabPage8;
        /// <summary>
        /// panelReport holds the report filters (radio buttons, warehouse lookup, report dates);
        /// xtraTabPage8_Resize keeps it centred.
        /// </summary>
        private Panel panelReport;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private LabelControl labelControl4;
        private LookUpEdit lookUpEdit3;
        private SimpleButton simpleButton5;
        private _dateEdit dateEditReportBegin;
        private LabelControl labelControl5;
        private _dateEdit dateEditReportEnd;
        private LabelControl labelControl6;
        private XtraTabPage xtraTabPage9;
        private GridControl gridControl8;
        private GridView gridView7;
        private GridColumn gridColumn83;
        private GridColumn gridColumn84;
        private GridColumn gridColumn85;
        private GridColumn gridColumn86;
        private GridColumn gridColumn87;
        private GridColumn gridColumn88;
        private GridColumn gridColumn89;
        private GridColumn gridColumn90;
        private GridColumn gridColumn91;
        private GridColumn gridColumn92;
        private GridColumn gridColumn93;
        private GridColumn gridColumn94;
        private GridColumn gridColumn95;
        private GridColumn gridColumn96;
        private GridColumn gridColumn97;
        private XtraTabPage xtraTabPage10;
        /// <summary>
        /// gridControl9 shows the DT_SENDTOSERVER table that getJorDataForSendToServer fills.
        /// </summary>
        private GridControl gridControl9;
        private GridView gridView8;
        private GridColumn gridColumn98;
        private GridColumn gridColumn99;
        private GridColumn gridColumn100;
        private GridColumn gridColumn101;
        private GridColumn gridColumn102;
        private GridColumn gridColumn103;

        /// <summary>
        /// One DataSet shared by every load; each query fills one named table in it, and each grid
        /// binding reads that table back by name right after its Fill.
        /// </summary>
        private DataSet source = new DataSet();
        // Names of the tables that the loads fill in source.
        private string DT_JOR = "getJorData";
        /// <summary>
        /// DT_JOR, DT_EMD and DT_SENDTOSERVER each equal the name of the stored procedure that
        /// fills them. The Fill calls pass the procedure name as a separate literal, so renaming a
        /// table here does not change which procedure runs.
        /// </summary>
        private string DT_EMD = "getEMDData";
        private string DT_SENDTOSERVER = "selectDataJsonStatisticsAndTransactions";
        private string DT_BASEINFO = "DT_BASEINFO";
        private string DT_EMP = "DT_EMP";
        private int sequenceOfEn;
        public bool IsUrtHugatsaatEmSupp { get; set; }

        public FND_JorList()
        {
            // InitializeComponent must come first: the aliases such as gridControl return designer
            // fields that stay null until it runs, and subscribing to an event on null would
            // throw.
            InitializeComponent();
            // Wires one double-click handler to all five list grids; a new list grid must be added
            // both to this array and to the one in gridView_load.
            foreach (GridControl list in new[] { gridControl, gridControlJor, gridControlWait, gridControlBookmark, gridControlRemove })
                list.MouseDoubleClick += new MouseEventHandler(gridControl_MouseDoubleClick);
        }

        private void FND_JorList_Load(object sender, EventArgs e)
        {
            // Chained assignment: date_start1 takes today first and date_start gets the same
            // value, so the list range and the report range both begin as today only.
            date_start.DateTime = date_start1.DateTime = DateTime.Today;
            date_end.DateTime = date_end1.DateTime = DateTime.Today;
            // This runs on Load, before Shown triggers the first query, so the queries see the
            // active warehouse already selected.
            warehouse.EditValue = warehouse1.EditValue = DefaultSettings.active_warehouse_id;
        }

        /// <summary>
        /// The first refresh runs once the form is visible; passing null is harmless because
        /// emd_Tailan never reads its arguments.
        /// </summary>
        private void FND_JorList_Shown(object sender, EventArgs e) => emd_Tailan(null, null);

        /// <summary>Reloads every tab from the filters.</summary>
        private void emd_Tailan(object sender, EventArgs e)
        {
            // Each step reads the filter controls at call time, so all three loads in one refresh
            // use the same filter values.
            gridView_load();
            repEMD_AllControl_Load();
            FillBaseInfo();
        }

        /// <summary>Refills the list grids: the five prescription lists and the data prepared for the server.</summary>
        private void gridView_load()
        {
            // The fill must come before the binding: source.Tables[DT_JOR] is looked up by name
            // and returns null if no such table exists yet.
            getJorData();
            // All five list grids bind to the same DataTable object, so any row change made
            // through one of them shows in the others.
            foreach (GridControl list in new[] { gridControl, gridControlJor, gridControlWait, gridControlBookmark, gridControlRemove })
                list.DataSource = source.Tables[DT_JOR];
            // The data prepared for the server is fetched with the same filters and shown in
            // gridControl9.
            getJorDataForSendToServer();
            gridControl9.DataSource = source.Tables[DT_SENDTOSERVER];
        }

        /// <summary>Refills the report grid.</summary>
        private void repEMD_AllControl_Load()
        {
            getEMDData();
            gridControlTailan.DataSource = source.Tables[DT_EMD];
        }

        private void xtraTabPage8_Resize(object sender, EventArgs e)
        {
            // Centres the panel and clamps at zero. A page 800 wide with a panel 500 wide gives
            // Left 150. A page 400 wide gives (400 - 500) / 2 = -50, which is clamped to 0 so the
            // panel's left edge stays visible.
            panelReport.Left = Math.Max(0, (xtraTabPage8.Width - panelReport.Width) / 2);
        }

        // The names FND_JorList.cs uses for the designer's controls.
        private XtraTabControl tcView => xtraTabControl1;
        /// <summary>
        /// Each alias is an expression-bodied property read afresh on every access, so it returns
        /// whatever the designer field holds at that moment.
        /// </summary>
        private XtraTabPage tabList => xtraTabPage1;
        private XtraTabPage tabJor => xtraTabPage2;
        private XtraTabPage tabWait => xtraTabPage3;
        private XtraTabPage tabBookmark => xtraTabPage4;
        private XtraTabPage tabRemove => xtraTabPage5;
        private GridView gridView => gridView1;
        private GridView gridViewJor => gridView2;
        private GridView gridViewWait => gridView3;
        private GridView gridViewBookmark => gridView4;
        private GridView gridViewRemove => gridView5;
        private GridControl gridControl => gridControl1;
        private GridControl gridControlJor => gridControl2;
        private GridControl gridControlWait => gridControl3;
        private GridControl gridControlBookmark => gridControl4;
        private GridControl gridControlRemove => gridControl5;
        private GridControl gridControlEmp => gridControl6;
        private GridControl gridControlTailan => gridControl7;
        private GridControl gridControlBaseInfo => gridControl8;
        /// <summary>
        /// The names ending in 1 are the report-tab filters (dateEditReportBegin,
        /// dateEditReportEnd, lookUpEdit3); the plain names are the list-tab filters.
        /// </summary>
        private _dateEdit date_start => dateEditBegin;
        private _dateEdit date_end => dateEditEnd;
        private _dateEdit date_start1 => dateEditReportBegin;
        private _dateEdit date_end1 => dateEditReportEnd;
        private LookUpEdit warehouse => lookUpEdit2;
        private LookUpEdit cbo_ReceiptType => lookUpEdit1;
        private LookUpEdit warehouse1 => lookUpEdit3;
        private CheckEdit chk_ShowTimedout => checkEdit1;
        private RadioButton rdBtnTailan => radioButton1;
        private RadioButton rdBtnJorList => radioButton2;
    }
}
