// Stand-in for DevExpress.XtraGrid: only the members that Synchronizacja calls, built on a DataGridView in virtual mode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here: only Visible decides whether a column
        /// shows, whereas DevExpress links them so that a non-negative VisibleIndex makes the
        /// column visible.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    /// <summary>
    /// Siatka: główny widok nad DataSource, a pod nim widok szczegółów zaznaczonego wiersza, gdy jest rozwinięty.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;
        /// <summary>
        /// Shows the focused row's detail view in a bottom panel at 45% of the height, not nested
        /// under the row as DevExpress draws it.
        /// </summary>
        private readonly Panel detailPanel = new Panel { Dock = DockStyle.Bottom, Visible = false };

        public GridControl()
        {
            Controls.Add(detailPanel);
            Resize += (s, e) => detailPanel.Height = Height * 45 / 100;
        }

        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object MenuManager { get; set; }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= DataSource_ListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += DataSource_ListChanged;
                RefreshDataSource();
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                RefreshDataSource();
            }
        }

        internal IList List => ListBindingHelper.GetList(dataSource) as IList;

        public void RefreshDataSource() => (mainView as ColumnView)?.RefreshData();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The main view's table is added once, at load; assigning MainView later refreshes
            // data but keeps the old table on screen, unlike DevExpress.
            Controls.Add(((ColumnView)mainView).Grid);
            Controls[Controls.Count - 1].BringToFront();
            ShowDetail();
        }
        public void BeginInit() { }
        public void EndInit() { }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemDeleted)
                ((ColumnView)mainView)?.ResetRows();
            RefreshDataSource();
        }

        internal void ShowDetail()
        {
            var view = (ColumnView)mainView;
            var detail = view.GetDetailView(view.FocusedRowHandle, 0) as ColumnView;
            if (detailPanel.Controls.Count > 0 && detailPanel.Controls[0] == detail?.Grid) return;
            detailPanel.Controls.Clear();
            detailPanel.Visible = detail != null;
            if (detail == null) return;
            detailPanel.Controls.Add(detail.Grid);
            detail.RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public object CellValue { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// Widok kolumnowy: wiersze listy (z DataSource albo, w widoku szczegółów, z właściwości wiersza nadrzędnego),
    /// fokus, zaznaczanie polami wyboru, rozwijanie szczegółów i zdarzenia wyglądu.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        private DataGridView grid;
        private HashSet<int> selected = new HashSet<int>();
        private Dictionary<int, ColumnView> details = new Dictionary<int, ColumnView>();
        /// <summary>
        /// No focused row is -1 here; DevExpress uses GridControl.InvalidRowHandle.
        /// </summary>
        private int focused = -1;
        private bool refreshing;
        private IList shownList;
        private ColumnView master;
        private int masterRow;
        private string relationName;

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>
        /// Defaults to 20 and never drops below it, while the DevExpress default of -1 sizes the
        /// indicator automatically.
        /// </summary>
        public int IndicatorWidth { get; set; } = 20;

        public event RowClickEventHandler RowClick;
        public event KeyEventHandler KeyUp;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event SelectionChangedEventHandler SelectionChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        private bool CheckBoxes => OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        internal IList List
        {
            get
            {
                if (master == null) return GridControl?.List;
                var row = master.GetRow(masterRow);
                return row?.GetType().GetProperty(relationName)?.GetValue(row, null) as IList;
            }
        }

        public int RowCount => List?.Count ?? 0;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? List[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                focused = value;
                if (grid != null && value >= 0 && value < grid.RowCount && !refreshing)
                    grid.CurrentCell = grid.Rows[value].Cells[grid.ColumnCount - 1];
                GridControl?.ShowDetail();
            }
        }

        #region Zaznaczanie

        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>
        /// Without check-box mode only the focused row counts, so MultiSelect has no effect, unlike
        /// DevExpress multiple row selection.
        /// </summary>
        public int[] GetSelectedRows() => CheckBoxes ? selected.OrderBy(r => r).ToArray() : focused >= 0 ? new[] { focused } : new int[0];

        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        public void SelectAll() => ChangeSelection(() => selected = new HashSet<int>(Enumerable.Range(0, RowCount)));

        public void ClearSelection() => ChangeSelection(() => selected.Clear());

        private void ChangeSelection(Action change)
        {
            change();
            grid?.Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, -1));
        }

        private void ToggleRow(int rowHandle)
        {
            var add = selected.Add(rowHandle);
            if (!add) selected.Remove(rowHandle);
            grid?.InvalidateRow(rowHandle);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(add ? CollectionChangeAction.Add : CollectionChangeAction.Remove, rowHandle));
        }

        #endregion

        #region Szczegóły

        public void ExpandMasterRow(int rowHandle) => SetMasterRowExpanded(rowHandle, true);

        public void SetMasterRowExpanded(int rowHandle, bool expand)
        {
            // Only the first level node is used and relationIndex is ignored throughout, so deeper
            // levels or second relations never appear, unlike DevExpress.
            var node = GridControl?.LevelTree.Nodes.FirstOrDefault();
            if (expand && node != null && GetRow(rowHandle) != null && !details.ContainsKey(rowHandle))
            {
                var detail = (ColumnView)((ColumnView)node.LevelTemplate).MemberwiseClone();
                detail.grid = null;
                detail.selected = new HashSet<int>();
                detail.shownList = null;
                detail.details = new Dictionary<int, ColumnView>();
                detail.focused = -1;
                detail.GridControl = null;
                detail.master = this;
                detail.masterRow = rowHandle;
                detail.relationName = node.RelationName;
                details[rowHandle] = detail;
            }
            else if (!expand)
            {
                details.Remove(rowHandle);
            }
            RefreshData();
        }

        public bool GetMasterRowExpandedEx(int rowHandle, int relationIndex) => details.ContainsKey(rowHandle);

        public BaseView GetDetailView(int rowHandle, int relationIndex) => details.TryGetValue(rowHandle, out var detail) ? detail : null;

        #endregion

        /// <summary>
        /// Does nothing here; the table is read-only, so there is no pending edit to post as in
        /// DevExpress.
        /// </summary>
        public void UpdateCurrentRow() { }

        internal void ResetRows()
        {
            selected.Clear();
            details.Clear();
        }

        /// <summary>Odczytuje listę od nowa: liczba wierszy, fokus w jej granicach, widoki szczegółów.</summary>
        public void RefreshData()
        {
            var list = List;
            if (list != shownList) selected.Clear();
            shownList = list;
            var count = list?.Count ?? 0;
            var keep = focused >= count ? count - 1 : focused < 0 && count > 0 ? 0 : focused;
            if (grid != null)
            {
                refreshing = true;
                grid.RowCount = 0;
                grid.RowCount = count;
                refreshing = false;
            }
            foreach (var detail in details.Values) detail.RefreshData();
            FocusedRowHandle = keep;
            grid?.Invalidate();
        }

        #region Działania użytkownika

        /// <summary>Kliknięcie wiersza: fokus (także wiersza nadrzędnego), pole wyboru, menu kontekstowe, RowClick.</summary>
        internal List<DXMenuItem> ClickRow(int rowHandle, bool onCheckBox, MouseButtons button, int clicks)
        {
            if (master != null) master.FocusedRowHandle = masterRow;
            FocusedRowHandle = rowHandle;
            if (onCheckBox && clicks == 1 && button == MouseButtons.Left) ToggleRow(rowHandle);
            var menu = new GridViewMenu();
            if (button == MouseButtons.Right)
                PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs { HitInfo = new GridHitInfo { InRow = true, RowHandle = rowHandle }, Menu = menu });
            RowClick?.Invoke(this, new RowClickEventArgs(button, clicks, rowHandle));
            return menu.Items;
        }

        internal DataGridView Grid => grid ?? (grid = CreateGrid());

        private DataGridView CreateGrid()
        {
            // The table is read-only, so OptionsColumn and editors from ColumnEdit have no effect,
            // unlike DevExpress, where cells can be edited.
            var g = new GridTable { Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = Math.Max(IndicatorWidth, 20), BackgroundColor = SystemColors.Window };
            if (CheckBoxes) g.Columns.Add(new DataGridViewCheckBoxColumn { Width = OptionsSelection.CheckBoxSelectorColumnWidth });
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                // Only the horizontal alignment of AppearanceCell is read; other appearance
                // settings of the column and its header are ignored here.
                var align = column.AppearanceCell.TextOptions.HAlignment;
                // Header clicks do not sort here, unlike DevExpress.
                g.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    Name = column.Name,
                    Width = column.Width,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    HeaderText = column.Caption ?? column.FieldName.Split('.').Last(),
                    DefaultCellStyle = { Alignment = align == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : align == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft }
                });
            }
            g.CellValueNeeded += (s, e) => e.Value = g.Columns[e.ColumnIndex].Tag is GridColumn column ? GetRowCellValue(e.RowIndex, column) : selected.Contains(e.RowIndex);
            g.CellFormatting += Grid_CellFormatting;
            g.CurrentCellChanged += (s, e) =>
            {
                if (!refreshing && g.CurrentCell != null && g.CurrentCell.RowIndex != focused) FocusedRowHandle = g.CurrentCell.RowIndex;
            };
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 && e.ColumnIndex == 0 && CheckBoxes)
                {
                    if (SelectedRowsCount == RowCount) ClearSelection(); else SelectAll();
                }
                if (e.RowIndex < 0) return;
                var menu = ClickRow(e.RowIndex, CheckBoxes && e.ColumnIndex == 0, e.Button, 1);
                if (menu.Count == 0) return;
                var strip = new ContextMenuStrip();
                foreach (var item in menu) strip.Items.Add(item.Caption, null, (o, a) => item.PerformClick());
                strip.Show(Cursor.Position);
            };
            g.CellMouseDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0) ClickRow(e.RowIndex, false, e.Button, 2);
            };
            g.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            g.RowCount = RowCount;
            return g;
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = ((DataGridView)sender).Columns[e.ColumnIndex].Tag as GridColumn;
            var (appearance, text) = CellLook(e.RowIndex, column, e.Value);
            if (column != null)
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = appearance.ForeColor;
        }

        /// <summary>Wygląd i tekst komórki: RowStyle, RowCellStyle i CustomDrawCell.</summary>
        internal (AppearanceObject, string) CellLook(int rowHandle, GridColumn column, object value)
        {
            var appearance = new AppearanceObject();
            RowStyle?.Invoke(this, new RowStyleEventArgs { RowHandle = rowHandle, Appearance = appearance });
            if (column == null) return (appearance, null);
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs { RowHandle = rowHandle, Column = column, Appearance = appearance });
            // ColumnEdit serves only for its mask as a display format; DevExpress would also use
            // it as the cell editor.
            var mask = column.ColumnEdit?.Mask;
            var text = value is IFormattable formattable && mask?.UseMaskAsDisplayFormat == true ? formattable.ToString(mask.EditMask, null) : value?.ToString() ?? "";
            var draw = new RowCellCustomDrawEventArgs { RowHandle = rowHandle, Column = column, CellValue = value, DisplayText = text };
            CustomDrawCell?.Invoke(this, draw);
            return (appearance, draw.DisplayText);
        }

        internal object GetRowCellValue(int rowHandle, GridColumn column) => GetValue(GetRow(rowHandle), column.FieldName);

        private static object GetValue(object row, string fieldName)
        {
            foreach (var name in fieldName.Split('.'))
                row = row?.GetType().GetProperty(name)?.GetValue(row, null);
            return row;
        }

        #endregion

        /// <summary>Enter nie przenosi fokusu do następnego wiersza.</summary>
        private class GridTable : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData) => keyData == Keys.Enter || base.ProcessDialogKey(keyData);
            protected override bool ProcessDataGridViewKey(KeyEventArgs e) => e.KeyCode == Keys.Enter || base.ProcessDataGridViewKey(e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, RowFocus }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; } = 30;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    /// <summary>
    /// These options, and OptionsFind.AlwaysVisible, are stored only: no auto-filter row, group
    /// panel or find panel appears, unlike DevExpress.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class GridView : ColumnView
    {
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseButtons button, int clicks, int rowHandle) : base(button, clicks, 0, 0, 0)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public AppearanceObject Appearance { get; internal set; }
    }

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public GridColumn Column { get; internal set; }
    }

    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public int RowHandle { get; internal set; }
    }

    public class GridViewMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public GridHitInfo HitInfo { get; internal set; }
        public GridViewMenu Menu { get; internal set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
