using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PluginInterface;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace QuaraTo
{
    public partial class FND_JorList : FormPlugin
    {
        /// <summary>
        /// Builds the filter panel, ten tab pages and three bar managers; BeginInit and
        /// SuspendLayout hold back layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl1 = new GridControl();
            contextMenuStrip1 = new ContextMenuStrip(components);
            toolStripMenuItem1 = new ToolStripMenuItem();
            gridView1 = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            panelTop = new Panel();
            checkEdit1 = new CheckEdit();
            barManager1 = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barButtonItem1 = new BarButtonItem();
            barButtonItem2 = new BarButtonItem();
            barButtonItem3 = new BarButtonItem();
            barButtonItem4 = new BarButtonItem();
            barButtonItem5 = new BarButtonItem();
            barCheckItem1 = new BarCheckItem();
            barButtonItem6 = new BarButtonItem();
            barButtonItem7 = new BarButtonItem();
            barButtonItem8 = new BarButtonItem();
            barButtonItem9 = new BarButtonItem();
            barButtonItem10 = new BarButtonItem();
            barButtonItem11 = new BarButtonItem();
            lookUpEdit1 = new LookUpEdit();
            dropDownButton1 = new DropDownButton();
            popupMenu1 = new PopupMenu(components);
            dropDownButton2 = new DropDownButton();
            popupMenu2 = new PopupMenu(components);
            barButtonItem12 = new BarButtonItem();
            barButtonItem13 = new BarButtonItem();
            barButtonItem14 = new BarButtonItem();
            barButtonItem15 = new BarButtonItem();
            barButtonItem16 = new BarButtonItem();
            barManager2 = new BarManager(components);
            barDockControl1 = new BarDockControl();
            barDockControl2 = new BarDockControl();
            barDockControl3 = new BarDockControl();
            barDockControl4 = new BarDockControl();
            barButtonItem17 = new BarButtonItem();
            barButtonItem18 = new BarButtonItem();
            barButtonItem19 = new BarButtonItem();
            barCheckItem2 = new BarCheckItem();
            dropDownButton3 = new DropDownButton();
            popupMenu3 = new PopupMenu(components);
            barButtonItem20 = new BarButtonItem();
            barButtonItem21 = new BarButtonItem();
            barButtonItem22 = new BarButtonItem();
            barButtonItem23 = new BarButtonItem();
            barButtonItem24 = new BarButtonItem();
            barButtonItem25 = new BarButtonItem();
            barButtonItem26 = new BarButtonItem();
            barManager3 = new BarManager(components);
            barDockControl5 = new BarDockControl();
            barDockControl6 = new BarDockControl();
            barDockControl7 = new BarDockControl();
            barDockControl8 = new BarDockControl();
            labelControl1 = new LabelControl();
            lookUpEdit2 = new LookUpEdit();
            simpleButton1 = new SimpleButton();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            dateEditEnd = new _dateEdit();
            dateEditBegin = new _dateEdit();
            panelBottom = new Panel();
            simpleButton2 = new SimpleButton();
            simpleButton3 = new SimpleButton();
            simpleButton4 = new SimpleButton();
            simpleButtonClose = new SimpleButton();
            xtraTabControl1 = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            xtraTabPage2 = new XtraTabPage();
            gridControl2 = new GridControl();
            gridView2 = new GridView();
            gridColumn18 = new GridColumn();
            gridColumn19 = new GridColumn();
            gridColumn20 = new GridColumn();
            gridColumn21 = new GridColumn();
            gridColumn22 = new GridColumn();
            gridColumn23 = new GridColumn();
            gridColumn24 = new GridColumn();
            gridColumn25 = new GridColumn();
            gridColumn26 = new GridColumn();
            gridColumn27 = new GridColumn();
            gridColumn28 = new GridColumn();
            gridColumn29 = new GridColumn();
            gridColumn30 = new GridColumn();
            gridColumn31 = new GridColumn();
            gridColumn32 = new GridColumn();
            xtraTabPage3 = new XtraTabPage();
            gridControl3 = new GridControl();
            gridView3 = new GridView();
            gridColumn33 = new GridColumn();
            gridColumn34 = new GridColumn();
            gridColumn35 = new GridColumn();
            gridColumn36 = new GridColumn();
            gridColumn37 = new GridColumn();
            gridColumn38 = new GridColumn();
            gridColumn39 = new GridColumn();
            gridColumn40 = new GridColumn();
            gridColumn41 = new GridColumn();
            gridColumn42 = new GridColumn();
            gridColumn43 = new GridColumn();
            gridColumn44 = new GridColumn();
            gridColumn45 = new GridColumn();
            gridColumn46 = new GridColumn();
            gridColumn47 = new GridColumn();
            xtraTabPage4 = new XtraTabPage();
            gridControl4 = new GridControl();
            gridView4 = new GridView();
            gridColumn48 = new GridColumn();
            gridColumn49 = new GridColumn();
            gridColumn50 = new GridColumn();
            gridColumn51 = new GridColumn();
            gridColumn52 = new GridColumn();
            gridColumn53 = new GridColumn();
            gridColumn54 = new GridColumn();
            gridColumn55 = new GridColumn();
            gridColumn56 = new GridColumn();
            gridColumn57 = new GridColumn();
            gridColumn58 = new GridColumn();
            gridColumn59 = new GridColumn();
            gridColumn60 = new GridColumn();
            gridColumn61 = new GridColumn();
            xtraTabPage5 = new XtraTabPage();
            gridControl5 = new GridControl();
            gridView5 = new GridView();
            gridColumn62 = new GridColumn();
            gridColumn63 = new GridColumn();
            gridColumn64 = new GridColumn();
            gridColumn65 = new GridColumn();
            gridColumn66 = new GridColumn();
            gridColumn67 = new GridColumn();
            gridColumn68 = new GridColumn();
            gridColumn69 = new GridColumn();
            gridColumn70 = new GridColumn();
            gridColumn71 = new GridColumn();
            gridColumn72 = new GridColumn();
            gridColumn73 = new GridColumn();
            gridColumn74 = new GridColumn();
            gridColumn75 = new GridColumn();
            xtraTabPage6 = new XtraTabPage();
            gridControl6 = new GridControl();
            gridView6 = new GridView();
            gridColumn76 = new GridColumn();
            gridColumn77 = new GridColumn();
            gridColumn78 = new GridColumn();
            gridColumn79 = new GridColumn();
            gridColumn80 = new GridColumn();
            gridColumn81 = new GridColumn();
            gridColumn82 = new GridColumn();
            xtraTabPage7 = new XtraTabPage();
            gridControl7 = new GridControl();
            bandedGridView1 = new BandedGridView();
            gridBand1 = new GridBand();
            bandedGridColumn1 = new BandedGridColumn();
            bandedGridColumn2 = new BandedGridColumn();
            gridBand2 = new GridBand();
            bandedGridColumn3 = new BandedGridColumn();
            bandedGridColumn4 = new BandedGridColumn();
            bandedGridColumn5 = new BandedGridColumn();
            repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            bandedGridColumn6 = new BandedGridColumn();
            bandedGridColumn7 = new BandedGridColumn();
            bandedGridColumn8 = new BandedGridColumn();
            bandedGridColumn9 = new BandedGridColumn();
            bandedGridColumn10 = new BandedGridColumn();
            gridBand3 = new GridBand();
            bandedGridColumn11 = new BandedGridColumn();
            bandedGridColumn12 = new BandedGridColumn();
            bandedGridColumn13 = new BandedGridColumn();
            bandedGridColumn14 = new BandedGridColumn();
            bandedGridColumn15 = new BandedGridColumn();
            bandedGridColumn16 = new BandedGridColumn();
            bandedGridColumn17 = new BandedGridColumn();
            xtraTabPage8 = new XtraTabPage();
            panelReport = new Panel();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            labelControl4 = new LabelControl();
            lookUpEdit3 = new LookUpEdit();
            simpleButton5 = new SimpleButton();
            dateEditReportBegin = new _dateEdit();
            labelControl5 = new LabelControl();
            dateEditReportEnd = new _dateEdit();
            labelControl6 = new LabelControl();
            xtraTabPage9 = new XtraTabPage();
            gridControl8 = new GridControl();
            gridView7 = new GridView();
            gridColumn83 = new GridColumn();
            gridColumn84 = new GridColumn();
            gridColumn85 = new GridColumn();
            gridColumn86 = new GridColumn();
            gridColumn87 = new GridColumn();
            gridColumn88 = new GridColumn();
            gridColumn89 = new GridColumn();
            gridColumn90 = new GridColumn();
            gridColumn91 = new GridColumn();
            gridColumn92 = new GridColumn();
            gridColumn93 = new GridColumn();
            gridColumn94 = new GridColumn();
            gridColumn95 = new GridColumn();
            gridColumn96 = new GridColumn();
            gridColumn97 = new GridColumn();
            xtraTabPage10 = new XtraTabPage();
            gridControl9 = new GridControl();
            gridView8 = new GridView();
            gridColumn98 = new GridColumn();
            gridColumn99 = new GridColumn();
            gridColumn100 = new GridColumn();
            gridColumn101 = new GridColumn();
            gridColumn102 = new GridColumn();
            gridColumn103 = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBegin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBegin.Properties).BeginInit();
            panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bandedGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            xtraTabPage8.SuspendLayout();
            panelReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportBegin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportBegin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportEnd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportEnd.Properties).BeginInit();
            xtraTabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).BeginInit();
            xtraTabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = StringTable.Get(1371341282);
            gridControl1.Size = new Size(1024, 308);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
            contextMenuStrip1.Name = StringTable.Get(1371352836);
            contextMenuStrip1.Size = new Size(171, 26);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = StringTable.Get(1371352940);
            toolStripMenuItem1.Size = new Size(170, 22);
            toolStripMenuItem1.Text = StringTable.Get(1371352954);
            toolStripMenuItem1.ToolTipText = StringTable.Get(1371352917);
            toolStripMenuItem1.Click += new EventHandler(restructureClick);
            // 
            // gridView1
            // 
            gridView1.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView1.Appearance.OddRow.Options.UseBackColor = true;
            gridView1.ColumnPanelRowHeight = 35;
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15, gridColumn16, gridColumn17 });
            gridView1.GridControl = gridControl1;
            gridView1.Name = StringTable.Get(1371344488);
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsPrint.AutoWidth = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn1.Caption = StringTable.Get(1371353076);
            gridColumn1.FieldName = StringTable.Get(1371353053);
            gridColumn1.Name = StringTable.Get(1371353040);
            gridColumn1.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn2.Caption = StringTable.Get(1371352637);
            gridColumn2.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn2.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn2.FieldName = StringTable.Get(1371343384);
            gridColumn2.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn2.Name = StringTable.Get(1371352703);
            gridColumn2.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn3.Caption = StringTable.Get(1371352652);
            gridColumn3.FieldName = StringTable.Get(1371352737);
            gridColumn3.Name = StringTable.Get(1371347911);
            gridColumn3.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371352737), StringTable.Get(1371342761)) });
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn4.Caption = StringTable.Get(1371352713);
            gridColumn4.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn4.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn4.FieldName = StringTable.Get(1371352818);
            gridColumn4.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn4.Name = StringTable.Get(1371352799);
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 120;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn5.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn5.Caption = StringTable.Get(1371347084);
            gridColumn5.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn5.FieldName = StringTable.Get(1371349293);
            gridColumn5.Name = StringTable.Get(1371341063);
            gridColumn5.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn5.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349293), StringTable.Get(1371349307), string.Empty) });
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
            gridColumn6.AppearanceCell.Options.UseBackColor = true;
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn6.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn6.Caption = StringTable.Get(1371349262);
            gridColumn6.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn6.FieldName = StringTable.Get(1371349375);
            gridColumn6.Name = StringTable.Get(1371341171);
            gridColumn6.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn6.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349375), StringTable.Get(1371349307)) });
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn7.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn7.Caption = StringTable.Get(1371349361);
            gridColumn7.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn7.FieldName = StringTable.Get(1371343172);
            gridColumn7.Name = StringTable.Get(1371341219);
            gridColumn7.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn7.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343172), StringTable.Get(1371349307)) });
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 6;
            gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn8.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn8.Caption = StringTable.Get(1371349410);
            gridColumn8.FieldName = StringTable.Get(1371349381);
            gridColumn8.Name = StringTable.Get(1371349394);
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 7;
            gridColumn8.Width = 150;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn9.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn9.Caption = StringTable.Get(1371349503);
            gridColumn9.FieldName = StringTable.Get(1371343367);
            gridColumn9.Name = StringTable.Get(1371349036);
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 8;
            gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn10.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn10.Caption = StringTable.Get(1371349050);
            gridColumn10.FieldName = StringTable.Get(1371349117);
            gridColumn10.Name = StringTable.Get(1371349058);
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 9;
            gridColumn10.Width = 100;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn11.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn11.Caption = StringTable.Get(1371349166);
            gridColumn11.FieldName = StringTable.Get(1371349123);
            gridColumn11.Name = StringTable.Get(1371349231);
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 10;
            gridColumn11.Width = 100;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn12.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn12.Caption = StringTable.Get(1371349245);
            gridColumn12.FieldName = StringTable.Get(1371349200);
            gridColumn12.Name = StringTable.Get(1371349821);
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 11;
            gridColumn12.Width = 100;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn13.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn13.Caption = StringTable.Get(1371349771);
            gridColumn13.FieldName = StringTable.Get(1371349782);
            gridColumn13.Name = StringTable.Get(1371349860);
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 12;
            gridColumn13.Width = 100;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn14.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn14.Caption = StringTable.Get(1371349873);
            gridColumn14.FieldName = StringTable.Get(1371349844);
            gridColumn14.Name = StringTable.Get(1371349920);
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 13;
            gridColumn14.Width = 100;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn15.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn15.Caption = StringTable.Get(1371349901);
            gridColumn15.FieldName = StringTable.Get(1371349912);
            gridColumn15.Name = StringTable.Get(1371349987);
            gridColumn15.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 14;
            gridColumn15.Width = 80;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn16.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn16.Caption = StringTable.Get(1371350000);
            gridColumn16.FieldName = StringTable.Get(1371346294);
            gridColumn16.Name = StringTable.Get(1371349549);
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 15;
            gridColumn16.Width = 100;
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn17.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn17.Caption = StringTable.Get(1371349563);
            gridColumn17.FieldName = StringTable.Get(1371349506);
            gridColumn17.Name = StringTable.Get(1371341204);
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 16;
            gridColumn17.Width = 100;
            // 
            // panelTop
            // 
            panelTop.Controls.Add(checkEdit1);
            panelTop.Controls.Add(lookUpEdit1);
            panelTop.Controls.Add(dropDownButton1);
            panelTop.Controls.Add(dropDownButton2);
            panelTop.Controls.Add(dropDownButton3);
            panelTop.Controls.Add(labelControl1);
            panelTop.Controls.Add(lookUpEdit2);
            panelTop.Controls.Add(simpleButton1);
            panelTop.Controls.Add(labelControl2);
            panelTop.Controls.Add(labelControl3);
            panelTop.Controls.Add(dateEditEnd);
            panelTop.Controls.Add(dateEditBegin);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = StringTable.Get(1371344438);
            panelTop.Size = new Size(1030, 40);
            panelTop.TabIndex = 0;
            // 
            // checkEdit1
            // 
            checkEdit1.Location = new Point(706, 11);
            checkEdit1.MenuManager = barManager1;
            checkEdit1.Name = StringTable.Get(1371349527);
            checkEdit1.Properties.Caption = string.Empty;
            checkEdit1.Size = new Size(25, 19);
            checkEdit1.TabIndex = 8;
            checkEdit1.ToolTip = StringTable.Get(1371349600);
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItem1, barButtonItem2, barButtonItem3, barButtonItem4, barButtonItem5, barCheckItem1, barButtonItem6, barButtonItem7, barButtonItem8, barButtonItem9, barButtonItem10, barButtonItem11 });
            barManager1.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(1030, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 416);
            barDockControlBottom.Size = new Size(1030, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Size = new Size(0, 416);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1030, 0);
            barDockControlRight.Size = new Size(0, 416);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = StringTable.Get(1371349639);
            barButtonItem1.Id = 0;
            barButtonItem1.Name = StringTable.Get(1371349746);
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = StringTable.Get(1371349725);
            barButtonItem2.Id = 1;
            barButtonItem2.Name = StringTable.Get(1371350290);
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = StringTable.Get(1371350397);
            barButtonItem3.Id = 2;
            barButtonItem3.Name = StringTable.Get(1371350444);
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = StringTable.Get(1371350455);
            barButtonItem4.Id = 3;
            barButtonItem4.Name = StringTable.Get(1371350512);
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = StringTable.Get(1371350491);
            barButtonItem5.Id = 4;
            barButtonItem5.Name = StringTable.Get(1371350038);
            // 
            // barCheckItem1
            // 
            barCheckItem1.Caption = StringTable.Get(1371350113);
            barCheckItem1.Id = 5;
            barCheckItem1.Name = StringTable.Get(1371350093);
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = StringTable.Get(1371350105);
            barButtonItem6.Id = 6;
            barButtonItem6.Name = StringTable.Get(1371350162);
            // 
            // barButtonItem7
            // 
            barButtonItem7.Caption = StringTable.Get(1371350269);
            barButtonItem7.Id = 7;
            barButtonItem7.Name = StringTable.Get(1371350830);
            barButtonItem7.ItemClick += new ItemClickEventHandler(cashierListPrintClick);
            // 
            // barButtonItem8
            // 
            barButtonItem8.Caption = StringTable.Get(1371350838);
            barButtonItem8.Id = 8;
            barButtonItem8.Name = StringTable.Get(1371350897);
            barButtonItem8.ItemClick += new ItemClickEventHandler(listPrint2Click);
            // 
            // barButtonItem9
            // 
            barButtonItem9.Caption = StringTable.Get(1371350867);
            barButtonItem9.Id = 9;
            barButtonItem9.Name = StringTable.Get(1371351022);
            barButtonItem9.ItemClick += new ItemClickEventHandler(listPrint3Click);
            // 
            // barButtonItem10
            // 
            barButtonItem10.Caption = StringTable.Get(1371351024);
            barButtonItem10.Id = 10;
            barButtonItem10.Name = StringTable.Get(1371350639);
            barButtonItem10.ItemClick += new ItemClickEventHandler(listPrint4Click);
            // 
            // barButtonItem11
            // 
            barButtonItem11.Caption = StringTable.Get(1371350605);
            barButtonItem11.Id = 11;
            barButtonItem11.Name = StringTable.Get(1371350666);
            barButtonItem11.ItemClick += new ItemClickEventHandler(listPrint5Click);
            // 
            // lookUpEdit1
            // 
            lookUpEdit1.Location = new Point(609, 11);
            lookUpEdit1.Name = StringTable.Get(1371350759);
            lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEdit1.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(StringTable.Get(1371343115), StringTable.Get(1371350770)) });
            lookUpEdit1.Properties.DisplayMember = StringTable.Get(1371343115);
            lookUpEdit1.Properties.NullText = string.Empty;
            lookUpEdit1.Properties.ValueMember = StringTable.Get(1371340905);
            lookUpEdit1.Size = new Size(92, 20);
            lookUpEdit1.TabIndex = 51;
            // 
            // dropDownButton1
            // 
            dropDownButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dropDownButton1.DropDownArrowStyle = DropDownArrowStyle.Hide;
            dropDownButton1.DropDownControl = popupMenu1;
            dropDownButton1.Location = new Point(910, 9);
            dropDownButton1.Name = StringTable.Get(1371350721);
            dropDownButton1.Size = new Size(112, 23);
            dropDownButton1.TabIndex = 50;
            dropDownButton1.Text = StringTable.Get(1371350738);
            dropDownButton1.ToolTip = StringTable.Get(1371355407);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItem7),
                new LinkPersistInfo(barButtonItem8),
                new LinkPersistInfo(barButtonItem9),
                new LinkPersistInfo(barButtonItem10),
                new LinkPersistInfo(barButtonItem11) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = StringTable.Get(1371355576);
            // 
            // dropDownButton2
            // 
            dropDownButton2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dropDownButton2.DropDownArrowStyle = DropDownArrowStyle.Hide;
            dropDownButton2.DropDownControl = popupMenu2;
            dropDownButton2.Location = new Point(826, 9);
            dropDownButton2.Name = StringTable.Get(1371355527);
            dropDownButton2.Size = new Size(81, 23);
            dropDownButton2.TabIndex = 48;
            dropDownButton2.Text = StringTable.Get(1371344411);
            // 
            // popupMenu2
            // 
            popupMenu2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItem12),
                new LinkPersistInfo(barButtonItem13),
                new LinkPersistInfo(barButtonItem14),
                new LinkPersistInfo(barButtonItem15),
                new LinkPersistInfo(barButtonItem16) });
            popupMenu2.Manager = barManager2;
            popupMenu2.Name = StringTable.Get(1371355545);
            // 
            // barButtonItem12
            // 
            barButtonItem12.Caption = StringTable.Get(1371350397);
            barButtonItem12.Id = 2;
            barButtonItem12.Name = StringTable.Get(1371355624);
            barButtonItem12.ItemClick += new ItemClickEventHandler(detailPrint1Click);
            // 
            // barButtonItem13
            // 
            barButtonItem13.Caption = StringTable.Get(1371350455);
            barButtonItem13.Id = 3;
            barButtonItem13.Name = StringTable.Get(1371355633);
            barButtonItem13.ItemClick += new ItemClickEventHandler(detailPrint2Click);
            // 
            // barButtonItem14
            // 
            barButtonItem14.Caption = StringTable.Get(1371350105);
            barButtonItem14.Id = 6;
            barButtonItem14.Name = StringTable.Get(1371355604);
            barButtonItem14.ItemClick += new ItemClickEventHandler(detailPrint3Click);
            // 
            // barButtonItem15
            // 
            barButtonItem15.Caption = StringTable.Get(1371355191);
            barButtonItem15.Id = 7;
            barButtonItem15.Name = StringTable.Get(1371355220);
            barButtonItem15.ItemClick += new ItemClickEventHandler(detailPrint4Click);
            // 
            // barButtonItem16
            // 
            barButtonItem16.Caption = StringTable.Get(1371355315);
            barButtonItem16.Id = 8;
            barButtonItem16.Name = StringTable.Get(1371355342);
            barButtonItem16.ItemClick += new ItemClickEventHandler(detailPrint5Click);
            // 
            // barManager2
            // 
            barManager2.DockControls.Add(barDockControl1);
            barManager2.DockControls.Add(barDockControl2);
            barManager2.DockControls.Add(barDockControl3);
            barManager2.DockControls.Add(barDockControl4);
            barManager2.Form = this;
            barManager2.Items.AddRange(new BarItem[] { barButtonItem17, barButtonItem18, barButtonItem12, barButtonItem13, barButtonItem19, barCheckItem2, barButtonItem14, barButtonItem15, barButtonItem16 });
            barManager2.MaxItemId = 9;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = DockStyle.Top;
            barDockControl1.Location = new Point(0, 0);
            barDockControl1.Size = new Size(1030, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = DockStyle.Bottom;
            barDockControl2.Location = new Point(0, 416);
            barDockControl2.Size = new Size(1030, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = DockStyle.Left;
            barDockControl3.Location = new Point(0, 0);
            barDockControl3.Size = new Size(0, 416);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = DockStyle.Right;
            barDockControl4.Location = new Point(1030, 0);
            barDockControl4.Size = new Size(0, 416);
            // 
            // barButtonItem17
            // 
            barButtonItem17.Caption = StringTable.Get(1371349639);
            barButtonItem17.Id = 0;
            barButtonItem17.Name = StringTable.Get(1371355948);
            // 
            // barButtonItem18
            // 
            barButtonItem18.Caption = StringTable.Get(1371349725);
            barButtonItem18.Id = 1;
            barButtonItem18.Name = StringTable.Get(1371355959);
            // 
            // barButtonItem19
            // 
            barButtonItem19.Caption = StringTable.Get(1371350491);
            barButtonItem19.Id = 4;
            barButtonItem19.Name = StringTable.Get(1371355906);
            // 
            // barCheckItem2
            // 
            barCheckItem2.Caption = StringTable.Get(1371350113);
            barCheckItem2.Id = 5;
            barCheckItem2.Name = StringTable.Get(1371350113);
            // 
            // dropDownButton3
            // 
            dropDownButton3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dropDownButton3.DropDownArrowStyle = DropDownArrowStyle.Hide;
            dropDownButton3.DropDownControl = popupMenu3;
            dropDownButton3.Location = new Point(734, 9);
            dropDownButton3.Name = StringTable.Get(1371356013);
            dropDownButton3.Size = new Size(89, 23);
            dropDownButton3.TabIndex = 47;
            dropDownButton3.Text = StringTable.Get(1371356023);
            dropDownButton3.ToolTip = StringTable.Get(1371342318);
            // 
            // popupMenu3
            // 
            popupMenu3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(barButtonItem20),
                new LinkPersistInfo(barButtonItem21),
                new LinkPersistInfo(barButtonItem22),
                new LinkPersistInfo(barButtonItem23),
                new LinkPersistInfo(barButtonItem24),
                new LinkPersistInfo(barButtonItem25),
                new LinkPersistInfo(barButtonItem26) });
            popupMenu3.Manager = barManager3;
            popupMenu3.Name = StringTable.Get(1371355996);
            // 
            // barButtonItem20
            // 
            barButtonItem20.Caption = StringTable.Get(1371349639);
            barButtonItem20.Id = 0;
            barButtonItem20.Name = StringTable.Get(1371356075);
            barButtonItem20.ItemClick += new ItemClickEventHandler(btnExcelList_ItemClick);
            // 
            // barButtonItem21
            // 
            barButtonItem21.Caption = StringTable.Get(1371349725);
            barButtonItem21.Id = 1;
            barButtonItem21.Name = StringTable.Get(1371356044);
            barButtonItem21.ItemClick += new ItemClickEventHandler(btnExcelJor_ItemClick);
            // 
            // barButtonItem22
            // 
            barButtonItem22.Caption = StringTable.Get(1371356135);
            barButtonItem22.Id = 3;
            barButtonItem22.Name = StringTable.Get(1371355708);
            barButtonItem22.ItemClick += new ItemClickEventHandler(btnExcelWait_ItemClick);
            // 
            // barButtonItem23
            // 
            barButtonItem23.Caption = StringTable.Get(1371355671);
            barButtonItem23.Id = 4;
            barButtonItem23.Name = StringTable.Get(1371355824);
            barButtonItem23.ItemClick += new ItemClickEventHandler(btnExcelBookmark_ItemClick);
            // 
            // barButtonItem24
            // 
            barButtonItem24.Caption = StringTable.Get(1371355881);
            barButtonItem24.Id = 5;
            barButtonItem24.Name = StringTable.Get(1371356448);
            barButtonItem24.ItemClick += new ItemClickEventHandler(btnExcelRemove_ItemClick);
            // 
            // barButtonItem25
            // 
            barButtonItem25.Caption = StringTable.Get(1371356438);
            barButtonItem25.Id = 2;
            barButtonItem25.Name = StringTable.Get(1371356497);
            barButtonItem25.ItemClick += new ItemClickEventHandler(btnExcelEmp_ItemClick);
            // 
            // barButtonItem26
            // 
            barButtonItem26.Caption = StringTable.Get(1371356559);
            barButtonItem26.Id = 6;
            barButtonItem26.Name = StringTable.Get(1371356656);
            barButtonItem26.ItemClick += new ItemClickEventHandler(btnExcelTailan_ItemClick);
            // 
            // barManager3
            // 
            barManager3.DockControls.Add(barDockControl5);
            barManager3.DockControls.Add(barDockControl6);
            barManager3.DockControls.Add(barDockControl7);
            barManager3.DockControls.Add(barDockControl8);
            barManager3.Form = this;
            barManager3.Items.AddRange(new BarItem[] { barButtonItem20, barButtonItem21, barButtonItem25, barButtonItem22, barButtonItem23, barButtonItem24, barButtonItem26 });
            barManager3.MaxItemId = 7;
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            barDockControl5.Dock = DockStyle.Top;
            barDockControl5.Location = new Point(0, 0);
            barDockControl5.Size = new Size(1030, 0);
            // 
            // barDockControl6
            // 
            barDockControl6.CausesValidation = false;
            barDockControl6.Dock = DockStyle.Bottom;
            barDockControl6.Location = new Point(0, 416);
            barDockControl6.Size = new Size(1030, 0);
            // 
            // barDockControl7
            // 
            barDockControl7.CausesValidation = false;
            barDockControl7.Dock = DockStyle.Left;
            barDockControl7.Location = new Point(0, 0);
            barDockControl7.Size = new Size(0, 416);
            // 
            // barDockControl8
            // 
            barDockControl8.CausesValidation = false;
            barDockControl8.Dock = DockStyle.Right;
            barDockControl8.Location = new Point(1030, 0);
            barDockControl8.Size = new Size(0, 416);
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(7, 14);
            labelControl1.Name = StringTable.Get(1371347925);
            labelControl1.Size = new Size(94, 13);
            labelControl1.TabIndex = 6;
            labelControl1.Text = StringTable.Get(1371347489);
            // 
            // lookUpEdit2
            // 
            lookUpEdit2.Location = new Point(107, 11);
            lookUpEdit2.Name = StringTable.Get(1371347478);
            lookUpEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEdit2.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(StringTable.Get(1371343115), StringTable.Get(1371344590)) });
            lookUpEdit2.Properties.DisplayMember = StringTable.Get(1371343115);
            lookUpEdit2.Properties.NullText = string.Empty;
            lookUpEdit2.Properties.ValueMember = StringTable.Get(1371340905);
            lookUpEdit2.Size = new Size(139, 20);
            lookUpEdit2.TabIndex = 5;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(517, 9);
            simpleButton1.Name = StringTable.Get(1371347555);
            simpleButton1.Size = new Size(86, 23);
            simpleButton1.TabIndex = 3;
            simpleButton1.Text = StringTable.Get(1371347574);
            simpleButton1.Click += new EventHandler(emd_Tailan);
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(427, 14);
            labelControl2.Name = StringTable.Get(1371348096);
            labelControl2.Size = new Size(4, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = StringTable.Get(1371356207);
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(252, 14);
            labelControl3.Name = StringTable.Get(1371347523);
            labelControl3.Size = new Size(89, 13);
            labelControl3.TabIndex = 2;
            labelControl3.Text = StringTable.Get(1371356199);
            // 
            // dateEditEnd
            // 
            dateEditEnd.EditValue = new DateTime(2015, 1, 3, 23, 6, 15, 568);
            dateEditEnd.Location = new Point(434, 11);
            dateEditEnd.Name = StringTable.Get(1371356160);
            dateEditEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dateEditEnd.Properties.DisplayFormat.FormatString = StringTable.Get(1371347248);
            dateEditEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateEditEnd.Properties.EditFormat.FormatString = StringTable.Get(1371347248);
            dateEditEnd.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateEditEnd.Properties.Mask.EditMask = StringTable.Get(1371347693);
            dateEditEnd.Properties.Mask.MaskType = MaskType.RegEx;
            dateEditEnd.Size = new Size(80, 20);
            dateEditEnd.TabIndex = 2;
            // 
            // dateEditBegin
            // 
            dateEditBegin.EditValue = new DateTime(2015, 1, 3, 23, 7, 43, 300);
            dateEditBegin.Location = new Point(344, 11);
            dateEditBegin.Name = StringTable.Get(1371356176);
            dateEditBegin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dateEditBegin.Properties.DisplayFormat.FormatString = StringTable.Get(1371347248);
            dateEditBegin.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateEditBegin.Properties.EditFormat.FormatString = StringTable.Get(1371347248);
            dateEditBegin.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateEditBegin.Properties.Mask.EditMask = StringTable.Get(1371347693);
            dateEditBegin.Properties.Mask.MaskType = MaskType.RegEx;
            dateEditBegin.Size = new Size(80, 20);
            dateEditBegin.TabIndex = 1;
            // 
            // panelBottom
            // 
            panelBottom.Controls.Add(simpleButton2);
            panelBottom.Controls.Add(simpleButton3);
            panelBottom.Controls.Add(simpleButton4);
            panelBottom.Controls.Add(simpleButtonClose);
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Location = new Point(0, 376);
            panelBottom.Name = StringTable.Get(1371356286);
            panelBottom.Size = new Size(1030, 40);
            panelBottom.TabIndex = 2;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(153, 9);
            simpleButton2.Name = StringTable.Get(1371356273);
            simpleButton2.Size = new Size(138, 23);
            simpleButton2.TabIndex = 7;
            simpleButton2.Text = StringTable.Get(1371356254);
            simpleButton2.ToolTip = StringTable.Get(1371356303);
            simpleButton2.Click += new EventHandler(btnRestructure_Click);
            // 
            // simpleButton3
            // 
            simpleButton3.Location = new Point(9, 9);
            simpleButton3.Name = StringTable.Get(1371356370);
            simpleButton3.Size = new Size(138, 23);
            simpleButton3.TabIndex = 6;
            simpleButton3.Text = StringTable.Get(1371356990);
            simpleButton3.ToolTip = StringTable.Get(1371356945);
            simpleButton3.Click += new EventHandler(deleteClick);
            // 
            // simpleButton4
            // 
            simpleButton4.Location = new Point(297, 9);
            simpleButton4.Name = StringTable.Get(1371357094);
            simpleButton4.Size = new Size(25, 23);
            simpleButton4.TabIndex = 5;
            simpleButton4.Text = StringTable.Get(1371357066);
            simpleButton4.ToolTip = StringTable.Get(1371357058);
            simpleButton4.Click += new EventHandler(deleteClick_new);
            // 
            // simpleButtonClose
            // 
            simpleButtonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            simpleButtonClose.DialogResult = DialogResult.Cancel;
            simpleButtonClose.Location = new Point(955, 9);
            simpleButtonClose.Name = StringTable.Get(1371342277);
            simpleButtonClose.Size = new Size(63, 23);
            simpleButtonClose.TabIndex = 4;
            simpleButtonClose.Text = StringTable.Get(1371342294);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new Point(0, 40);
            xtraTabControl1.Name = StringTable.Get(1371357141);
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(1030, 336);
            xtraTabControl1.TabIndex = 3;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4, xtraTabPage5, xtraTabPage6, xtraTabPage7, xtraTabPage8, xtraTabPage9, xtraTabPage10 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(gridControl1);
            xtraTabPage1.Name = StringTable.Get(1371356735);
            xtraTabPage1.Size = new Size(1024, 308);
            xtraTabPage1.Text = StringTable.Get(1371356687);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gridControl2);
            xtraTabPage2.Name = StringTable.Get(1371356780);
            xtraTabPage2.Size = new Size(1024, 308);
            xtraTabPage2.Text = StringTable.Get(1371356796);
            // 
            // gridControl2
            // 
            gridControl2.ContextMenuStrip = contextMenuStrip1;
            gridControl2.Dock = DockStyle.Fill;
            gridControl2.Location = new Point(0, 0);
            gridControl2.MainView = gridView2;
            gridControl2.Name = StringTable.Get(1371356741);
            gridControl2.Size = new Size(1024, 308);
            gridControl2.TabIndex = 2;
            gridControl2.ViewCollection.AddRange(new BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView2.Appearance.OddRow.Options.UseBackColor = true;
            gridView2.ColumnPanelRowHeight = 35;
            gridView2.Columns.AddRange(new GridColumn[] { gridColumn18, gridColumn19, gridColumn20, gridColumn21, gridColumn22, gridColumn23, gridColumn24, gridColumn25, gridColumn26, gridColumn27, gridColumn28, gridColumn29, gridColumn30, gridColumn31, gridColumn32 });
            gridView2.GridControl = gridControl2;
            gridView2.Name = StringTable.Get(1371356754);
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsMenu.EnableFooterMenu = false;
            gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            gridView2.OptionsPrint.AutoWidth = false;
            gridView2.OptionsSelection.MultiSelect = true;
            gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.EnableAppearanceOddRow = true;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowFooter = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn18.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn18.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn18.Caption = StringTable.Get(1371353076);
            gridColumn18.FieldName = StringTable.Get(1371353053);
            gridColumn18.Name = StringTable.Get(1371356863);
            gridColumn18.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 0;
            gridColumn18.Width = 80;
            // 
            // gridColumn19
            // 
            gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn19.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn19.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn19.Caption = StringTable.Get(1371352637);
            gridColumn19.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn19.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn19.FieldName = StringTable.Get(1371343384);
            gridColumn19.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn19.Name = StringTable.Get(1371356813);
            gridColumn19.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 1;
            gridColumn19.Width = 110;
            // 
            // gridColumn20
            // 
            gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn20.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn20.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn20.Caption = StringTable.Get(1371352652);
            gridColumn20.FieldName = StringTable.Get(1371352737);
            gridColumn20.Name = StringTable.Get(1371356827);
            gridColumn20.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371352737), StringTable.Get(1371342761)) });
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 2;
            gridColumn20.Width = 100;
            // 
            // gridColumn21
            // 
            gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn21.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn21.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn21.Caption = StringTable.Get(1371352713);
            gridColumn21.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn21.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn21.FieldName = StringTable.Get(1371352818);
            gridColumn21.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn21.Name = StringTable.Get(1371356904);
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 3;
            gridColumn21.Width = 120;
            // 
            // gridColumn22
            // 
            gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn22.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn22.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn22.Caption = StringTable.Get(1371347084);
            gridColumn22.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn22.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn22.FieldName = StringTable.Get(1371349293);
            gridColumn22.Name = StringTable.Get(1371356917);
            gridColumn22.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn22.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349293), StringTable.Get(1371349307), string.Empty) });
            gridColumn22.Visible = true;
            gridColumn22.VisibleIndex = 4;
            gridColumn22.Width = 100;
            // 
            // gridColumn23
            // 
            gridColumn23.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
            gridColumn23.AppearanceCell.Options.UseBackColor = true;
            gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn23.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn23.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn23.Caption = StringTable.Get(1371349262);
            gridColumn23.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn23.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn23.FieldName = StringTable.Get(1371349375);
            gridColumn23.Name = StringTable.Get(1371356866);
            gridColumn23.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn23.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349375), StringTable.Get(1371349307)) });
            gridColumn23.Visible = true;
            gridColumn23.VisibleIndex = 5;
            gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn24.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn24.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn24.Caption = StringTable.Get(1371349361);
            gridColumn24.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn24.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn24.FieldName = StringTable.Get(1371343172);
            gridColumn24.Name = StringTable.Get(1371353391);
            gridColumn24.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn24.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343172), StringTable.Get(1371349307)) });
            gridColumn24.Visible = true;
            gridColumn24.VisibleIndex = 6;
            gridColumn24.Width = 100;
            // 
            // gridColumn25
            // 
            gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn25.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn25.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn25.Caption = StringTable.Get(1371349503);
            gridColumn25.FieldName = StringTable.Get(1371343367);
            gridColumn25.Name = StringTable.Get(1371353404);
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 7;
            gridColumn25.Width = 100;
            // 
            // gridColumn26
            // 
            gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn26.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn26.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn26.Caption = StringTable.Get(1371349050);
            gridColumn26.FieldName = StringTable.Get(1371349117);
            gridColumn26.Name = StringTable.Get(1371353353);
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 8;
            gridColumn26.Width = 100;
            // 
            // gridColumn27
            // 
            gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn27.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn27.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn27.Caption = StringTable.Get(1371349166);
            gridColumn27.FieldName = StringTable.Get(1371349123);
            gridColumn27.Name = StringTable.Get(1371353365);
            gridColumn27.Visible = true;
            gridColumn27.VisibleIndex = 9;
            gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn28.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn28.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn28.Caption = StringTable.Get(1371349245);
            gridColumn28.FieldName = StringTable.Get(1371349200);
            gridColumn28.Name = StringTable.Get(1371353442);
            gridColumn28.Visible = true;
            gridColumn28.VisibleIndex = 10;
            gridColumn28.Width = 100;
            // 
            // gridColumn29
            // 
            gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn29.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn29.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn29.Caption = StringTable.Get(1371349873);
            gridColumn29.FieldName = StringTable.Get(1371349844);
            gridColumn29.Name = StringTable.Get(1371342540);
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 11;
            gridColumn29.Width = 100;
            // 
            // gridColumn30
            // 
            gridColumn30.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn30.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn30.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn30.Caption = StringTable.Get(1371349901);
            gridColumn30.FieldName = StringTable.Get(1371349912);
            gridColumn30.Name = StringTable.Get(1371353423);
            gridColumn30.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn30.Visible = true;
            gridColumn30.VisibleIndex = 12;
            gridColumn30.Width = 80;
            // 
            // gridColumn31
            // 
            gridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn31.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn31.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn31.Caption = StringTable.Get(1371350000);
            gridColumn31.FieldName = StringTable.Get(1371346294);
            gridColumn31.Name = StringTable.Get(1371353436);
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 13;
            gridColumn31.Width = 100;
            // 
            // gridColumn32
            // 
            gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn32.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn32.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn32.Caption = StringTable.Get(1371349563);
            gridColumn32.FieldName = StringTable.Get(1371349506);
            gridColumn32.Name = StringTable.Get(1371353513);
            gridColumn32.Visible = true;
            gridColumn32.VisibleIndex = 14;
            gridColumn32.Width = 100;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(gridControl3);
            xtraTabPage3.Name = StringTable.Get(1371353526);
            xtraTabPage3.Size = new Size(1024, 308);
            xtraTabPage3.Text = StringTable.Get(1371353478);
            // 
            // gridControl3
            // 
            gridControl3.ContextMenuStrip = contextMenuStrip1;
            gridControl3.Dock = DockStyle.Fill;
            gridControl3.Location = new Point(0, 0);
            gridControl3.MainView = gridView3;
            gridControl3.Name = StringTable.Get(1371353583);
            gridControl3.Size = new Size(1024, 308);
            gridControl3.TabIndex = 3;
            gridControl3.ViewCollection.AddRange(new BaseView[] { gridView3 });
            // 
            // gridView3
            // 
            gridView3.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView3.Appearance.OddRow.Options.UseBackColor = true;
            gridView3.ColumnPanelRowHeight = 35;
            gridView3.Columns.AddRange(new GridColumn[] { gridColumn33, gridColumn34, gridColumn35, gridColumn36, gridColumn37, gridColumn38, gridColumn39, gridColumn40, gridColumn41, gridColumn42, gridColumn43, gridColumn44, gridColumn45, gridColumn46, gridColumn47 });
            gridView3.GridControl = gridControl3;
            gridView3.Name = StringTable.Get(1371353596);
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsMenu.EnableFooterMenu = false;
            gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            gridView3.OptionsPrint.AutoWidth = false;
            gridView3.OptionsSelection.MultiSelect = true;
            gridView3.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView3.OptionsView.ColumnAutoWidth = false;
            gridView3.OptionsView.EnableAppearanceOddRow = true;
            gridView3.OptionsView.ShowAutoFilterRow = true;
            gridView3.OptionsView.ShowFooter = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn33
            // 
            gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn33.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn33.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn33.Caption = StringTable.Get(1371353076);
            gridColumn33.FieldName = StringTable.Get(1371353053);
            gridColumn33.Name = StringTable.Get(1371353545);
            gridColumn33.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn33.Visible = true;
            gridColumn33.VisibleIndex = 0;
            gridColumn33.Width = 80;
            // 
            // gridColumn34
            // 
            gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn34.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn34.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn34.Caption = StringTable.Get(1371352637);
            gridColumn34.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn34.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn34.FieldName = StringTable.Get(1371343384);
            gridColumn34.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn34.Name = StringTable.Get(1371353558);
            gridColumn34.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn34.Visible = true;
            gridColumn34.VisibleIndex = 1;
            gridColumn34.Width = 110;
            // 
            // gridColumn35
            // 
            gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn35.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn35.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn35.Caption = StringTable.Get(1371352652);
            gridColumn35.FieldName = StringTable.Get(1371352737);
            gridColumn35.Name = StringTable.Get(1371353123);
            gridColumn35.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371352737), StringTable.Get(1371342761)) });
            gridColumn35.Visible = true;
            gridColumn35.VisibleIndex = 2;
            gridColumn35.Width = 100;
            // 
            // gridColumn36
            // 
            gridColumn36.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn36.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn36.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn36.Caption = StringTable.Get(1371352713);
            gridColumn36.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn36.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn36.FieldName = StringTable.Get(1371352818);
            gridColumn36.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn36.Name = StringTable.Get(1371347738);
            gridColumn36.Visible = true;
            gridColumn36.VisibleIndex = 3;
            gridColumn36.Width = 120;
            // 
            // gridColumn37
            // 
            gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn37.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn37.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn37.Caption = StringTable.Get(1371347084);
            gridColumn37.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn37.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn37.FieldName = StringTable.Get(1371349293);
            gridColumn37.Name = StringTable.Get(1371353136);
            gridColumn37.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn37.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349293), StringTable.Get(1371349307), string.Empty) });
            gridColumn37.Visible = true;
            gridColumn37.VisibleIndex = 4;
            gridColumn37.Width = 100;
            // 
            // gridColumn38
            // 
            gridColumn38.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
            gridColumn38.AppearanceCell.Options.UseBackColor = true;
            gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn38.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn38.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn38.Caption = StringTable.Get(1371349262);
            gridColumn38.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn38.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn38.FieldName = StringTable.Get(1371349375);
            gridColumn38.Name = StringTable.Get(1371353117);
            gridColumn38.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn38.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349375), StringTable.Get(1371349307)) });
            gridColumn38.Visible = true;
            gridColumn38.VisibleIndex = 5;
            gridColumn38.Width = 100;
            // 
            // gridColumn39
            // 
            gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn39.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn39.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn39.Caption = StringTable.Get(1371349361);
            gridColumn39.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn39.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn39.FieldName = StringTable.Get(1371343172);
            gridColumn39.Name = StringTable.Get(1371341919);
            gridColumn39.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn39.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343172), StringTable.Get(1371349307)) });
            gridColumn39.Visible = true;
            gridColumn39.VisibleIndex = 6;
            gridColumn39.Width = 100;
            // 
            // gridColumn40
            // 
            gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn40.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn40.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn40.Caption = StringTable.Get(1371349503);
            gridColumn40.FieldName = StringTable.Get(1371343367);
            gridColumn40.Name = StringTable.Get(1371342470);
            gridColumn40.Visible = true;
            gridColumn40.VisibleIndex = 7;
            gridColumn40.Width = 100;
            // 
            // gridColumn41
            // 
            gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn41.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn41.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn41.Caption = StringTable.Get(1371349050);
            gridColumn41.FieldName = StringTable.Get(1371349117);
            gridColumn41.Name = StringTable.Get(1371353194);
            gridColumn41.Visible = true;
            gridColumn41.VisibleIndex = 8;
            gridColumn41.Width = 100;
            // 
            // gridColumn42
            // 
            gridColumn42.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn42.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn42.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn42.Caption = StringTable.Get(1371349166);
            gridColumn42.FieldName = StringTable.Get(1371349123);
            gridColumn42.Name = StringTable.Get(1371342342);
            gridColumn42.Visible = true;
            gridColumn42.VisibleIndex = 9;
            gridColumn42.Width = 100;
            // 
            // gridColumn43
            // 
            gridColumn43.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn43.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn43.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn43.Caption = StringTable.Get(1371349245);
            gridColumn43.FieldName = StringTable.Get(1371349200);
            gridColumn43.Name = StringTable.Get(1371342451);
            gridColumn43.Visible = true;
            gridColumn43.VisibleIndex = 10;
            gridColumn43.Width = 100;
            // 
            // gridColumn44
            // 
            gridColumn44.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn44.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn44.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn44.Caption = StringTable.Get(1371349873);
            gridColumn44.FieldName = StringTable.Get(1371349844);
            gridColumn44.Name = StringTable.Get(1371347309);
            gridColumn44.Visible = true;
            gridColumn44.VisibleIndex = 11;
            gridColumn44.Width = 100;
            // 
            // gridColumn45
            // 
            gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn45.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn45.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn45.Caption = StringTable.Get(1371349901);
            gridColumn45.FieldName = StringTable.Get(1371349912);
            gridColumn45.Name = StringTable.Get(1371342604);
            gridColumn45.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn45.Visible = true;
            gridColumn45.VisibleIndex = 12;
            gridColumn45.Width = 80;
            // 
            // gridColumn46
            // 
            gridColumn46.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn46.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn46.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn46.Caption = StringTable.Get(1371350000);
            gridColumn46.FieldName = StringTable.Get(1371346294);
            gridColumn46.Name = StringTable.Get(1371342843);
            gridColumn46.Visible = true;
            gridColumn46.VisibleIndex = 13;
            gridColumn46.Width = 100;
            // 
            // gridColumn47
            // 
            gridColumn47.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn47.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn47.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn47.Caption = StringTable.Get(1371349563);
            gridColumn47.FieldName = StringTable.Get(1371349506);
            gridColumn47.Name = StringTable.Get(1371342684);
            gridColumn47.Visible = true;
            gridColumn47.VisibleIndex = 14;
            gridColumn47.Width = 100;
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(gridControl4);
            xtraTabPage4.Name = StringTable.Get(1371353206);
            xtraTabPage4.Size = new Size(1024, 308);
            xtraTabPage4.Text = StringTable.Get(1371353182);
            // 
            // gridControl4
            // 
            gridControl4.ContextMenuStrip = contextMenuStrip1;
            gridControl4.Dock = DockStyle.Fill;
            gridControl4.Location = new Point(0, 0);
            gridControl4.MainView = gridView4;
            gridControl4.Name = StringTable.Get(1371353277);
            gridControl4.Size = new Size(1024, 308);
            gridControl4.TabIndex = 4;
            gridControl4.ViewCollection.AddRange(new BaseView[] { gridView4 });
            // 
            // gridView4
            // 
            gridView4.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView4.Appearance.OddRow.Options.UseBackColor = true;
            gridView4.ColumnPanelRowHeight = 35;
            gridView4.Columns.AddRange(new GridColumn[] { gridColumn48, gridColumn49, gridColumn50, gridColumn51, gridColumn52, gridColumn53, gridColumn54, gridColumn55, gridColumn56, gridColumn57, gridColumn58, gridColumn59, gridColumn60, gridColumn61 });
            gridView4.GridControl = gridControl4;
            gridView4.Name = StringTable.Get(1371353222);
            gridView4.OptionsBehavior.Editable = false;
            gridView4.OptionsMenu.EnableFooterMenu = false;
            gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            gridView4.OptionsPrint.AutoWidth = false;
            gridView4.OptionsSelection.MultiSelect = true;
            gridView4.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView4.OptionsView.ColumnAutoWidth = false;
            gridView4.OptionsView.EnableAppearanceOddRow = true;
            gridView4.OptionsView.ShowAutoFilterRow = true;
            gridView4.OptionsView.ShowFooter = true;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn48
            // 
            gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn48.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn48.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn48.Caption = StringTable.Get(1371353076);
            gridColumn48.FieldName = StringTable.Get(1371353053);
            gridColumn48.Name = StringTable.Get(1371347398);
            gridColumn48.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn48.Visible = true;
            gridColumn48.VisibleIndex = 0;
            gridColumn48.Width = 80;
            // 
            // gridColumn49
            // 
            gridColumn49.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn49.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn49.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn49.Caption = StringTable.Get(1371352637);
            gridColumn49.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn49.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn49.FieldName = StringTable.Get(1371343384);
            gridColumn49.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn49.Name = StringTable.Get(1371353327);
            gridColumn49.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn49.Visible = true;
            gridColumn49.VisibleIndex = 1;
            gridColumn49.Width = 110;
            // 
            // gridColumn50
            // 
            gridColumn50.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn50.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn50.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn50.Caption = StringTable.Get(1371352652);
            gridColumn50.FieldName = StringTable.Get(1371352737);
            gridColumn50.Name = StringTable.Get(1371347880);
            gridColumn50.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371352737), StringTable.Get(1371342761)) });
            gridColumn50.Visible = true;
            gridColumn50.VisibleIndex = 2;
            gridColumn50.Width = 100;
            // 
            // gridColumn51
            // 
            gridColumn51.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn51.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn51.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn51.Caption = StringTable.Get(1371352713);
            gridColumn51.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn51.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn51.FieldName = StringTable.Get(1371352818);
            gridColumn51.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn51.Name = StringTable.Get(1371347856);
            gridColumn51.Visible = true;
            gridColumn51.VisibleIndex = 3;
            gridColumn51.Width = 120;
            // 
            // gridColumn52
            // 
            gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn52.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn52.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn52.Caption = StringTable.Get(1371347084);
            gridColumn52.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn52.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn52.FieldName = StringTable.Get(1371349293);
            gridColumn52.Name = StringTable.Get(1371341938);
            gridColumn52.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn52.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349293), StringTable.Get(1371349307), string.Empty) });
            gridColumn52.Visible = true;
            gridColumn52.VisibleIndex = 4;
            gridColumn52.Width = 100;
            // 
            // gridColumn53
            // 
            gridColumn53.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
            gridColumn53.AppearanceCell.Options.UseBackColor = true;
            gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn53.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn53.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn53.Caption = StringTable.Get(1371349262);
            gridColumn53.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn53.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn53.FieldName = StringTable.Get(1371349375);
            gridColumn53.Name = StringTable.Get(1371347377);
            gridColumn53.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn53.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349375), StringTable.Get(1371349307)) });
            gridColumn53.Visible = true;
            gridColumn53.VisibleIndex = 5;
            gridColumn53.Width = 100;
            // 
            // gridColumn54
            // 
            gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn54.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn54.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn54.Caption = StringTable.Get(1371349361);
            gridColumn54.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn54.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn54.FieldName = StringTable.Get(1371343172);
            gridColumn54.Name = StringTable.Get(1371353340);
            gridColumn54.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn54.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343172), StringTable.Get(1371349307)) });
            gridColumn54.Visible = true;
            gridColumn54.VisibleIndex = 6;
            gridColumn54.Width = 100;
            // 
            // gridColumn55
            // 
            gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn55.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn55.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn55.Caption = StringTable.Get(1371349503);
            gridColumn55.FieldName = StringTable.Get(1371343367);
            gridColumn55.Name = StringTable.Get(1371353289);
            gridColumn55.Visible = true;
            gridColumn55.VisibleIndex = 7;
            gridColumn55.Width = 100;
            // 
            // gridColumn56
            // 
            gridColumn56.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn56.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn56.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn56.Caption = StringTable.Get(1371349166);
            gridColumn56.FieldName = StringTable.Get(1371349123);
            gridColumn56.Name = StringTable.Get(1371353302);
            gridColumn56.Visible = true;
            gridColumn56.VisibleIndex = 8;
            gridColumn56.Width = 100;
            // 
            // gridColumn57
            // 
            gridColumn57.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn57.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn57.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn57.Caption = StringTable.Get(1371349245);
            gridColumn57.FieldName = StringTable.Get(1371349200);
            gridColumn57.Name = StringTable.Get(1371353891);
            gridColumn57.Visible = true;
            gridColumn57.VisibleIndex = 9;
            gridColumn57.Width = 100;
            // 
            // gridColumn58
            // 
            gridColumn58.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn58.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn58.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn58.Caption = StringTable.Get(1371349873);
            gridColumn58.FieldName = StringTable.Get(1371349844);
            gridColumn58.Name = StringTable.Get(1371353904);
            gridColumn58.Visible = true;
            gridColumn58.VisibleIndex = 10;
            gridColumn58.Width = 100;
            // 
            // gridColumn59
            // 
            gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn59.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn59.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn59.Caption = StringTable.Get(1371349901);
            gridColumn59.FieldName = StringTable.Get(1371349912);
            gridColumn59.Name = StringTable.Get(1371353885);
            gridColumn59.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn59.Visible = true;
            gridColumn59.VisibleIndex = 11;
            gridColumn59.Width = 80;
            // 
            // gridColumn60
            // 
            gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn60.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn60.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn60.Caption = StringTable.Get(1371350000);
            gridColumn60.FieldName = StringTable.Get(1371346294);
            gridColumn60.Name = StringTable.Get(1371353962);
            gridColumn60.Visible = true;
            gridColumn60.VisibleIndex = 12;
            gridColumn60.Width = 100;
            // 
            // gridColumn61
            // 
            gridColumn61.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn61.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn61.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn61.Caption = StringTable.Get(1371349563);
            gridColumn61.FieldName = StringTable.Get(1371349506);
            gridColumn61.Name = StringTable.Get(1371353975);
            gridColumn61.Visible = true;
            gridColumn61.VisibleIndex = 13;
            gridColumn61.Width = 100;
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(gridControl5);
            xtraTabPage5.Name = StringTable.Get(1371353924);
            xtraTabPage5.Size = new Size(1024, 308);
            xtraTabPage5.Text = StringTable.Get(1371354031);
            // 
            // gridControl5
            // 
            gridControl5.ContextMenuStrip = contextMenuStrip1;
            gridControl5.Dock = DockStyle.Fill;
            gridControl5.Location = new Point(0, 0);
            gridControl5.MainView = gridView5;
            gridControl5.Name = StringTable.Get(1371353996);
            gridControl5.Size = new Size(1024, 308);
            gridControl5.TabIndex = 2;
            gridControl5.ViewCollection.AddRange(new BaseView[] { gridView5 });
            // 
            // gridView5
            // 
            gridView5.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView5.Appearance.OddRow.Options.UseBackColor = true;
            gridView5.ColumnPanelRowHeight = 35;
            gridView5.Columns.AddRange(new GridColumn[] { gridColumn62, gridColumn63, gridColumn64, gridColumn65, gridColumn66, gridColumn67, gridColumn68, gridColumn69, gridColumn70, gridColumn71, gridColumn72, gridColumn73, gridColumn74, gridColumn75 });
            gridView5.GridControl = gridControl5;
            gridView5.Name = StringTable.Get(1371354004);
            gridView5.OptionsBehavior.Editable = false;
            gridView5.OptionsMenu.EnableFooterMenu = false;
            gridView5.OptionsMenu.EnableGroupPanelMenu = false;
            gridView5.OptionsPrint.AutoWidth = false;
            gridView5.OptionsSelection.MultiSelect = true;
            gridView5.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView5.OptionsView.ColumnAutoWidth = false;
            gridView5.OptionsView.EnableAppearanceOddRow = true;
            gridView5.OptionsView.ShowAutoFilterRow = true;
            gridView5.OptionsView.ShowFooter = true;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn62
            // 
            gridColumn62.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn62.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn62.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn62.Caption = StringTable.Get(1371353076);
            gridColumn62.FieldName = StringTable.Get(1371353053);
            gridColumn62.Name = StringTable.Get(1371354108);
            gridColumn62.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn62.Visible = true;
            gridColumn62.VisibleIndex = 0;
            gridColumn62.Width = 80;
            // 
            // gridColumn63
            // 
            gridColumn63.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn63.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn63.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn63.Caption = StringTable.Get(1371352637);
            gridColumn63.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn63.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn63.FieldName = StringTable.Get(1371343384);
            gridColumn63.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn63.Name = StringTable.Get(1371354057);
            gridColumn63.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn63.Visible = true;
            gridColumn63.VisibleIndex = 1;
            gridColumn63.Width = 110;
            // 
            // gridColumn64
            // 
            gridColumn64.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn64.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn64.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn64.Caption = StringTable.Get(1371352652);
            gridColumn64.FieldName = StringTable.Get(1371352737);
            gridColumn64.Name = StringTable.Get(1371354070);
            gridColumn64.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371352737), StringTable.Get(1371342761)) });
            gridColumn64.Visible = true;
            gridColumn64.VisibleIndex = 2;
            gridColumn64.Width = 100;
            // 
            // gridColumn65
            // 
            gridColumn65.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn65.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn65.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn65.Caption = StringTable.Get(1371352713);
            gridColumn65.DisplayFormat.FormatString = StringTable.Get(1371352598);
            gridColumn65.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn65.FieldName = StringTable.Get(1371352818);
            gridColumn65.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn65.Name = StringTable.Get(1371353635);
            gridColumn65.Visible = true;
            gridColumn65.VisibleIndex = 3;
            gridColumn65.Width = 120;
            // 
            // gridColumn66
            // 
            gridColumn66.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn66.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn66.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn66.Caption = StringTable.Get(1371347084);
            gridColumn66.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn66.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn66.FieldName = StringTable.Get(1371349293);
            gridColumn66.Name = StringTable.Get(1371353648);
            gridColumn66.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn66.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349293), StringTable.Get(1371349307), string.Empty) });
            gridColumn66.Visible = true;
            gridColumn66.VisibleIndex = 4;
            gridColumn66.Width = 100;
            // 
            // gridColumn67
            // 
            gridColumn67.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
            gridColumn67.AppearanceCell.Options.UseBackColor = true;
            gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn67.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn67.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn67.Caption = StringTable.Get(1371349262);
            gridColumn67.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn67.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn67.FieldName = StringTable.Get(1371349375);
            gridColumn67.Name = StringTable.Get(1371353629);
            gridColumn67.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn67.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371349375), StringTable.Get(1371349307)) });
            gridColumn67.Visible = true;
            gridColumn67.VisibleIndex = 5;
            gridColumn67.Width = 100;
            // 
            // gridColumn68
            // 
            gridColumn68.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn68.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn68.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn68.Caption = StringTable.Get(1371349361);
            gridColumn68.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn68.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn68.FieldName = StringTable.Get(1371343172);
            gridColumn68.Name = StringTable.Get(1371353706);
            gridColumn68.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn68.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343172), StringTable.Get(1371349307)) });
            gridColumn68.Visible = true;
            gridColumn68.VisibleIndex = 6;
            gridColumn68.Width = 100;
            // 
            // gridColumn69
            // 
            gridColumn69.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn69.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn69.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn69.Caption = StringTable.Get(1371349503);
            gridColumn69.FieldName = StringTable.Get(1371343367);
            gridColumn69.Name = StringTable.Get(1371353719);
            gridColumn69.Visible = true;
            gridColumn69.VisibleIndex = 7;
            gridColumn69.Width = 100;
            // 
            // gridColumn70
            // 
            gridColumn70.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn70.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn70.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn70.Caption = StringTable.Get(1371349166);
            gridColumn70.FieldName = StringTable.Get(1371349123);
            gridColumn70.Name = StringTable.Get(1371353668);
            gridColumn70.Visible = true;
            gridColumn70.VisibleIndex = 8;
            gridColumn70.Width = 100;
            // 
            // gridColumn71
            // 
            gridColumn71.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn71.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn71.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn71.Caption = StringTable.Get(1371349245);
            gridColumn71.FieldName = StringTable.Get(1371349200);
            gridColumn71.Name = StringTable.Get(1371353681);
            gridColumn71.Visible = true;
            gridColumn71.VisibleIndex = 9;
            gridColumn71.Width = 100;
            // 
            // gridColumn72
            // 
            gridColumn72.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn72.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn72.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn72.Caption = StringTable.Get(1371349873);
            gridColumn72.FieldName = StringTable.Get(1371349844);
            gridColumn72.Name = StringTable.Get(1371353790);
            gridColumn72.Visible = true;
            gridColumn72.VisibleIndex = 10;
            gridColumn72.Width = 100;
            // 
            // gridColumn73
            // 
            gridColumn73.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn73.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn73.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn73.Caption = StringTable.Get(1371349901);
            gridColumn73.FieldName = StringTable.Get(1371349912);
            gridColumn73.Name = StringTable.Get(1371353739);
            gridColumn73.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn73.Visible = true;
            gridColumn73.VisibleIndex = 11;
            gridColumn73.Width = 80;
            // 
            // gridColumn74
            // 
            gridColumn74.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn74.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn74.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn74.Caption = StringTable.Get(1371350000);
            gridColumn74.FieldName = StringTable.Get(1371346294);
            gridColumn74.Name = StringTable.Get(1371353752);
            gridColumn74.Visible = true;
            gridColumn74.VisibleIndex = 12;
            gridColumn74.Width = 100;
            // 
            // gridColumn75
            // 
            gridColumn75.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn75.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn75.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn75.Caption = StringTable.Get(1371349563);
            gridColumn75.FieldName = StringTable.Get(1371349506);
            gridColumn75.Name = StringTable.Get(1371353829);
            gridColumn75.Visible = true;
            gridColumn75.VisibleIndex = 13;
            gridColumn75.Width = 100;
            // 
            // xtraTabPage6
            // 
            xtraTabPage6.Controls.Add(gridControl6);
            xtraTabPage6.Name = StringTable.Get(1371353842);
            xtraTabPage6.Size = new Size(1024, 308);
            xtraTabPage6.Text = StringTable.Get(1371353823);
            // 
            // gridControl6
            // 
            gridControl6.Dock = DockStyle.Fill;
            gridControl6.Location = new Point(0, 0);
            gridControl6.MainView = gridView6;
            gridControl6.MenuManager = barManager3;
            gridControl6.Name = StringTable.Get(1371354380);
            gridControl6.Size = new Size(1024, 308);
            gridControl6.TabIndex = 40;
            gridControl6.ViewCollection.AddRange(new BaseView[] { gridView6 });
            // 
            // gridView6
            // 
            gridView6.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView6.Appearance.OddRow.Options.UseBackColor = true;
            gridView6.ColumnPanelRowHeight = 35;
            gridView6.Columns.AddRange(new GridColumn[] { gridColumn76, gridColumn77, gridColumn78, gridColumn79, gridColumn80, gridColumn81, gridColumn82 });
            gridView6.GridControl = gridControl6;
            gridView6.Name = StringTable.Get(1371354394);
            gridView6.OptionsBehavior.Editable = false;
            gridView6.OptionsMenu.EnableFooterMenu = false;
            gridView6.OptionsMenu.EnableGroupPanelMenu = false;
            gridView6.OptionsPrint.AutoWidth = false;
            gridView6.OptionsSelection.MultiSelect = true;
            gridView6.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView6.OptionsView.ColumnAutoWidth = false;
            gridView6.OptionsView.EnableAppearanceOddRow = true;
            gridView6.OptionsView.ShowAutoFilterRow = true;
            gridView6.OptionsView.ShowFooter = true;
            gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn76
            // 
            gridColumn76.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn76.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn76.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn76.Caption = StringTable.Get(1371349901);
            gridColumn76.FieldName = StringTable.Get(1371349912);
            gridColumn76.Name = StringTable.Get(1371354472);
            gridColumn76.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn76.Visible = true;
            gridColumn76.VisibleIndex = 0;
            gridColumn76.Width = 80;
            // 
            // gridColumn77
            // 
            gridColumn77.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn77.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn77.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn77.Caption = StringTable.Get(1371347411);
            gridColumn77.FieldName = StringTable.Get(1371341638);
            gridColumn77.Name = StringTable.Get(1371354485);
            gridColumn77.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn77.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371341638), StringTable.Get(1371342761)) });
            gridColumn77.Visible = true;
            gridColumn77.VisibleIndex = 1;
            gridColumn77.Width = 100;
            // 
            // gridColumn78
            // 
            gridColumn78.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn78.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn78.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn78.Caption = StringTable.Get(1371347000);
            gridColumn78.FieldName = StringTable.Get(1371343115);
            gridColumn78.Name = StringTable.Get(1371354434);
            gridColumn78.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn78.Visible = true;
            gridColumn78.VisibleIndex = 2;
            gridColumn78.Width = 200;
            // 
            // gridColumn79
            // 
            gridColumn79.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn79.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn79.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn79.Caption = StringTable.Get(1371354543);
            gridColumn79.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn79.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn79.FieldName = StringTable.Get(1371354506);
            gridColumn79.Name = StringTable.Get(1371354522);
            gridColumn79.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn79.Visible = true;
            gridColumn79.VisibleIndex = 3;
            // 
            // gridColumn80
            // 
            gridColumn80.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn80.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn80.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn80.Caption = StringTable.Get(1371347084);
            gridColumn80.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn80.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn80.FieldName = StringTable.Get(1371354599);
            gridColumn80.Name = StringTable.Get(1371354613);
            gridColumn80.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn80.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371354599), StringTable.Get(1371349307)) });
            gridColumn80.Visible = true;
            gridColumn80.VisibleIndex = 4;
            gridColumn80.Width = 100;
            // 
            // gridColumn81
            // 
            gridColumn81.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn81.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn81.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn81.Caption = StringTable.Get(1371354562);
            gridColumn81.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn81.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn81.FieldName = StringTable.Get(1371343224);
            gridColumn81.Name = StringTable.Get(1371354147);
            gridColumn81.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn81.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343224), StringTable.Get(1371349307)) });
            gridColumn81.Visible = true;
            gridColumn81.VisibleIndex = 5;
            gridColumn81.Width = 100;
            // 
            // gridColumn82
            // 
            gridColumn82.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn82.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn82.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn82.Caption = StringTable.Get(1371354160);
            gridColumn82.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn82.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn82.FieldName = StringTable.Get(1371354239);
            gridColumn82.Name = StringTable.Get(1371354188);
            gridColumn82.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn82.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371354239), StringTable.Get(1371349307), string.Empty) });
            gridColumn82.Visible = true;
            gridColumn82.VisibleIndex = 6;
            gridColumn82.Width = 100;
            // 
            // xtraTabPage7
            // 
            xtraTabPage7.Controls.Add(gridControl7);
            xtraTabPage7.Name = StringTable.Get(1371354201);
            xtraTabPage7.Size = new Size(1024, 308);
            xtraTabPage7.Text = StringTable.Get(1371354279);
            // 
            // gridControl7
            // 
            gridControl7.ContextMenuStrip = contextMenuStrip1;
            gridControl7.Dock = DockStyle.Fill;
            gridControl7.Location = new Point(0, 0);
            gridControl7.MainView = bandedGridView1;
            gridControl7.Name = StringTable.Get(1371354264);
            gridControl7.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMemoEdit1 });
            gridControl7.Size = new Size(1024, 308);
            gridControl7.TabIndex = 2;
            gridControl7.ViewCollection.AddRange(new BaseView[] { bandedGridView1 });
            // 
            // bandedGridView1
            // 
            bandedGridView1.Appearance.OddRow.BackColor = Color.AliceBlue;
            bandedGridView1.Appearance.OddRow.Options.UseBackColor = true;
            bandedGridView1.Bands.AddRange(new GridBand[] { gridBand1, gridBand2, gridBand3 });
            bandedGridView1.ColumnPanelRowHeight = 35;
            bandedGridView1.Columns.AddRange(new BandedGridColumn[] { bandedGridColumn1, bandedGridColumn2, bandedGridColumn3, bandedGridColumn4, bandedGridColumn5, bandedGridColumn6, bandedGridColumn7, bandedGridColumn8, bandedGridColumn9, bandedGridColumn10, bandedGridColumn11, bandedGridColumn12, bandedGridColumn13, bandedGridColumn14, bandedGridColumn15, bandedGridColumn16, bandedGridColumn17 });
            bandedGridView1.GridControl = gridControl7;
            bandedGridView1.Name = StringTable.Get(1371354343);
            bandedGridView1.OptionsBehavior.Editable = false;
            bandedGridView1.OptionsMenu.EnableFooterMenu = false;
            bandedGridView1.OptionsMenu.EnableGroupPanelMenu = false;
            bandedGridView1.OptionsPrint.AutoWidth = false;
            bandedGridView1.OptionsSelection.MultiSelect = true;
            bandedGridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            bandedGridView1.OptionsView.AllowCellMerge = true;
            bandedGridView1.OptionsView.ColumnAutoWidth = false;
            bandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            bandedGridView1.OptionsView.RowAutoHeight = true;
            bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            bandedGridView1.OptionsView.ShowFooter = true;
            bandedGridView1.OptionsView.ShowGroupPanel = false;
            bandedGridView1.CellMerge += new CellMergeEventHandler(OnCellMerge);
            bandedGridView1.CustomSummaryCalculate += new CustomSummaryEventHandler(CustomSummaryCalculate);
            // 
            // gridBand1
            // 
            gridBand1.Caption = StringTable.Get(1371354358);
            gridBand1.Columns.Add(bandedGridColumn1);
            gridBand1.Columns.Add(bandedGridColumn2);
            gridBand1.Name = StringTable.Get(1371354318);
            gridBand1.VisibleIndex = 0;
            gridBand1.Width = 180;
            // 
            // bandedGridColumn1
            // 
            bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn1.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn1.Caption = StringTable.Get(1371349901);
            bandedGridColumn1.FieldName = StringTable.Get(1371349912);
            bandedGridColumn1.Name = StringTable.Get(1371354334);
            bandedGridColumn1.Visible = true;
            bandedGridColumn1.Width = 80;
            // 
            // bandedGridColumn2
            // 
            bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn2.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn2.Caption = StringTable.Get(1371354923);
            bandedGridColumn2.FieldName = StringTable.Get(1371354894);
            bandedGridColumn2.Name = StringTable.Get(1371354908);
            bandedGridColumn2.Visible = true;
            bandedGridColumn2.Width = 100;
            // 
            // gridBand2
            // 
            gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand2.Caption = StringTable.Get(1371354980);
            gridBand2.Columns.Add(bandedGridColumn3);
            gridBand2.Columns.Add(bandedGridColumn4);
            gridBand2.Columns.Add(bandedGridColumn5);
            gridBand2.Columns.Add(bandedGridColumn6);
            gridBand2.Columns.Add(bandedGridColumn7);
            gridBand2.Columns.Add(bandedGridColumn8);
            gridBand2.Columns.Add(bandedGridColumn9);
            gridBand2.Columns.Add(bandedGridColumn10);
            gridBand2.Name = StringTable.Get(1371354963);
            gridBand2.VisibleIndex = 1;
            gridBand2.Width = 905;
            // 
            // bandedGridColumn3
            // 
            bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn3.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn3.Caption = StringTable.Get(1371355043);
            bandedGridColumn3.DisplayFormat.FormatString = StringTable.Get(1371347248);
            bandedGridColumn3.DisplayFormat.FormatType = FormatType.DateTime;
            bandedGridColumn3.FieldName = StringTable.Get(1371343384);
            bandedGridColumn3.FilterMode = ColumnFilterMode.DisplayText;
            bandedGridColumn3.Name = StringTable.Get(1371355058);
            bandedGridColumn3.Visible = true;
            bandedGridColumn3.Width = 80;
            // 
            // bandedGridColumn4
            // 
            bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn4.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn4.Caption = StringTable.Get(1371355039);
            bandedGridColumn4.FieldName = StringTable.Get(1371352737);
            bandedGridColumn4.Name = StringTable.Get(1371355104);
            bandedGridColumn4.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Custom, StringTable.Get(1371352737), StringTable.Get(1371342761), StringTable.Get(1371355085)) });
            bandedGridColumn4.Visible = true;
            // 
            // bandedGridColumn5
            // 
            bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn5.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn5.Caption = StringTable.Get(1371349410);
            bandedGridColumn5.ColumnEdit = repositoryItemMemoEdit1;
            bandedGridColumn5.FieldName = StringTable.Get(1371349381);
            bandedGridColumn5.Name = StringTable.Get(1371355077);
            bandedGridColumn5.Visible = true;
            bandedGridColumn5.Width = 250;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = StringTable.Get(1371355090);
            // 
            // bandedGridColumn6
            // 
            bandedGridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn6.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn6.Caption = StringTable.Get(1371349166);
            bandedGridColumn6.FieldName = StringTable.Get(1371349123);
            bandedGridColumn6.Name = StringTable.Get(1371354676);
            bandedGridColumn6.Visible = true;
            bandedGridColumn6.Width = 100;
            // 
            // bandedGridColumn7
            // 
            bandedGridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn7.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn7.Caption = StringTable.Get(1371349245);
            bandedGridColumn7.FieldName = StringTable.Get(1371349200);
            bandedGridColumn7.Name = StringTable.Get(1371354625);
            bandedGridColumn7.Visible = true;
            bandedGridColumn7.Width = 100;
            // 
            // bandedGridColumn8
            // 
            bandedGridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn8.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn8.Caption = StringTable.Get(1371349503);
            bandedGridColumn8.FieldName = StringTable.Get(1371343367);
            bandedGridColumn8.Name = StringTable.Get(1371354734);
            bandedGridColumn8.Visible = true;
            bandedGridColumn8.Width = 100;
            // 
            // bandedGridColumn9
            // 
            bandedGridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn9.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn9.Caption = StringTable.Get(1371349771);
            bandedGridColumn9.FieldName = StringTable.Get(1371349782);
            bandedGridColumn9.Name = StringTable.Get(1371354747);
            bandedGridColumn9.Visible = true;
            bandedGridColumn9.Width = 100;
            // 
            // bandedGridColumn10
            // 
            bandedGridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn10.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn10.Caption = StringTable.Get(1371349873);
            bandedGridColumn10.FieldName = StringTable.Get(1371349844);
            bandedGridColumn10.Name = StringTable.Get(1371354691);
            bandedGridColumn10.Visible = true;
            bandedGridColumn10.Width = 100;
            // 
            // gridBand3
            // 
            gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            gridBand3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridBand3.Caption = StringTable.Get(1371354704);
            gridBand3.Columns.Add(bandedGridColumn11);
            gridBand3.Columns.Add(bandedGridColumn12);
            gridBand3.Columns.Add(bandedGridColumn13);
            gridBand3.Columns.Add(bandedGridColumn14);
            gridBand3.Columns.Add(bandedGridColumn15);
            gridBand3.Columns.Add(bandedGridColumn16);
            gridBand3.Columns.Add(bandedGridColumn17);
            gridBand3.Name = StringTable.Get(1371354781);
            gridBand3.VisibleIndex = 2;
            gridBand3.Width = 560;
            // 
            // bandedGridColumn11
            // 
            bandedGridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn11.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn11.Caption = StringTable.Get(1371354861);
            bandedGridColumn11.FieldName = StringTable.Get(1371343423);
            bandedGridColumn11.Name = StringTable.Get(1371354852);
            bandedGridColumn11.OptionsColumn.AllowMerge = DefaultBoolean.False;
            bandedGridColumn11.Visible = true;
            bandedGridColumn11.Width = 25;
            // 
            // bandedGridColumn12
            // 
            bandedGridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn12.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn12.Caption = StringTable.Get(1371347000);
            bandedGridColumn12.FieldName = StringTable.Get(1371354828);
            bandedGridColumn12.Name = StringTable.Get(1371354841);
            bandedGridColumn12.OptionsColumn.AllowMerge = DefaultBoolean.False;
            bandedGridColumn12.Visible = true;
            bandedGridColumn12.Width = 100;
            // 
            // bandedGridColumn13
            // 
            bandedGridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn13.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn13.Caption = StringTable.Get(1371359521);
            bandedGridColumn13.DisplayFormat.FormatString = StringTable.Get(1371347722);
            bandedGridColumn13.DisplayFormat.FormatType = FormatType.Custom;
            bandedGridColumn13.FieldName = StringTable.Get(1371343104);
            bandedGridColumn13.Name = StringTable.Get(1371359536);
            bandedGridColumn13.OptionsColumn.AllowMerge = DefaultBoolean.False;
            bandedGridColumn13.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343104), StringTable.Get(1371359512)) });
            bandedGridColumn13.Visible = true;
            bandedGridColumn13.Width = 60;
            // 
            // bandedGridColumn14
            // 
            bandedGridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn14.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn14.Caption = StringTable.Get(1371359588);
            bandedGridColumn14.DisplayFormat.FormatString = StringTable.Get(1371359607);
            bandedGridColumn14.DisplayFormat.FormatType = FormatType.Custom;
            bandedGridColumn14.FieldName = StringTable.Get(1371343126);
            bandedGridColumn14.Name = StringTable.Get(1371359561);
            bandedGridColumn14.OptionsColumn.AllowMerge = DefaultBoolean.False;
            bandedGridColumn14.Visible = true;
            // 
            // bandedGridColumn15
            // 
            bandedGridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn15.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn15.Caption = StringTable.Get(1371347084);
            bandedGridColumn15.DisplayFormat.FormatString = StringTable.Get(1371359607);
            bandedGridColumn15.DisplayFormat.FormatType = FormatType.Custom;
            bandedGridColumn15.FieldName = StringTable.Get(1371343210);
            bandedGridColumn15.Name = StringTable.Get(1371359569);
            bandedGridColumn15.OptionsColumn.AllowMerge = DefaultBoolean.False;
            bandedGridColumn15.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343210), StringTable.Get(1371359673)) });
            bandedGridColumn15.Visible = true;
            bandedGridColumn15.Width = 100;
            // 
            // bandedGridColumn16
            // 
            bandedGridColumn16.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
            bandedGridColumn16.AppearanceCell.Options.UseBackColor = true;
            bandedGridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn16.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn16.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn16.Caption = StringTable.Get(1371354562);
            bandedGridColumn16.DisplayFormat.FormatString = StringTable.Get(1371359607);
            bandedGridColumn16.DisplayFormat.FormatType = FormatType.Custom;
            bandedGridColumn16.FieldName = StringTable.Get(1371343224);
            bandedGridColumn16.Name = StringTable.Get(1371359623);
            bandedGridColumn16.OptionsColumn.AllowMerge = DefaultBoolean.False;
            bandedGridColumn16.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343224), StringTable.Get(1371359673)) });
            bandedGridColumn16.Visible = true;
            bandedGridColumn16.Width = 100;
            // 
            // bandedGridColumn17
            // 
            bandedGridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            bandedGridColumn17.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            bandedGridColumn17.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            bandedGridColumn17.Caption = StringTable.Get(1371359727);
            bandedGridColumn17.DisplayFormat.FormatString = StringTable.Get(1371359607);
            bandedGridColumn17.DisplayFormat.FormatType = FormatType.Custom;
            bandedGridColumn17.FieldName = StringTable.Get(1371343172);
            bandedGridColumn17.Name = StringTable.Get(1371359740);
            bandedGridColumn17.OptionsColumn.AllowMerge = DefaultBoolean.False;
            bandedGridColumn17.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, StringTable.Get(1371343172), StringTable.Get(1371359673)) });
            bandedGridColumn17.Visible = true;
            bandedGridColumn17.Width = 100;
            // 
            // xtraTabPage8
            // 
            xtraTabPage8.Controls.Add(panelReport);
            xtraTabPage8.Name = StringTable.Get(1371359684);
            xtraTabPage8.Size = new Size(1024, 308);
            xtraTabPage8.Text = StringTable.Get(1371359697);
            xtraTabPage8.Resize += new EventHandler(xtraTabPage8_Resize);
            // 
            // panelReport
            // 
            panelReport.Controls.Add(radioButton1);
            panelReport.Controls.Add(radioButton2);
            panelReport.Controls.Add(labelControl4);
            panelReport.Controls.Add(lookUpEdit3);
            panelReport.Controls.Add(simpleButton5);
            panelReport.Controls.Add(dateEditReportBegin);
            panelReport.Controls.Add(labelControl5);
            panelReport.Controls.Add(dateEditReportEnd);
            panelReport.Controls.Add(labelControl6);
            panelReport.Location = new Point(225, 110);
            panelReport.Name = StringTable.Get(1371359260);
            panelReport.Size = new Size(581, 112);
            panelReport.TabIndex = 9;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Location = new Point(275, 50);
            radioButton1.Name = StringTable.Get(1371359250);
            radioButton1.Size = new Size(91, 17);
            radioButton1.TabIndex = 12;
            radioButton1.TabStop = true;
            radioButton1.Text = StringTable.Get(1371359359);
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Checked = true;
            radioButton2.Location = new Point(189, 50);
            radioButton2.Name = StringTable.Get(1371359298);
            radioButton2.Size = new Size(80, 17);
            radioButton2.TabIndex = 11;
            radioButton2.TabStop = true;
            radioButton2.Text = StringTable.Get(1371359316);
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(89, 27);
            labelControl4.Name = StringTable.Get(1371348849);
            labelControl4.Size = new Size(94, 13);
            labelControl4.TabIndex = 10;
            labelControl4.Text = StringTable.Get(1371347489);
            // 
            // lookUpEdit3
            // 
            lookUpEdit3.Location = new Point(189, 24);
            lookUpEdit3.Name = StringTable.Get(1371359417);
            lookUpEdit3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            lookUpEdit3.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(StringTable.Get(1371343115), StringTable.Get(1371344590)) });
            lookUpEdit3.Properties.DisplayMember = StringTable.Get(1371343115);
            lookUpEdit3.Properties.NullText = string.Empty;
            lookUpEdit3.Properties.ValueMember = StringTable.Get(1371340905);
            lookUpEdit3.Size = new Size(176, 20);
            lookUpEdit3.TabIndex = 9;
            // 
            // simpleButton5
            // 
            simpleButton5.Location = new Point(371, 23);
            simpleButton5.Name = StringTable.Get(1371359364);
            simpleButton5.Size = new Size(120, 70);
            simpleButton5.TabIndex = 7;
            simpleButton5.Text = StringTable.Get(1371359467);
            simpleButton5.Click += new EventHandler(btnExportTailan_Click);
            // 
            // dateEditReportBegin
            // 
            dateEditReportBegin.EditValue = new DateTime(2015, 1, 3, 23, 7, 43, 300);
            dateEditReportBegin.Location = new Point(189, 73);
            dateEditReportBegin.Name = StringTable.Get(1371359426);
            dateEditReportBegin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditReportBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dateEditReportBegin.Properties.DisplayFormat.FormatString = StringTable.Get(1371347248);
            dateEditReportBegin.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateEditReportBegin.Properties.EditFormat.FormatString = StringTable.Get(1371347248);
            dateEditReportBegin.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateEditReportBegin.Properties.Mask.EditMask = StringTable.Get(1371347693);
            dateEditReportBegin.Properties.Mask.MaskType = MaskType.RegEx;
            dateEditReportBegin.Size = new Size(80, 20);
            dateEditReportBegin.TabIndex = 4;
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(275, 76);
            labelControl5.Name = StringTable.Get(1371348215);
            labelControl5.Size = new Size(4, 13);
            labelControl5.TabIndex = 8;
            labelControl5.Text = StringTable.Get(1371356207);
            // 
            // dateEditReportEnd
            // 
            dateEditReportEnd.EditValue = new DateTime(2015, 1, 3, 23, 6, 15, 568);
            dateEditReportEnd.Location = new Point(285, 73);
            dateEditReportEnd.Name = StringTable.Get(1371360046);
            dateEditReportEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditReportEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dateEditReportEnd.Properties.DisplayFormat.FormatString = StringTable.Get(1371347248);
            dateEditReportEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            dateEditReportEnd.Properties.EditFormat.FormatString = StringTable.Get(1371347248);
            dateEditReportEnd.Properties.EditFormat.FormatType = FormatType.DateTime;
            dateEditReportEnd.Properties.Mask.EditMask = StringTable.Get(1371347693);
            dateEditReportEnd.Properties.Mask.MaskType = MaskType.RegEx;
            dateEditReportEnd.Size = new Size(80, 20);
            dateEditReportEnd.TabIndex = 6;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(97, 76);
            labelControl6.Name = StringTable.Get(1371348758);
            labelControl6.Size = new Size(89, 13);
            labelControl6.TabIndex = 5;
            labelControl6.Text = StringTable.Get(1371356199);
            // 
            // xtraTabPage9
            // 
            xtraTabPage9.Controls.Add(gridControl8);
            xtraTabPage9.Name = StringTable.Get(1371360060);
            xtraTabPage9.Size = new Size(1024, 308);
            xtraTabPage9.Text = StringTable.Get(1371360011);
            // 
            // gridControl8
            // 
            gridControl8.Dock = DockStyle.Fill;
            gridControl8.Location = new Point(0, 0);
            gridControl8.MainView = gridView7;
            gridControl8.Name = StringTable.Get(1371360108);
            gridControl8.Size = new Size(1024, 308);
            gridControl8.TabIndex = 3;
            gridControl8.ViewCollection.AddRange(new BaseView[] { gridView7 });
            // 
            // gridView7
            // 
            gridView7.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView7.Appearance.OddRow.Options.UseBackColor = true;
            gridView7.ColumnPanelRowHeight = 35;
            gridView7.Columns.AddRange(new GridColumn[] { gridColumn83, gridColumn84, gridColumn85, gridColumn86, gridColumn87, gridColumn88, gridColumn89, gridColumn90, gridColumn91, gridColumn92, gridColumn93, gridColumn94, gridColumn95, gridColumn96, gridColumn97 });
            gridView7.GridControl = gridControl8;
            gridView7.Name = StringTable.Get(1371360124);
            gridView7.OptionsBehavior.Editable = false;
            gridView7.OptionsMenu.EnableFooterMenu = false;
            gridView7.OptionsMenu.EnableGroupPanelMenu = false;
            gridView7.OptionsPrint.AutoWidth = false;
            gridView7.OptionsSelection.MultiSelect = true;
            gridView7.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView7.OptionsView.ColumnAutoWidth = false;
            gridView7.OptionsView.EnableAppearanceOddRow = true;
            gridView7.OptionsView.ShowAutoFilterRow = true;
            gridView7.OptionsView.ShowFooter = true;
            gridView7.OptionsView.ShowGroupPanel = false;
            gridView7.RowStyle += new RowStyleEventHandler(e_RowStyle);
            // 
            // gridColumn83
            // 
            gridColumn83.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn83.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn83.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn83.Caption = StringTable.Get(1371341833);
            gridColumn83.FieldName = StringTable.Get(1371341926);
            gridColumn83.Name = StringTable.Get(1371360076);
            gridColumn83.OptionsColumn.AllowEdit = false;
            gridColumn83.OptionsColumn.AllowMove = false;
            gridColumn83.Visible = true;
            gridColumn83.VisibleIndex = 0;
            // 
            // gridColumn84
            // 
            gridColumn84.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn84.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn84.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn84.Caption = StringTable.Get(1371341363);
            gridColumn84.FieldName = StringTable.Get(1371341363);
            gridColumn84.Name = StringTable.Get(1371360089);
            gridColumn84.OptionsColumn.AllowEdit = false;
            gridColumn84.OptionsColumn.AllowMove = false;
            gridColumn84.Visible = true;
            gridColumn84.VisibleIndex = 1;
            gridColumn84.Width = 50;
            // 
            // gridColumn85
            // 
            gridColumn85.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn85.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn85.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn85.Caption = StringTable.Get(1371341996);
            gridColumn85.FieldName = StringTable.Get(1371342061);
            gridColumn85.Name = StringTable.Get(1371360166);
            gridColumn85.OptionsColumn.AllowEdit = false;
            gridColumn85.Visible = true;
            gridColumn85.VisibleIndex = 2;
            gridColumn85.Width = 150;
            // 
            // gridColumn86
            // 
            gridColumn86.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn86.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn86.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn86.Caption = StringTable.Get(1371342075);
            gridColumn86.FieldName = StringTable.Get(1371342624);
            gridColumn86.Name = StringTable.Get(1371360179);
            gridColumn86.OptionsColumn.AllowEdit = false;
            gridColumn86.Visible = true;
            gridColumn86.VisibleIndex = 3;
            gridColumn86.Width = 150;
            // 
            // gridColumn87
            // 
            gridColumn87.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn87.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn87.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn87.Caption = StringTable.Get(1371342617);
            gridColumn87.FieldName = StringTable.Get(1371342704);
            gridColumn87.Name = StringTable.Get(1371360128);
            gridColumn87.OptionsColumn.AllowEdit = false;
            gridColumn87.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371342704), StringTable.Get(1371342761)) });
            gridColumn87.Visible = true;
            gridColumn87.VisibleIndex = 4;
            gridColumn87.Width = 150;
            // 
            // gridColumn88
            // 
            gridColumn88.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn88.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn88.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn88.Caption = StringTable.Get(1371342770);
            gridColumn88.FieldName = StringTable.Get(1371342737);
            gridColumn88.Name = StringTable.Get(1371360237);
            gridColumn88.OptionsColumn.AllowEdit = false;
            gridColumn88.Visible = true;
            gridColumn88.VisibleIndex = 5;
            gridColumn88.Width = 100;
            // 
            // gridColumn89
            // 
            gridColumn89.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn89.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn89.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn89.Caption = StringTable.Get(1371342792);
            gridColumn89.DisplayFormat.FormatString = StringTable.Get(1371342397);
            gridColumn89.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn89.FieldName = StringTable.Get(1371342388);
            gridColumn89.Name = StringTable.Get(1371360250);
            gridColumn89.OptionsColumn.AllowEdit = false;
            gridColumn89.Visible = true;
            gridColumn89.VisibleIndex = 6;
            // 
            // gridColumn90
            // 
            gridColumn90.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn90.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn90.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn90.Caption = StringTable.Get(1371342355);
            gridColumn90.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn90.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn90.FieldName = StringTable.Get(1371341501);
            gridColumn90.Name = StringTable.Get(1371360199);
            gridColumn90.OptionsColumn.AllowEdit = false;
            gridColumn90.Visible = true;
            gridColumn90.VisibleIndex = 7;
            gridColumn90.Width = 100;
            // 
            // gridColumn91
            // 
            gridColumn91.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn91.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn91.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn91.Caption = StringTable.Get(1371342400);
            gridColumn91.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn91.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn91.FieldName = StringTable.Get(1371342523);
            gridColumn91.Name = StringTable.Get(1371360212);
            gridColumn91.OptionsColumn.AllowEdit = false;
            gridColumn91.Visible = true;
            gridColumn91.VisibleIndex = 8;
            gridColumn91.Width = 100;
            // 
            // gridColumn92
            // 
            gridColumn92.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn92.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn92.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn92.Caption = StringTable.Get(1371342483);
            gridColumn92.DisplayFormat.FormatString = StringTable.Get(1371342571);
            gridColumn92.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn92.FieldName = StringTable.Get(1371342590);
            gridColumn92.Name = StringTable.Get(1371359777);
            gridColumn92.OptionsColumn.AllowEdit = false;
            gridColumn92.Visible = true;
            gridColumn92.VisibleIndex = 9;
            gridColumn92.Width = 40;
            // 
            // gridColumn93
            // 
            gridColumn93.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn93.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn93.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn93.Caption = StringTable.Get(1371342553);
            gridColumn93.DisplayFormat.FormatString = StringTable.Get(1371347248);
            gridColumn93.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn93.FieldName = StringTable.Get(1371347231);
            gridColumn93.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn93.Name = StringTable.Get(1371359758);
            gridColumn93.OptionsColumn.AllowEdit = false;
            gridColumn93.Visible = true;
            gridColumn93.VisibleIndex = 10;
            gridColumn93.Width = 85;
            // 
            // gridColumn94
            // 
            gridColumn94.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn94.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn94.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn94.Caption = StringTable.Get(1371347322);
            gridColumn94.DisplayFormat.FormatString = StringTable.Get(1371347248);
            gridColumn94.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumn94.FieldName = StringTable.Get(1371347369);
            gridColumn94.FilterMode = ColumnFilterMode.DisplayText;
            gridColumn94.Name = StringTable.Get(1371359771);
            gridColumn94.OptionsColumn.AllowEdit = false;
            gridColumn94.Visible = true;
            gridColumn94.VisibleIndex = 11;
            gridColumn94.Width = 85;
            // 
            // gridColumn95
            // 
            gridColumn95.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn95.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn95.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn95.Caption = StringTable.Get(1371347800);
            gridColumn95.FieldName = StringTable.Get(1371347800);
            gridColumn95.Name = StringTable.Get(1371359848);
            gridColumn95.OptionsColumn.AllowEdit = false;
            gridColumn95.Visible = true;
            gridColumn95.VisibleIndex = 12;
            // 
            // gridColumn96
            // 
            gridColumn96.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn96.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn96.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn96.Caption = StringTable.Get(1371347893);
            gridColumn96.FieldName = StringTable.Get(1371347842);
            gridColumn96.Name = StringTable.Get(1371359861);
            gridColumn96.OptionsColumn.AllowEdit = false;
            gridColumn96.Visible = true;
            gridColumn96.VisibleIndex = 13;
            gridColumn96.Width = 100;
            // 
            // gridColumn97
            // 
            gridColumn97.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn97.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn97.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn97.Caption = StringTable.Get(1371347358);
            gridColumn97.FieldName = StringTable.Get(1371341013);
            gridColumn97.Name = StringTable.Get(1371359809);
            gridColumn97.OptionsColumn.AllowEdit = false;
            gridColumn97.Visible = true;
            gridColumn97.VisibleIndex = 14;
            // 
            // xtraTabPage10
            // 
            xtraTabPage10.Controls.Add(gridControl9);
            xtraTabPage10.Name = StringTable.Get(1371359918);
            xtraTabPage10.Size = new Size(1024, 308);
            xtraTabPage10.Text = StringTable.Get(1371359931);
            // 
            // gridControl9
            // 
            gridControl9.ContextMenuStrip = contextMenuStrip1;
            gridControl9.Dock = DockStyle.Fill;
            gridControl9.Location = new Point(0, 0);
            gridControl9.MainView = gridView8;
            gridControl9.Name = StringTable.Get(1371359920);
            gridControl9.Size = new Size(1024, 308);
            gridControl9.TabIndex = 2;
            gridControl9.ViewCollection.AddRange(new BaseView[] { gridView8 });
            // 
            // gridView8
            // 
            gridView8.Appearance.OddRow.BackColor = Color.AliceBlue;
            gridView8.Appearance.OddRow.Options.UseBackColor = true;
            gridView8.ColumnPanelRowHeight = 35;
            gridView8.Columns.AddRange(new GridColumn[] { gridColumn98, gridColumn99, gridColumn100, gridColumn101, gridColumn102, gridColumn103 });
            gridView8.GridControl = gridControl9;
            gridView8.Name = StringTable.Get(1371359898);
            gridView8.OptionsBehavior.Editable = false;
            gridView8.OptionsMenu.EnableFooterMenu = false;
            gridView8.OptionsMenu.EnableGroupPanelMenu = false;
            gridView8.OptionsPrint.AutoWidth = false;
            gridView8.OptionsSelection.MultiSelect = true;
            gridView8.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView8.OptionsView.ColumnAutoWidth = false;
            gridView8.OptionsView.EnableAppearanceOddRow = true;
            gridView8.OptionsView.ShowAutoFilterRow = true;
            gridView8.OptionsView.ShowFooter = true;
            gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn98
            // 
            gridColumn98.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn98.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn98.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn98.Caption = StringTable.Get(1371352652);
            gridColumn98.FieldName = StringTable.Get(1371352737);
            gridColumn98.Name = StringTable.Get(1371359972);
            gridColumn98.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Count, StringTable.Get(1371352737), StringTable.Get(1371342761)) });
            gridColumn98.Visible = true;
            gridColumn98.VisibleIndex = 0;
            gridColumn98.Width = 100;
            // 
            // gridColumn99
            // 
            gridColumn99.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn99.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn99.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn99.Caption = StringTable.Get(1371359984);
            gridColumn99.DisplayFormat.FormatString = StringTable.Get(1371342397);
            gridColumn99.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn99.FieldName = StringTable.Get(1371360551);
            gridColumn99.Name = StringTable.Get(1371360574);
            gridColumn99.Visible = true;
            gridColumn99.VisibleIndex = 1;
            gridColumn99.Width = 100;
            // 
            // gridColumn100
            // 
            gridColumn100.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn100.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn100.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn100.Caption = StringTable.Get(1371347084);
            gridColumn100.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn100.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn100.FieldName = StringTable.Get(1371349293);
            gridColumn100.Name = StringTable.Get(1371360523);
            gridColumn100.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn100.Visible = true;
            gridColumn100.VisibleIndex = 2;
            gridColumn100.Width = 100;
            // 
            // gridColumn101
            // 
            gridColumn101.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
            gridColumn101.AppearanceCell.Options.UseBackColor = true;
            gridColumn101.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn101.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn101.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn101.Caption = StringTable.Get(1371349262);
            gridColumn101.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn101.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn101.FieldName = StringTable.Get(1371349375);
            gridColumn101.Name = StringTable.Get(1371360535);
            gridColumn101.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn101.Visible = true;
            gridColumn101.VisibleIndex = 3;
            gridColumn101.Width = 100;
            // 
            // gridColumn102
            // 
            gridColumn102.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn102.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn102.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn102.Caption = StringTable.Get(1371349361);
            gridColumn102.DisplayFormat.FormatString = StringTable.Get(1371342460);
            gridColumn102.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn102.FieldName = StringTable.Get(1371343172);
            gridColumn102.Name = StringTable.Get(1371360611);
            gridColumn102.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumn102.Visible = true;
            gridColumn102.VisibleIndex = 4;
            gridColumn102.Width = 100;
            // 
            // gridColumn103
            // 
            gridColumn103.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn103.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn103.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            gridColumn103.Caption = StringTable.Get(1371349503);
            gridColumn103.FieldName = StringTable.Get(1371343367);
            gridColumn103.Name = StringTable.Get(1371360591);
            gridColumn103.Visible = true;
            gridColumn103.VisibleIndex = 5;
            gridColumn103.Width = 100;
            // 
            // FND_JorList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonClose;
            ClientSize = new Size(1030, 416);
            Controls.Add(xtraTabControl1);
            Controls.Add(panelBottom);
            Controls.Add(panelTop);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControl7);
            Controls.Add(barDockControl8);
            Controls.Add(barDockControl6);
            Controls.Add(barDockControl5);
            Name = StringTable.Get(1371360603);
            ShowIcon = false;
            Text = StringTable.Get(1371360681);
            Load += new EventHandler(FND_JorList_Load);
            Shown += new EventHandler(FND_JorList_Shown);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager2).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu3).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBegin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditBegin.Properties).EndInit();
            panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl7).EndInit();
            ((System.ComponentModel.ISupportInitialize)bandedGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            xtraTabPage8.ResumeLayout(false);
            panelReport.ResumeLayout(false);
            panelReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportBegin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportBegin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportEnd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditReportEnd.Properties).EndInit();
            xtraTabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl8).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView7).EndInit();
            xtraTabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl9).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
