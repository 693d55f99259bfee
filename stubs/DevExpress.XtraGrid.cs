// Stand-in for DevExpress.XtraGrid (no registry serves DevExpress): a GridControl over a DataGridView
// that shows its DataSource through the main view's visible columns, edits cells through the columns'
// repository items and raises the view events the forms handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Summary;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToOrderColumns = false, AutoGenerateColumns = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false, BackgroundColor = Color.White,
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
        };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false, AutoEllipsis = true };
        BaseView mainView;
        object dataSource;

        public GridControl()
        {
            Size = new Size(400, 200);
            Grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; value.Bind(); } }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.Bind(); }
        }

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }
        public void BeginInit() { }
        public void EndInit() => mainView?.Bind();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
    }

    public class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public int Width { get; set; } = 75;
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public ColumnFilterMode FilterMode { get; set; }
        public ColumnView View { get; internal set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridColumnSummaryItemCollection : List<GridSummaryItem> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class OptionsBehavior { public bool Editable { get; set; } = true; }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = string.Empty;
        internal abstract void Bind();
        public void BeginInit() { }
        public void EndInit() => Bind();
        public virtual void PostEditor() { }
    }

    /// <summary>Rows are the data source's rows in order: a row handle is the DataGridView row index.</summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        DataGridView Grid => GridControl?.Grid;
        public BaseEdit ActiveEditor { get; private set; }
        GridColumn editColumn;
        int editRow;

        public virtual List<GridColumn> VisibleColumns =>
            Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();

        public int RowCount => Grid?.Rows.Count ?? 0;

        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell != null ? Grid.CurrentCell.RowIndex : (RowCount > 0 ? 0 : InvalidRowHandle);
            set
            {
                if (Grid == null || value < 0 || value >= Grid.Rows.Count) return;
                int col = Grid.CurrentCell?.ColumnIndex ?? FirstVisibleGridColumn();
                if (col >= 0) Grid.CurrentCell = Grid.Rows[value].Cells[col];
            }
        }

        int FirstVisibleGridColumn()
        {
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell != null ? (GridColumn)Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag : VisibleColumns.FirstOrDefault();
            set
            {
                if (Grid == null || value == null) return;
                foreach (DataGridViewColumn c in Grid.Columns)
                    if (c.Tag == value && Grid.Rows.Count > 0) Grid.CurrentCell = Grid.Rows[Math.Max(0, FocusedRowHandle)].Cells[c.Index];
            }
        }

        public DataRow GetDataRow(int rowHandle) =>
            Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count ? (Grid.Rows[rowHandle].DataBoundItem as DataRowView)?.Row : null;

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public int GetDataSourceRowIndex(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            return row == null ? -1 : row.Table.Rows.IndexOf(row);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            row[fieldName] = value ?? DBNull.Value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value));
            Grid?.InvalidateRow(rowHandle);
        }

        public virtual void RefreshData() { Grid?.Refresh(); UpdateSummary(); }
        public virtual void UpdateSummary() { }

        /// <summary>Opens the focused cell's editor (the column's ColumnEdit, else a text editor) over the cell.</summary>
        public void ShowEditor()
        {
            GridColumn column = FocusedColumn;
            int row = FocusedRowHandle;
            if (Grid == null || column == null || row < 0 || ActiveEditor != null) return;
            if (!OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit) return;
            DataRow data = GetDataRow(row);
            if (data == null) return;
            BaseEdit editor = (column.ColumnEdit ?? new RepositoryItemTextEdit()).CreateEditor();
            editor.SetValueSilently(GetRowCellValue(row, column.FieldName));
            DataGridViewColumn gridColumn = Grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column);
            editor.Bounds = Grid.GetCellDisplayRectangle(gridColumn.Index, row, false);
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { CloseEditor(); Grid.Focus(); }
                if (e.KeyCode == Keys.Escape) { HideEditor(); Grid.Focus(); }
            };
            editor.Leave += (s, e) => CloseEditor();
            ActiveEditor = editor; editColumn = column; editRow = row;
            Grid.Controls.Add(editor);
            editor.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes the open editor's value to its cell and raises CellValueChanged when it differs.</summary>
        public override void PostEditor()
        {
            if (ActiveEditor == null) return;
            DataRow data = GetDataRow(editRow);
            object value = ActiveEditor.EditValue ?? DBNull.Value;
            if (data != null && data.Table.Columns.Contains(editColumn.FieldName) && !Equals(data[editColumn.FieldName], value))
            {
                try { data[editColumn.FieldName] = value; }
                catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException) { return; }
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(editRow, editColumn, value));
            }
        }

        public void CloseEditor()
        {
            if (ActiveEditor == null) return;
            PostEditor();
            HideEditor();
        }

        public void HideEditor()
        {
            BaseEdit editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            Grid?.Controls.Remove(editor);
            editor.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            Grid?.InvalidateRow(editRow);
            UpdateSummary();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = Base.ColumnView.InvalidRowHandle;
        public bool InRow => RowHandle >= 0;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(GridColumn column, int rowHandle1, int rowHandle2) { Column = column; RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; }
        public GridColumn Column { get; }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class GridOptionsView
    {
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow and RowAutoHeight are stored but never read here, so
        /// no group panel, auto-filter row or growing row appears, unlike DevExpress, which shows a
        /// group panel by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
    }
    public class GridOptionsMenu { public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }
    public class GridOptionsPrint { public bool AutoWidth { get; set; } = true; }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    public class GridViewAppearances { public AppearanceObject OddRow { get; } = new AppearanceObject(); }

    public class GridView : ColumnView
    {
        DataGridView bound;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public event RowStyleEventHandler RowStyle;
        public event CellMergeEventHandler CellMerge;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        protected virtual string HeaderOf(GridColumn c) => c.Caption;
        protected virtual int HeaderLines => 1;

        internal override void Bind()
        {
            DataGridView grid = GridControl?.Grid;
            if (grid == null || GridControl.MainView != this) return;
            if (bound != grid)
            {
                bound = grid;
                grid.CellFormatting += OnCellFormatting;
                grid.CellClick += (s, e) => { if (e.RowIndex >= 0) ShowEditor(); };
                grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) { ShowEditor(); e.Handled = true; } };
                grid.Scroll += (s, e) => CloseEditor();
            }
            grid.Columns.Clear();
            // Only a DataTable or a DataView yields columns for a view that has none; DevExpress
            // also creates them from the properties of other list sources.
            DataTable table = GridControl.DataSource as DataTable ?? (GridControl.DataSource as DataView)?.Table;
            // A view given no columns makes one for each column of its data, as it is bound.
            if (Columns.Count == 0 && table != null)
                foreach (DataColumn d in table.Columns) Columns.Add(new GridColumn { FieldName = d.ColumnName, Caption = d.ColumnName, Visible = true, Width = 100 });
            foreach (GridColumn c in VisibleColumns)
            {
                // Columns here never sort, and AllowSort is not read, unlike DevExpress, where
                // clicking a column header sorts the view by default.
                var column = new DataGridViewTextBoxColumn
                {
                    DataPropertyName = c.FieldName, HeaderText = HeaderOf(c), Name = c.Name, Tag = c,
                    Width = Math.Max(20, c.Width), SortMode = DataGridViewColumnSortMode.NotSortable,
                };
                if (!c.AppearanceCell.BackColor.IsEmpty) column.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                if (c.AppearanceCell.Font != null) column.DefaultCellStyle.Font = c.AppearanceCell.Font;
                grid.Columns.Add(column);
            }
            foreach (GridColumn c in Columns) c.View = this;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            grid.ColumnHeadersHeight = Math.Max(ColumnPanelRowHeight, HeaderLines * 17 + 6);
            if (OptionsView.ColumnAutoWidth) grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty)
                grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            grid.DataSource = GridControl.DataSource;
            mergesPending = true;
            UpdateSummary();
        }

        readonly HashSet<(GridColumn, int)> merged = new HashSet<(GridColumn, int)>();

        /// <summary>Works out which cells merge with the one above, where the view allows merging.</summary>
        void RefreshMerges()
        {
            merged.Clear();
            if (!OptionsView.AllowCellMerge) return;
            foreach (GridColumn c in VisibleColumns)
                for (int row = 1; row < RowCount; row++)
                    if (Merged(c, row - 1, row)) merged.Add((c, row));
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(bound.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            if (e.Value != null && !(e.Value is DBNull) && column.DisplayFormat.FormatType != FormatType.None)
            {
                e.Value = column.DisplayFormat.Format(e.Value);
                e.FormattingApplied = true;
            }
            // A merged cell is only blanked, so its text disappears but it keeps its own border,
            // unlike DevExpress, which draws a run of equal cells as one merged cell.
            if (merged.Contains((column, e.RowIndex)))
            {
                e.Value = string.Empty;
                e.FormattingApplied = true;
            }
            var style = new RowStyleEventArgs(e.RowIndex);
            RowStyle?.Invoke(this, style);
            if (!style.Appearance.BackColor.IsEmpty && (style.HighPriority || column.AppearanceCell.BackColor.IsEmpty))
                e.CellStyle.BackColor = style.Appearance.BackColor;
        }

        public override void RefreshData() { mergesPending = true; base.RefreshData(); }

        /// <summary>Whether a cell merges with the one above: CellMerge decides, else equal values.</summary>
        bool Merged(GridColumn column, int rowHandle1, int rowHandle2)
        {
            if (column.OptionsColumn.AllowMerge == DefaultBoolean.False) return false;
            var args = new CellMergeEventArgs(column, rowHandle1, rowHandle2);
            CellMerge?.Invoke(this, args);
            if (args.Handled) return args.Merge;
            return Equals(GetRowCellValue(rowHandle1, column.FieldName), GetRowCellValue(rowHandle2, column.FieldName));
        }

        bool layoutPending, mergesPending;

        /// <summary>Has the merged cells (after a new binding) and the footer worked out, once the grid's
        /// messages are next handled.</summary>
        public override void UpdateSummary()
        {
            if (GridControl == null || GridControl.MainView != this || GridControl.DataSource == null || layoutPending) return;
            layoutPending = true;
            if (GridControl.IsHandleCreated) StartLayout();
            else GridControl.HandleCreated += LayoutOnHandle;
        }

        void LayoutOnHandle(object sender, EventArgs e)
        {
            GridControl.HandleCreated -= LayoutOnHandle;
            StartLayout();
        }

        void StartLayout()
        {
            var timer = new Timer { Interval = 1 };
            timer.Tick += (s, e) => { timer.Dispose(); Layout(); };
            timer.Start();
        }

        void Layout()
        {
            layoutPending = false;
            if (mergesPending) { mergesPending = false; RefreshMerges(); GridControl.Grid.Invalidate(); }
            CalculateFooter();
        }

        /// <summary>The footer: each column's Count, Sum and Custom summary items.</summary>
        void CalculateFooter()
        {
            // All summaries go into one label under the grid, each as the column's caption, a
            // colon and the value, unlike DevExpress, which shows each summary in the footer cell
            // under its own column.
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            if (!OptionsView.ShowFooter) return;
            var parts = new List<string>();
            foreach (GridColumn c in VisibleColumns)
                foreach (GridSummaryItem item in c.Summary)
                    parts.Add(c.Caption + ": " + FormatSummary(item, CalculateSummary(item)));
            GridControl.Footer.Text = string.Join("   ", parts);
        }

        static string FormatSummary(GridSummaryItem item, object value)
        {
            try { return string.IsNullOrEmpty(item.DisplayFormat) || !item.DisplayFormat.Contains("{0") ? Convert.ToString(value) : string.Format(item.DisplayFormat, value); }
            catch (FormatException) { return Convert.ToString(value); }
        }

        public object CalculateSummary(GridSummaryItem item)
        {
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return RowCount;
                case SummaryItemType.Sum:
                    decimal sum = 0;
                    for (int i = 0; i < RowCount; i++)
                    {
                        object v = GetRowCellValue(i, item.FieldName);
                        if (v != null && !(v is DBNull)) { try { sum += Convert.ToDecimal(v); } catch (FormatException) { } }
                    }
                    return sum;
                case SummaryItemType.Custom:
                    var e = new CustomSummaryEventArgs { Item = item, SummaryProcess = CustomSummaryProcess.Start };
                    CustomSummaryCalculate?.Invoke(this, e);
                    for (int i = 0; i < RowCount; i++)
                    {
                        e.SummaryProcess = CustomSummaryProcess.Calculate;
                        e.RowHandle = i;
                        e.FieldValue = GetRowCellValue(i, item.FieldName);
                        CustomSummaryCalculate?.Invoke(this, e);
                    }
                    e.SummaryProcess = CustomSummaryProcess.Finalize;
                    CustomSummaryCalculate?.Invoke(this, e);
                    return e.TotalValue;
                // Min, Max and Average give null in this stub, unlike DevExpress, which computes
                // them over the rows.
                default:
                    return null;
            }
        }

        /// <summary>Which row a point of the grid control falls on.</summary>
        public ViewInfo.GridHitInfo CalcHitInfo(Point p)
        {
            var info = new ViewInfo.GridHitInfo();
            if (GridControl == null) return info;
            DataGridView.HitTestInfo hit = GridControl.Grid.HitTest(p.X, p.Y);
            if (hit.Type == DataGridViewHitTestType.Cell) info.RowHandle = hit.RowIndex;
            return info;
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : Component
    {
        public string Caption { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    /// <summary>Columns show band by band, in each band in the order they were added to it; the band's
    /// caption heads each of its column headers.</summary>
    public class BandedGridView : GridView
    {
        public List<GridBand> Bands { get; } = new List<GridBand>();

        public override List<GridColumn> VisibleColumns
        {
            get
            {
                var list = new List<GridColumn>();
                foreach (GridBand band in Bands.OrderBy(b => b.VisibleIndex))
                    foreach (BandedGridColumn c in band.Columns) { c.OwnerBand = band; if (c.Visible) list.Add(c); }
                return list;
            }
        }

        protected override int HeaderLines => 2;

        /// <summary>
        /// The band caption becomes a first header line of each column in the band, unlike
        /// DevExpress, which draws one band header spanning its columns above their headers.
        /// </summary>
        protected override string HeaderOf(GridColumn c)
        {
            GridBand band = (c as BandedGridColumn)?.OwnerBand;
            return band == null || band.Caption.Length == 0 ? c.Caption : band.Caption + Environment.NewLine + c.Caption;
        }
    }
}
