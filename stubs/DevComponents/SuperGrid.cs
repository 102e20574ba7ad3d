// Stand-in for DevComponents DotNetBar, written for this project: the grid's object model (panel, columns, rows, cells, events).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Primitives;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnAutoSizeMode { NotSet, None, AllCells, AllCellsExceptHeader, Cells, DisplayedCells, DisplayedCellsAndHeader, DisplayedCellsExceptHeader, ColumnHeader, Header, Fill, InitialState }
    public enum ColumnSortMode { None, Single, Multiple }
    public enum FilterEditType { Auto, None, TextBox, ComboBox, CheckBox, DateTime, Custom }
    public enum FilterMatchType { NotSet, None, Contains, Custom, ExactMatch, ExcelLike, Expression, FilterPopup, Function, Includes, MatchAtEnd, Regex, RegularExpression, RegularExpressions, StartsWith, SubString, Wildcard, Wildcards }
    public enum GridLines { None, Horizontal, Vertical, Both, All }
    public enum GroupBoxEffects { NotSet, None, Copy, Move }
    public enum ImageSizeMode { Normal, StretchImage, CenterImage, CenterCenter, Zoom }
    public enum RowHeaderVisibility { Always, Never, PanelControlled, Blank, ShowMargin }
    public enum SelectionGranularity { Cell, Row, RowWithCellHighlight }
    public enum SortLevel { None, Root, Expanded, Second, All }
    public enum StretchBehavior { None, Both, ColumnOnly, RowOnly }
    public enum TopLeftHeaderSelectBehavior { NoSelection, SelectAll, SelectAllCells, SelectAllRows }

    public class DefaultVisualStyles
    {
        public CellVisualStyles AlternateColumnCellStyles { get; } = new CellVisualStyles();
        public CellVisualStyles AlternateRowCellStyles { get; } = new CellVisualStyles();
        public TextRowVisualStyles CaptionStyles { get; } = new TextRowVisualStyles();
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();
        public ColumnHeaderRowVisualStyles ColumnHeaderRowStyles { get; } = new ColumnHeaderRowVisualStyles();
        public ColumnHeaderVisualStyles ColumnHeaderStyles { get; } = new ColumnHeaderVisualStyles();
        public TextRowVisualStyles FooterStyles { get; } = new TextRowVisualStyles();
        public GridPanelVisualStyle GridPanelStyle { get; } = new GridPanelVisualStyle();
        public GroupHeaderVisualStyles GroupHeaderStyles { get; } = new GroupHeaderVisualStyles();
        public TextRowVisualStyles HeaderStyles { get; } = new TextRowVisualStyles();
        public TextRowVisualStyles TitleStyles { get; } = new TextRowVisualStyles();
        public RowVisualStyles RowStyles { get; } = new RowVisualStyles();
    }
    public class GridPanelVisualStyles : DefaultVisualStyles { }

    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public abstract class GridElement
    {
        private bool visible = true;
        public object Tag { get; set; }
        public virtual bool Visible { get => visible; set { visible = value; OnChanged(true); } }
        public virtual GridPanel GridPanel { get; internal set; }
        internal virtual void OnChanged(bool layout) => GridPanel?.Changed(layout);
    }

    public abstract class GridContainer : GridElement
    {
        protected GridContainer() { Rows = new GridItemsCollection(this); }
        public GridItemsCollection Rows { get; }
        internal GridContainer ParentContainer;
        public int Index => ParentContainer is GridContainer p && this is GridRow r ? p.Rows.IndexOf(r) : -1;
        public int RowIndex => GridPanel == null || !(this is GridRow r) ? -1 : GridPanel.ViewIndexOf(r);
        public bool IsSelected
        {
            get => this is GridRow r && GridPanel != null && GridPanel.IsRowSelected(r);
            set { if (this is GridRow r && GridPanel != null) GridPanel.SelectRow(r, value); }
        }
        internal bool IsDeleted;
        /// <summary>The cell at a shown row index and column index.</summary>
        public GridCell GetCell(int rowIndex, int columnIndex)
        {
            var v = this is GridPanel p ? p.GetView() : (IList<GridRow>)Rows;
            return rowIndex >= 0 && rowIndex < v.Count ? v[rowIndex].GetCell(columnIndex) : null;
        }
    }

    public class GridItemsCollection : CustomCollection<GridRow>
    {
        private readonly GridContainer owner;
        internal GridItemsCollection(GridContainer owner)
        {
            this.owner = owner;
            Changed = () => (owner as GridPanel ?? owner.GridPanel)?.Changed(true);
        }
        protected override void InsertItem(int index, GridRow item)
        {
            item.ParentContainer = owner;
            item.GridPanel = owner as GridPanel ?? owner.GridPanel;
            base.InsertItem(index, item);
        }
        internal void SetSilently(List<GridRow> rows) { var c = Changed; Changed = null; Clear(); foreach (var r in rows) Add(r); Changed = c; }
    }

    public class GridTextRow : GridElement
    {
        private string text = "";
        public string Text { get => text; set { text = value ?? ""; OnChanged(true); } }
        public RowHeaderVisibility RowHeaderVisibility { get; set; }
    }
    public class GridCaption : GridTextRow { }
    public class GridTitle : GridTextRow { }
    public class GridHeader : GridTextRow { }
    public class GridFooter : GridTextRow { }

    public class GridFilter : GridElement
    {
        public GridFilter() { Visible = false; }
        public Image FilterImage { get; set; }
    }

    public class ColumnGroupHeader
    {
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public int StartDisplayIndex { get; set; }
        public int EndDisplayIndex { get; set; }
    }
    public class ColumnGroupHeaderCollection : Collection<ColumnGroupHeader> { }

    public class GridColumnHeader : GridElement
    {
        private int rowHeight;
        public ColumnGroupHeaderCollection GroupHeaders { get; } = new ColumnGroupHeaderCollection();
        public string RowHeaderText { get; set; }
        public int RowHeight { get => rowHeight; set { rowHeight = value; OnChanged(true); } }
    }

    public class GridColumn : GridElement
    {
        private string name = "", headerText;
        private int width = 100;
        private Type editorType, renderType;
        private object[] editorParams;
        private IGridCellEditControl editControl, renderControl;
        internal GridColumnCollection Owner;
        internal ListSortDirection? SortDirection;

        public GridColumn() { }
        public GridColumn(string name) { this.name = name; }
        public override GridPanel GridPanel { get => Owner?.Panel; internal set { } }
        public string Name { get => name; set { name = value ?? ""; OnChanged(true); } }
        public string HeaderText { get => headerText ?? name; set { headerText = value; OnChanged(true); } }
        public string DataPropertyName { get; set; }
        public int ColumnIndex => Owner?.IndexOf(this) ?? -1;
        public int Width { get => width; set { width = value; OnChanged(true); } }
        public int MinimumWidth { get; set; } = 5;
        public int FillWeight { get; set; } = 100;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowSelection { get; set; } = true;
        public bool ReadOnly { get; set; }
        public ColumnSortMode ColumnSortMode { get; set; } = ColumnSortMode.Single;
        public object DefaultNewRowCellValue { get; set; }
        public bool MarkRowDirtyOnCellValueChange { get; set; } = true;
        public GroupBoxEffects GroupBoxEffects { get; set; }
        public Alignment InfoImageAlignment { get; set; }
        internal readonly CellVisualStyles Styles = new CellVisualStyles();
        internal readonly ColumnHeaderVisualStyles HStyles = new ColumnHeaderVisualStyles();
        public CellVisualStyles CellStyles { get { OnChanged(true); return Styles; } }
        public ColumnHeaderVisualStyles HeaderStyles { get { OnChanged(true); return HStyles; } }
        public Tbool EnableFiltering { get; set; }
        public bool FilterAutoScan { get; set; }
        public FilterEditType FilterEditType { get; set; }
        public FilterMatchType FilterMatchType { get; set; }
        public object FilterValue { get; set; }
        public object FilterDisplayValue { get; set; }

        public Type EditorType { get => editorType; set { editorType = value; editControl = renderControl = null; OnChanged(true); } }
        public Type RenderType { get => renderType; set { renderType = value; renderControl = null; OnChanged(true); } }
        public object[] EditorParams { get => editorParams; set { editorParams = value; editControl = renderControl = null; OnChanged(true); } }
        /// <summary>The editor instance, created from EditorType with EditorParams.</summary>
        public IGridCellEditControl EditControl => editControl ?? (editControl = Create(EditorType));
        public IGridCellEditControl RenderControl => renderControl ?? (renderControl = Create(RenderType ?? EditorType));
        internal Type EffectiveType => RenderType ?? EditorType ?? typeof(GridTextBoxXEditControl);
        // An editor whose constructor needs EditorParams not given yet is created later.
        private IGridCellEditControl Create(Type t)
        {
            IGridCellEditControl c;
            try { c = (IGridCellEditControl)Activator.CreateInstance(t ?? typeof(GridTextBoxXEditControl), editorParams ?? new object[0]); }
            catch (MissingMethodException) { return null; }
            c.EditorPanel = GridPanel;
            return c;
        }
        internal string BoundName => string.IsNullOrEmpty(DataPropertyName) ? Name : DataPropertyName;
    }

    public class GridColumnCollection : CustomCollection<GridColumn>
    {
        internal readonly GridPanel Panel;
        internal GridColumnCollection(GridPanel panel) { Panel = panel; Changed = () => panel.Changed(true); }
        public GridColumn this[string name]
        {
            get { foreach (var c in this) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
        protected override void InsertItem(int index, GridColumn item) { item.Owner = this; base.InsertItem(index, item); }
        internal int FindIndex(string name) { var c = this[name]; return c == null ? -1 : IndexOf(c); }
    }

    public class GridCellCollection : CustomCollection<GridCell>
    {
        private readonly GridRow row;
        internal GridCellCollection(GridRow row) { this.row = row; Changed = () => row.OnChanged(false); }
        public GridCell this[string name]
        {
            get { int i = row.GridPanel?.Columns.FindIndex(name) ?? -1; return i < 0 ? null : row.GetCell(i); }
        }
        protected override void InsertItem(int index, GridCell item) { item.GridRow = row; base.InsertItem(index, item); }
    }

    public class GridRow : GridContainer
    {
        private GridCellCollection cells;
        public GridRow() { }
        public GridRow(params object[] values) { if (values != null) foreach (var v in values) Cells.Add(new GridCell(v)); }
        public GridCellCollection Cells
        {
            get
            {
                if (cells == null) cells = new GridCellCollection(this);
                int n = GridPanel?.Columns.Count ?? 0;
                if (cells.Count < n && DataItem != null) { var c = cells.Changed; cells.Changed = null; while (cells.Count < n) cells.Add(new GridCell()); cells.Changed = c; }
                return cells;
            }
        }
        public GridCell this[int index] => GetCell(index);
        public GridCell this[string name] => GetCell(name);
        public object DataItem { get; internal set; }
        public string InfoText { get; set; }
        public GridCell GetCell(int index) => index >= 0 && index < Cells.Count ? Cells[index] : null;
        public GridCell GetCell(string name) => Cells[name];
        public GridCell GetCell(GridColumn column) => column == null ? null : GetCell(column.ColumnIndex);
        internal override void OnChanged(bool layout) => GridPanel?.Changed(layout, this);
    }

    public class GridCell : GridElement
    {
        private object value;
        public GridCell() { }
        public GridCell(object value) { this.value = value; }
        public GridRow GridRow { get; internal set; }
        public override GridPanel GridPanel { get => GridRow?.GridPanel; internal set { } }
        public int ColumnIndex => GridRow?.Cells.IndexOf(this) ?? -1;
        public int RowIndex => GridRow?.RowIndex ?? -1;
        public GridColumn GridColumn { get { var p = GridPanel; int i = ColumnIndex; return p != null && i >= 0 && i < p.Columns.Count ? p.Columns[i] : null; } }
        internal readonly CellVisualStyles Styles = new CellVisualStyles();
        /// <summary>Reading the styles marks the cell for repainting, as callers change them in place.</summary>
        public CellVisualStyles CellStyles { get { GridPanel?.Changed(false, GridRow); return Styles; } }
        public Type EditorType { get; set; }
        public Type RenderType { get; set; }
        public object Value
        {
            get
            {
                var pd = Bound();
                return pd != null ? pd.GetValue(GridRow.DataItem) : value;
            }
            set
            {
                var old = Value;
                var pd = Bound();
                if (pd != null && !pd.IsReadOnly)
                {
                    object v = value;
                    var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                    if (v != null && v != DBNull.Value && !t.IsInstanceOfType(v)) try { v = Convert.ChangeType(v, t); } catch { }
                    if (v == null && GridRow.DataItem is DataRowView) v = DBNull.Value;
                    pd.SetValue(GridRow.DataItem, v);
                }
                else this.value = value;
                if (!Equals(old, value)) GridPanel?.RaiseValueChanged(this);
                GridPanel?.Changed(false, GridRow);
            }
        }
        private PropertyDescriptor Bound()
        {
            var item = GridRow?.DataItem;
            if (item == null) return null;
            var col = GridColumn;
            return col == null ? null : GridPanel.Property(item, col.BoundName);
        }
    }

    public class SelectedCellCollection : Collection<GridCell> { }

    public class SelectedElementCollection : Collection<GridElement>
    {
        public SelectedElementCollection() { }
        /// <summary>The cells of every selected row, row by row.</summary>
        public SelectedCellCollection GetCells()
        {
            var l = new SelectedCellCollection();
            foreach (var e in this)
                if (e is GridRow r) foreach (var c in r.Cells) l.Add(c);
                else if (e is GridCell c) l.Add(c);
            return l;
        }
    }

    public class GridEventArgs : EventArgs
    {
        public GridEventArgs(GridPanel panel) { GridPanel = panel; }
        public GridPanel GridPanel { get; }
    }
    public class GridCellEventArgs : GridEventArgs
    {
        public GridCellEventArgs(GridPanel panel, GridCell cell) : base(panel) { GridCell = cell; }
        public GridCell GridCell { get; }
    }
    public class GridCellClickEventArgs : GridCellEventArgs
    {
        public GridCellClickEventArgs(GridPanel panel, GridCell cell) : base(panel, cell) { }
    }
    public class GridCellDoubleClickEventArgs : GridCellEventArgs
    {
        public GridCellDoubleClickEventArgs(GridPanel panel, GridCell cell) : base(panel, cell) { }
    }
    public class GridCellValueChangedEventArgs : GridCellEventArgs
    {
        public GridCellValueChangedEventArgs(GridPanel panel, GridCell cell) : base(panel, cell) { }
    }
    public class GridCellValidatingEventArgs : GridCellEventArgs
    {
        public GridCellValidatingEventArgs(GridPanel panel, GridCell cell, object formattedValue) : base(panel, cell) { FormattedValue = formattedValue; }
        public object FormattedValue { get; }
    }
    public class GridEditEventArgs : GridCellEventArgs
    {
        public GridEditEventArgs(GridPanel panel, GridCell cell) : base(panel, cell) { }
        public bool Cancel { get; set; }
    }
    public class GridRowActivatedEventArgs : GridEventArgs
    {
        public GridRowActivatedEventArgs(GridPanel panel) : base(panel) { }
    }
    public class GridColumnHeaderClickEventArgs : GridEventArgs
    {
        public GridColumnHeaderClickEventArgs(GridPanel panel, GridColumn column) : base(panel) { GridColumn = column; }
        public GridColumn GridColumn { get; }
    }
    public class GridFilterEndEditEventArgs : GridEventArgs
    {
        public GridFilterEndEditEventArgs(GridPanel panel, GridColumn column) : base(panel) { GridColumn = column; }
        public GridColumn GridColumn { get; }
    }
    public class GridFilterEditValueChangedEventArgs : GridEventArgs
    {
        public GridFilterEditValueChangedEventArgs(GridPanel panel, GridColumn column) : base(panel) { GridColumn = column; }
        public GridColumn GridColumn { get; }
    }

    /// <summary>The grid's rows and columns with their settings, bound or unbound.</summary>
    public class GridPanel : GridContainer
    {
        private object dataSource;
        private IList boundList;
        private IBindingList notifier;
        private readonly Dictionary<string, PropertyDescriptor> props = new Dictionary<string, PropertyDescriptor>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<GridRow> selected = new HashSet<GridRow>();
        internal List<GridRow> View = new List<GridRow>();
        private readonly Dictionary<GridRow, int> viewIndex = new Dictionary<GridRow, int>();
        private bool viewDirty = true;

        public GridPanel()
        {
            Columns = new GridColumnCollection(this);
            this.GridPanel = this;
            foreach (GridElement e in new GridElement[] { Caption, Title, Header, Footer, Filter, ColumnHeader }) e.GridPanel = this;
        }
        internal SuperGridControl SuperGrid;
        public GridColumnCollection Columns { get; }
        public GridCaption Caption { get; } = new GridCaption();
        public GridTitle Title { get; } = new GridTitle();
        public GridHeader Header { get; } = new GridHeader();
        public GridFooter Footer { get; } = new GridFooter();
        public GridFilter Filter { get; } = new GridFilter();
        public GridColumnHeader ColumnHeader { get; } = new GridColumnHeader();
        internal readonly GridPanelVisualStyles Styles = new GridPanelVisualStyles();
        public GridPanelVisualStyles DefaultVisualStyles { get { Changed(true); return Styles; } }
        public bool AllowEdit { get; set; } = true;
        public bool AllowRowResize { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool AutoHideDeletedRows { get; set; } = true;
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public int DefaultRowHeight { get; set; }
        public bool EnableColumnFiltering { get; set; }
        public bool EnableFiltering { get; set; }
        public bool EnableRowFiltering { get; set; }
        public int FrozenColumnCount { get; set; }
        public GridLines GridLines { get; set; } = GridLines.Both;
        public int GroupHeaderHeight { get; set; }
        public bool MultiSelect { get; set; } = true;
        public string NoRowsText { get; set; } = "";
        public bool ReadOnly { get; set; }
        public int RowHeaderWidth { get; set; } = 20;
        public SelectionGranularity SelectionGranularity { get; set; }
        public bool ShowColumnHeader { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public SortLevel SortLevel { get; set; } = SortLevel.Root;
        public TopLeftHeaderSelectBehavior TopLeftHeaderSelectBehavior { get; set; }
        public bool UseAlternateRowStyle { get; set; }
        public int VirtualRowHeight { get; set; }

        internal void Changed(bool layout, GridRow row = null)
        {
            if (layout) viewDirty = true;
            SuperGrid?.ModelChanged(layout, row);
        }

        internal List<GridRow> GetView()
        {
            if (!viewDirty) return View;
            viewDirty = false;
            View = new List<GridRow>();
            viewIndex.Clear();
            foreach (var r in Rows)
                if (r.Visible && !(r.IsDeleted && AutoHideDeletedRows) && (SuperGrid == null || SuperGrid.PassesFilter(r)))
                { viewIndex[r] = View.Count; View.Add(r); }
            selected.RemoveWhere(r => !viewIndex.ContainsKey(r));
            return View;
        }
        internal int ViewIndexOf(GridRow r) { GetView(); return viewIndex.TryGetValue(r, out var i) ? i : -1; }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        private void Bind()
        {
            if (notifier != null) notifier.ListChanged -= OnListChanged;
            notifier = null; boundList = null; props.Clear();
            object src = dataSource;
            if (src is DataTable dt) src = dt.DefaultView;
            else if (src is DataSet ds && ds.Tables.Count > 0) src = ds.Tables[0].DefaultView;
            else if (src is IListSource ls) src = ls.GetList();
            if (src is IList list) boundList = list;
            else if (src is IEnumerable e && !(src is string)) { var l = new ArrayList(); foreach (var o in e) l.Add(o); boundList = l; }
            notifier = boundList as IBindingList;
            if (notifier != null) notifier.ListChanged += OnListChanged;
            PropertyDescriptorCollection pdc = null;
            if (boundList is ITypedList tl) pdc = tl.GetItemProperties(null);
            else if (boundList != null && boundList.Count > 0 && boundList[0] != null) pdc = TypeDescriptor.GetProperties(boundList[0]);
            else if (boundList != null)
            {
                var it = boundList.GetType().IsGenericType ? boundList.GetType().GetGenericArguments()[0] : null;
                if (it != null) pdc = TypeDescriptor.GetProperties(it);
            }
            if (pdc != null) foreach (PropertyDescriptor pd in pdc) props[pd.Name] = pd;
            if (boundList != null && AutoGenerateColumns && pdc != null)
                foreach (PropertyDescriptor pd in pdc)
                    if (!Columns.Any(c => string.Equals(c.BoundName, pd.Name, StringComparison.OrdinalIgnoreCase)))
                        Columns.Add(new GridColumn(pd.Name) { DataPropertyName = pd.Name });
            FillRows();
        }

        private void FillRows()
        {
            var rows = new List<GridRow>();
            if (boundList != null)
                foreach (var item in boundList) rows.Add(new GridRow { DataItem = item, GridPanel = this, ParentContainer = this });
            selected.Clear();
            Rows.SetSilently(rows);
            Changed(true);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) Changed(false);
            else if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex <= Rows.Count && Rows.Count == boundList.Count - 1)
                Rows.Insert(e.NewIndex, new GridRow { DataItem = boundList[e.NewIndex] });
            else if (e.ListChangedType == ListChangedType.ItemDeleted && e.NewIndex >= 0 && e.NewIndex < Rows.Count && Rows.Count == boundList.Count + 1)
            { selected.Remove(Rows[e.NewIndex]); Rows.RemoveAt(e.NewIndex); }
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorChanged
                && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted) FillRows();
        }

        internal PropertyDescriptor Property(object item, string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (props.TryGetValue(name, out var pd) && (pd.ComponentType.IsInstanceOfType(item) || item is DataRowView)) return pd;
            pd = TypeDescriptor.GetProperties(item).Find(name, true);
            if (pd != null) props[name] = pd;
            return pd;
        }


        public void ClearAll()
        {
            if (dataSource != null) { if (notifier != null) notifier.ListChanged -= OnListChanged; notifier = null; boundList = null; dataSource = null; }
            selected.Clear();
            Rows.Clear();
            Columns.Clear();
        }

        // Selection and activation are mirrored from the control when it shows the panel.
        internal bool IsRowSelectedRaw(GridRow r) => selected.Contains(r);
        internal bool IsRowSelected(GridRow r) { SuperGrid?.PullSelection(); return selected.Contains(r); }
        internal void SelectRow(GridRow r, bool value)
        {
            SuperGrid?.PullSelection();
            if (value) { if (!MultiSelect) selected.Clear(); selected.Add(r); } else selected.Remove(r);
            SuperGrid?.PushSelection();
        }
        internal void SetSelection(IEnumerable<GridRow> rows) { selected.Clear(); foreach (var r in rows) selected.Add(r); }

        public SelectedElementCollection SelectedRows
        {
            get
            {
                SuperGrid?.PullSelection();
                var l = new SelectedElementCollection();
                foreach (var r in GetView()) if (selected.Contains(r)) l.Add(r);
                return l;
            }
        }
        public SelectedElementCollection GetSelectedRows() => SelectedRows;
        public int SelectedRowCount => SelectedRows.Count;
        public SelectedCellCollection SelectedCells => SuperGrid != null ? SuperGrid.SelectedGridCells() : SelectedRows.GetCells();

        public void SetSelectedRows(int startIndex, int count, bool selected)
        {
            SuperGrid?.PullSelection();
            var v = GetView();
            for (int i = Math.Max(0, startIndex); i < Math.Min(v.Count, startIndex + count); i++)
                if (selected) this.selected.Add(v[i]); else this.selected.Remove(v[i]);
            SuperGrid?.PushSelection();
        }
        public void ClearSelectedCells() { selected.Clear(); SuperGrid?.PushSelection(); }

        internal GridRow activeRow;
        internal GridCell activeCell;
        public GridContainer ActiveRow { get { SuperGrid?.PullSelection(); return activeRow; } }
        public GridCell ActiveCell { get { SuperGrid?.PullSelection(); return activeCell; } }
        public bool SetActiveRow(GridContainer row)
        {
            if (!(row is GridRow r) || ViewIndexOf(r) < 0) return false;
            SuperGrid?.PullSelection();
            var old = activeRow;
            activeRow = r; activeCell = r.GetCell(0);
            SuperGrid?.PushSelection();
            if (old != r) SuperGrid?.RaiseRowActivated(new GridRowActivatedEventArgs(this));
            return true;
        }

        public void SetDeleted(GridRow row, bool deleted) { row.IsDeleted = deleted; Changed(true); }
        public void PurgeDeletedRows(bool includeNewRows = false)
        {
            for (int i = Rows.Count - 1; i >= 0; i--)
                if (Rows[i].IsDeleted)
                {
                    var r = Rows[i];
                    if (r.DataItem is DataRowView drv) drv.Row.Delete();
                    else if (r.DataItem != null && boundList != null && !boundList.IsFixedSize && !boundList.IsReadOnly) boundList.Remove(r.DataItem);
                    if (i < Rows.Count && Rows[i] == r) Rows.RemoveAt(i);
                }
        }

        internal void RaiseValueChanged(GridCell cell) => SuperGrid?.RaiseCellValueChanged(new GridCellValueChangedEventArgs(this, cell));
    }
}
