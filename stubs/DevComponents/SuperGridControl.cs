// Stand-in for DevComponents DotNetBar, written for this project: the grid control, shown through a virtual-mode DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class SuperGridControl : Control
    {
        private sealed class View : DataGridView
        {
            public View() { DoubleBuffered = true; }
            // DataGridView makes its first cell current and selected by itself when its handle is made or its binding context
            // changes; SuperGrid selects only what the user or the program selects, so that selection is undone unseen.
            protected override void OnHandleCreated(EventArgs e) => Unseen(() => base.OnHandleCreated(e));
            protected override void OnBindingContextChanged(EventArgs e) => Unseen(() => base.OnBindingContextChanged(e));
            private void Unseen(Action a)
            {
                if (!(Parent is SuperGridControl g) || g.suppress) { a(); return; }
                g.suppress = true;
                try { a(); g.PushSelectionCore(); } finally { g.suppress = false; }
            }
        }

        private readonly View dgv = new View
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, BorderStyle = BorderStyle.None, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
        };
        private readonly Label top = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = ContentAlignment.MiddleCenter, Height = 22 };
        private readonly Label bottom = new Label { Dock = DockStyle.Bottom, Visible = false, TextAlign = ContentAlignment.MiddleLeft, Height = 20 };
        private readonly Panel filterBar = new Panel { Dock = DockStyle.Top, Visible = false, Height = 22 };
        private readonly List<GridColumn> shown = new List<GridColumn>();
        private readonly Dictionary<GridColumn, int> appliedWidth = new Dictionary<GridColumn, int>();
        private bool dirty = true, pending, suppress;

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel { SuperGrid = this };
            Controls.Add(dgv); Controls.Add(filterBar); Controls.Add(top); Controls.Add(bottom);
            dgv.CellValueNeeded += OnValueNeeded;
            dgv.CellValuePushed += OnValuePushed;
            dgv.CellFormatting += OnFormatting;
            dgv.CellPainting += OnCellPainting;
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.RowErrorTextNeeded += (s, e) => { var v = PrimaryGrid.GetView(); if (e.RowIndex >= 0 && e.RowIndex < v.Count) e.ErrorText = v[e.RowIndex].InfoText; };
            dgv.CellClick += (s, e) => { var c = Cell(e.RowIndex, e.ColumnIndex); if (c != null) CellClick?.Invoke(this, new GridCellClickEventArgs(PrimaryGrid, c)); };
            dgv.CellContentClick += OnContentClick;
            dgv.CellDoubleClick += (s, e) =>
            {
                var c = Cell(e.RowIndex, e.ColumnIndex);
                if (c == null) return;
                CellDoubleClick?.Invoke(this, new GridCellDoubleClickEventArgs(PrimaryGrid, c));
                if (!IsDisposed && dgv.CurrentCell != null && !dgv.CurrentCell.ReadOnly && dgv.CurrentCell is DataGridViewTextBoxCell) dgv.BeginEdit(true);
            };
            dgv.CellBeginEdit += (s, e) => { var c = Cell(e.RowIndex, e.ColumnIndex); if (c == null) return; var a = new GridEditEventArgs(PrimaryGrid, c); BeginEdit?.Invoke(this, a); e.Cancel = a.Cancel; };
            dgv.CellEndEdit += (s, e) => { var c = Cell(e.RowIndex, e.ColumnIndex); if (c != null) EndEdit?.Invoke(this, new GridEditEventArgs(PrimaryGrid, c)); };
            dgv.CellValidating += (s, e) =>
            {
                var c = Cell(e.RowIndex, e.ColumnIndex);
                if (c == null || !dgv.IsCurrentCellInEditMode) return;
                var a = new GridCellValidatingEventArgs(PrimaryGrid, c, e.FormattedValue);
                CellValidating?.Invoke(this, a);
            };
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgv.SelectionChanged += (s, e) => { if (!suppress) { TakeSelection(); SelectionChanged?.Invoke(this, new GridEventArgs(PrimaryGrid)); } };
            dgv.CurrentCellChanged += (s, e) => { if (!suppress) TakeCurrent(); };
            dgv.ColumnHeaderMouseClick += OnHeaderClick;
            dgv.ColumnWidthChanged += (s, e) => { if (!suppress && e.Column.Index < shown.Count) appliedWidth[shown[e.Column.Index]] = e.Column.Width; PlaceFilters(); };
            dgv.Scroll += (s, e) => PlaceFilters();
            dgv.Paint += OnViewPaint;
            dgv.Click += (s, e) => OnClick(e);
            dgv.DoubleClick += (s, e) => OnDoubleClick(e);
            dgv.MouseDown += (s, e) => OnMouseDown(e);
            dgv.MouseUp += (s, e) => OnMouseUp(e);
            dgv.KeyDown += (s, e) => OnKeyDown(e);
            dgv.KeyUp += (s, e) => OnKeyUp(e);
            dgv.KeyPress += (s, e) => OnKeyPress(e);
        }

        public GridPanel PrimaryGrid { get; }
        private readonly DefaultVisualStyles styles = new DefaultVisualStyles();
        public DefaultVisualStyles DefaultVisualStyles { get { ModelChanged(true, null); return styles; } }
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();
        public bool FilterUseExtendedCustomDialog { get; set; }
        public bool TouchEnabled { get; set; }

        public event EventHandler<GridEditEventArgs> BeginEdit;
        public event EventHandler<GridEditEventArgs> EndEdit;
        public event EventHandler<GridCellClickEventArgs> CellClick;
        public event EventHandler<GridCellDoubleClickEventArgs> CellDoubleClick;
        public event EventHandler<GridCellValidatingEventArgs> CellValidating;
        public event EventHandler<GridCellValueChangedEventArgs> CellValueChanged;
        public event EventHandler<GridColumnHeaderClickEventArgs> ColumnHeaderClick;
        public event EventHandler<GridFilterEndEditEventArgs> FilterEndEdit;
        public event EventHandler<GridRowActivatedEventArgs> RowActivated;
        public event EventHandler<GridEventArgs> SelectionChanged;

        public GridCell GetCell(int rowIndex, int columnIndex) => PrimaryGrid.GetCell(rowIndex, columnIndex);
        public SelectedElementCollection GetSelectedRows() => PrimaryGrid.GetSelectedRows();

        internal void RaiseRowActivated(GridRowActivatedEventArgs e) => RowActivated?.Invoke(this, e);
        internal void RaiseCellValueChanged(GridCellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);

        protected override void OnContextMenuStripChanged(EventArgs e) { dgv.ContextMenuStrip = ContextMenuStrip; base.OnContextMenuStripChanged(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); dgv.Focus(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); dirty = true; Sync(); }

        // ---- model to view ----
        internal void ModelChanged(bool layout, GridRow row)
        {
            if (layout)
            {
                dirty = true;
                if (dgv.IsHandleCreated && !pending) { pending = true; BeginInvoke((Action)Sync); }
            }
            else if (!dirty && row != null) { int i = PrimaryGrid.ViewIndexOf(row); if (i >= 0 && i < dgv.RowCount) dgv.InvalidateRow(i); }
            else dgv.Invalidate();
        }

        private void EnsureSynced() { if (dirty) Sync(); }

        private void Sync()
        {
            pending = false;
            if (!dirty || IsDisposed) return;
            dirty = false;
            suppress = true;
            try
            {
                var p = PrimaryGrid;
                var view = p.GetView();
                if (p.Columns.Count != shown.Count || p.Columns.Where((c, i) => c != shown[i] || ColumnKind(c) != dgv.Columns[i].GetType()).Any()) RebuildColumns();
                for (int i = 0; i < shown.Count; i++) UpdateColumn(shown[i], dgv.Columns[i], i);
                ApplyStyles();
                int h = p.DefaultRowHeight > 0 ? p.DefaultRowHeight : 22;
                if (dgv.RowTemplate.Height != h) { dgv.RowCount = 0; dgv.RowTemplate.Height = h; }
                dgv.RowCount = dgv.ColumnCount == 0 ? 0 : view.Count;
                UpdateTexts();
                PlaceFilters();
                PushSelectionCore();
                dgv.Invalidate();
            }
            finally { suppress = false; }
        }

        private static Type ColumnKind(GridColumn c)
        {
            var t = c.EffectiveType;
            if (typeof(GridImageEditControl).IsAssignableFrom(t)) return typeof(DataGridViewImageColumn);
            if (typeof(GridButtonXEditControl).IsAssignableFrom(t)) return typeof(DataGridViewButtonColumn);
            if (typeof(GridCheckBoxXEditControl).IsAssignableFrom(t) || typeof(GridSwitchButtonEditControl).IsAssignableFrom(t)) return typeof(DataGridViewCheckBoxColumn);
            return typeof(DataGridViewTextBoxColumn);
        }

        private void RebuildColumns()
        {
            dgv.RowCount = 0;
            dgv.Columns.Clear();
            shown.Clear();
            appliedWidth.Clear();
            foreach (var c in PrimaryGrid.Columns)
            {
                var k = ColumnKind(c);
                var dc = (DataGridViewColumn)Activator.CreateInstance(k);
                if (dc is DataGridViewImageColumn ic) { ic.DefaultCellStyle.NullValue = null; ic.ValuesAreIcons = false; }
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                shown.Add(c);
                dgv.Columns.Add(dc);
            }
            foreach (Control t in filterBar.Controls.Cast<Control>().ToList()) t.Dispose();
            foreach (var c in shown) filterBar.Controls.Add(FilterBox(c));
        }

        private void UpdateColumn(GridColumn c, DataGridViewColumn dc, int index)
        {
            var p = PrimaryGrid;
            dc.Name = c.Name; dc.HeaderText = c.HeaderText; dc.Visible = c.Visible;
            dc.MinimumWidth = Math.Max(2, c.MinimumWidth);
            dc.FillWeight = Math.Max(1, c.FillWeight);
            var mode = c.AutoSizeMode == ColumnAutoSizeMode.NotSet ? p.ColumnAutoSizeMode : c.AutoSizeMode;
            dc.AutoSizeMode = mode == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnMode.Fill
                : mode == ColumnAutoSizeMode.AllCells ? DataGridViewAutoSizeColumnMode.AllCells
                : mode == ColumnAutoSizeMode.AllCellsExceptHeader ? DataGridViewAutoSizeColumnMode.AllCellsExceptHeader
                : mode == ColumnAutoSizeMode.Cells || mode == ColumnAutoSizeMode.DisplayedCells || mode == ColumnAutoSizeMode.DisplayedCellsAndHeader ? DataGridViewAutoSizeColumnMode.DisplayedCells
                : mode == ColumnAutoSizeMode.DisplayedCellsExceptHeader ? DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader
                : mode == ColumnAutoSizeMode.Header || mode == ColumnAutoSizeMode.ColumnHeader ? DataGridViewAutoSizeColumnMode.ColumnHeader
                : DataGridViewAutoSizeColumnMode.None;
            if (dc.AutoSizeMode == DataGridViewAutoSizeColumnMode.None && (!appliedWidth.TryGetValue(c, out var w) || w != c.Width)) { dc.Width = Math.Max(dc.MinimumWidth, c.Width); appliedWidth[c] = c.Width; }
            dc.ReadOnly = p.ReadOnly || !p.AllowEdit || c.ReadOnly || !c.AllowEdit || typeof(GridLabelXEditControl).IsAssignableFrom(c.EffectiveType);
            dc.Frozen = index < p.FrozenColumnCount;
            dc.SortMode = c.ColumnSortMode == ColumnSortMode.None || p.SortLevel == SortLevel.None ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Programmatic;
            dc.HeaderCell.SortGlyphDirection = c.SortDirection == null ? SortOrder.None : c.SortDirection == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            if (dc is DataGridViewImageColumn ic && c.RenderControl is GridImageEditControl ie)
                ic.ImageLayout = ie.ImageSizeMode == ImageSizeMode.StretchImage ? DataGridViewImageCellLayout.Stretch
                    : ie.ImageSizeMode == ImageSizeMode.Zoom ? DataGridViewImageCellLayout.Zoom : DataGridViewImageCellLayout.Normal;
            if (c.Styles.Has(StyleType.Default) || c.Styles.Has(StyleType.Selected)) { dc.DefaultCellStyle = new DataGridViewCellStyle(); Apply(dc.DefaultCellStyle, c.Styles); }
            if (c.HStyles.Has(StyleType.Default)) { dgv.EnableHeadersVisualStyles = false; Apply(dc.HeaderCell.Style, c.HStyles.Default); }
        }

        private void ApplyStyles()
        {
            var p = PrimaryGrid;
            dgv.MultiSelect = p.MultiSelect;
            dgv.SelectionMode = p.SelectionGranularity == SelectionGranularity.Cell ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            dgv.RowHeadersVisible = p.ShowRowHeaders;
            if (p.ShowRowHeaders) dgv.RowHeadersWidth = Math.Max(4, p.RowHeaderWidth);
            dgv.ColumnHeadersVisible = p.ShowColumnHeader && p.ColumnHeader.Visible;
            if (p.ColumnHeader.RowHeight > 0) dgv.ColumnHeadersHeight = p.ColumnHeader.RowHeight;
            dgv.AllowUserToResizeRows = p.AllowRowResize;
            dgv.CellBorderStyle = p.GridLines == GridLines.None ? DataGridViewCellBorderStyle.None : p.GridLines == GridLines.Horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
                : p.GridLines == GridLines.Vertical ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
            var s = new DataGridViewCellStyle(dgv.DefaultCellStyle);
            foreach (var src in new[] { styles, p.Styles })
            {
                Apply(s, src.CellStyles);
                var ps = src.GridPanelStyle;
                if (ps.Background?.Color1.IsEmpty == false) dgv.BackgroundColor = ps.Background.Color1;
                if (!ps.HorizontalLineColor.IsEmpty) dgv.GridColor = ps.HorizontalLineColor;
                else if (!ps.VerticalLineColor.IsEmpty) dgv.GridColor = ps.VerticalLineColor;
                if (!ps.TextColor.IsEmpty) s.ForeColor = ps.TextColor;
                if (src.AlternateRowCellStyles.Has(StyleType.Default) && (p.UseAlternateRowStyle || src == p.Styles))
                    Apply(dgv.AlternatingRowsDefaultCellStyle, src.AlternateRowCellStyles);
                if (src.ColumnHeaderStyles.Has(StyleType.Default)) { dgv.EnableHeadersVisualStyles = false; Apply(dgv.ColumnHeadersDefaultCellStyle, src.ColumnHeaderStyles.Default); }
            }
            dgv.DefaultCellStyle = s;
        }

        private static DataGridViewContentAlignment Map(Alignment a)
        {
            if (a == Alignment.NotSet) return DataGridViewContentAlignment.NotSet;
            int i = (int)a - 1;
            return (DataGridViewContentAlignment)(1 << ((i / 3) * 4 + i % 3));
        }

        private static void Apply(DataGridViewCellStyle s, VisualStyles<CellVisualStyle> v)
        {
            if (v.Has(StyleType.Default)) Apply(s, v.Default);
            if (v.Has(StyleType.Selected))
            {
                var sel = v.Selected;
                if (sel.Background != null && !sel.Background.Color1.IsEmpty) s.SelectionBackColor = sel.Background.Color1;
                if (!sel.TextColor.IsEmpty) s.SelectionForeColor = sel.TextColor;
            }
        }

        private static void Apply(DataGridViewCellStyle s, VisualStyle v)
        {
            if (v == null) return;
            if (v.Background != null && !v.Background.Color1.IsEmpty) s.BackColor = v.Background.Color1;
            if (!v.TextColor.IsEmpty) s.ForeColor = v.TextColor;
            if (v.Font != null) s.Font = v.Font;
            if (v.Alignment != Alignment.NotSet) s.Alignment = Map(v.Alignment);
            if (v.AllowWrap != Tbool.NotSet) s.WrapMode = v.AllowWrap == Tbool.True ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (v.Padding != null) s.Padding = v.Padding.ToWinForms();
        }

        private void UpdateTexts()
        {
            var p = PrimaryGrid;
            var t = new GridTextRow[] { p.Title, p.Caption, p.Header }.FirstOrDefault(x => x.Visible && x.Text.Length > 0);
            top.Visible = t != null; top.Text = t?.Text ?? "";
            bottom.Visible = p.Footer.Visible && p.Footer.Text.Length > 0; bottom.Text = p.Footer.Text;
            filterBar.Visible = p.EnableFiltering && p.Filter.Visible;
        }

        private void OnViewPaint(object sender, PaintEventArgs e)
        {
            if (dgv.RowCount == 0 && !string.IsNullOrEmpty(PrimaryGrid.NoRowsText))
            {
                var r = dgv.DisplayRectangle; int y = dgv.ColumnHeadersVisible ? dgv.ColumnHeadersHeight : 0;
                TextRenderer.DrawText(e.Graphics, PrimaryGrid.NoRowsText, Font, new Rectangle(r.X, y, r.Width, Math.Max(30, r.Height - y)), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        // ---- values ----
        private GridCell Cell(int row, int col)
        {
            var v = PrimaryGrid.GetView();
            return row >= 0 && row < v.Count && col >= 0 && col < shown.Count ? v[row].GetCell(col) : null;
        }

        private void OnValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = Cell(e.RowIndex, e.ColumnIndex);
            if (c == null) return;
            var col = shown[e.ColumnIndex];
            var v = c.Value;
            var dc = dgv.Columns[e.ColumnIndex];
            if (dc is DataGridViewImageColumn) e.Value = (col.RenderControl as GridImageEditControl)?.ImageFor(v) ?? v as Image;
            else if (dc is DataGridViewCheckBoxColumn) e.Value = ToBool(v, col.RenderControl as GridSwitchButtonEditControl);
            else e.Value = v == DBNull.Value ? null : v;
        }

        private static bool ToBool(object v, GridSwitchButtonEditControl sw)
        {
            if (v == null || v == DBNull.Value) return false;
            if (v is bool b) return b;
            if (sw != null && sw.ValueTrue != null && v.ToString() == sw.ValueTrue.ToString()) return true;
            var s = v.ToString().Trim();
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) return d != 0;
            return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("y", StringComparison.OrdinalIgnoreCase) || s.Equals("s", StringComparison.OrdinalIgnoreCase) || s.Equals("si", StringComparison.OrdinalIgnoreCase);
        }

        private void OnValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = Cell(e.RowIndex, e.ColumnIndex);
            if (c == null) return;
            var old = c.Value;
            object v = e.Value;
            if (v is bool b && !(old is bool))
            {
                var sw = shown[e.ColumnIndex].RenderControl as GridSwitchButtonEditControl;
                if (old is string || old == null && sw != null) v = sw != null ? (b ? sw.ValueTrue : sw.ValueFalse)?.ToString() : (b ? "1" : "0");
                else if (old != null && old != DBNull.Value) try { v = Convert.ChangeType(b ? 1 : 0, old.GetType()); } catch { }
            }
            else if (v != null && old != null && old != DBNull.Value && !(old is string) && v.GetType() != old.GetType())
                try { v = Convert.ChangeType(v, old.GetType(), CultureInfo.CurrentCulture); } catch { }
            c.Value = v;
        }

        private void OnFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = Cell(e.RowIndex, e.ColumnIndex);
            if (c != null && c.Styles.Has(StyleType.Default)) Apply(e.CellStyle, c.Styles.Default);
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && e.Value is string text && Markup.Is(text))
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
                var cb = e.CellBounds; var pad = e.CellStyle.Padding;
                Markup.Draw(e.Graphics, text, e.CellStyle.Font ?? Font, sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    new Rectangle(cb.X + 2 + pad.Left, cb.Y + 1 + pad.Top, cb.Width - 4 - pad.Horizontal, cb.Height - 2 - pad.Vertical), true);
                e.Handled = true;
                return;
            }
            if (!(dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            if (!(shown[e.ColumnIndex].RenderControl is GridButtonXEditControl b) || b.Image == null) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            var img = b.Image; var r = e.CellBounds;
            var size = b.StretchBehavior == StretchBehavior.None ? img.Size : new Size(Math.Min(img.Width, r.Width - 4), Math.Min(img.Height, r.Height - 4));
            e.Graphics.DrawImage(img, new Rectangle(r.X + (r.Width - size.Width) / 2, r.Y + (r.Height - size.Height) / 2, size.Width, size.Height));
            e.Handled = true;
        }

        private void OnContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var c = Cell(e.RowIndex, e.ColumnIndex);
            if (c == null || !(dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            if (c.GridColumn?.EditControl is GridButtonXEditControl b && b.Enabled)
            {
                b.InitializeContext(c, c.GridColumn.Styles.Default);
                b.DoClick();
            }
        }

        private void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
            var col = shown[e.ColumnIndex];
            ColumnHeaderClick?.Invoke(this, new GridColumnHeaderClickEventArgs(PrimaryGrid, col));
            if (e.Button != MouseButtons.Left || col.ColumnSortMode == ColumnSortMode.None || PrimaryGrid.SortLevel == SortLevel.None) return;
            var dir = col.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            foreach (var c in PrimaryGrid.Columns) c.SortDirection = null;
            col.SortDirection = dir;
            int i = col.ColumnIndex;
            var rows = PrimaryGrid.Rows.ToList();
            var sorted = (dir == ListSortDirection.Ascending ? rows.OrderBy(r => r.GetCell(i)?.Value, ValueComparer.Instance) : rows.OrderByDescending(r => r.GetCell(i)?.Value, ValueComparer.Instance)).ToList();
            PrimaryGrid.Rows.SetSilently(sorted);
            PrimaryGrid.Changed(true);
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object x, object y)
            {
                if (x == DBNull.Value) x = null; if (y == DBNull.Value) y = null;
                if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
                if (x.GetType() == y.GetType() && x is IComparable c) return c.CompareTo(y);
                if (decimal.TryParse(x.ToString(), out var a) && decimal.TryParse(y.ToString(), out var b)) return a.CompareTo(b);
                return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        // ---- selection ----
        private void TakeSelection()
        {
            var v = PrimaryGrid.GetView();
            var rows = new HashSet<GridRow>();
            if (dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            { foreach (DataGridViewRow r in dgv.SelectedRows) if (r.Index < v.Count) rows.Add(v[r.Index]); }
            else foreach (DataGridViewCell c in dgv.SelectedCells) if (c.RowIndex < v.Count) rows.Add(v[c.RowIndex]);
            PrimaryGrid.SetSelection(v.Where(rows.Contains));
        }

        private void TakeCurrent()
        {
            var old = PrimaryGrid.activeRow;
            var cc = dgv.CurrentCell;
            var v = PrimaryGrid.GetView();
            PrimaryGrid.activeRow = cc != null && cc.RowIndex < v.Count ? v[cc.RowIndex] : null;
            PrimaryGrid.activeCell = cc == null ? null : Cell(cc.RowIndex, cc.ColumnIndex);
            if (old != PrimaryGrid.activeRow) RowActivated?.Invoke(this, new GridRowActivatedEventArgs(PrimaryGrid));
        }

        internal void PullSelection() => EnsureSynced();

        internal void PushSelection()
        {
            if (dirty) { Sync(); return; }
            suppress = true;
            try { PushSelectionCore(); } finally { suppress = false; }
            SelectionChanged?.Invoke(this, new GridEventArgs(PrimaryGrid));
        }

        private void PushSelectionCore()
        {
            var p = PrimaryGrid;
            int first = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
            int ai = p.activeRow == null ? -1 : p.ViewIndexOf(p.activeRow);
            try
            {
                if (ai >= 0 && first >= 0 && ai < dgv.RowCount)
                {
                    int col = p.activeCell != null && p.activeCell.ColumnIndex >= 0 && dgv.Columns[p.activeCell.ColumnIndex].Visible ? p.activeCell.ColumnIndex : first;
                    if (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex != ai) dgv.CurrentCell = dgv[col, ai];
                }
                else { p.activeRow = null; p.activeCell = null; if (dgv.CurrentCell != null) dgv.CurrentCell = null; }
            }
            catch (InvalidOperationException) { }
            dgv.ClearSelection();
            var v = p.GetView();
            for (int i = 0; i < v.Count && i < dgv.RowCount; i++)
                if (p.IsRowSelectedRaw(v[i]))
                {
                    if (dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect) dgv.Rows[i].Selected = true;
                    else foreach (DataGridViewCell c in dgv.Rows[i].Cells) c.Selected = true;
                }
        }

        internal SelectedCellCollection SelectedGridCells()
        {
            EnsureSynced();
            var l = new SelectedCellCollection();
            foreach (var c in dgv.SelectedCells.Cast<DataGridViewCell>().OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex))
            { var g = Cell(c.RowIndex, c.ColumnIndex); if (g != null) l.Add(g); }
            return l;
        }

        // ---- filtering ----
        private TextBox FilterBox(GridColumn c)
        {
            var t = new TextBox { Tag = c, BorderStyle = BorderStyle.FixedSingle };
            t.TextChanged += (s, e) =>
            {
                c.FilterValue = t.Text.Length == 0 ? null : t.Text; c.FilterDisplayValue = c.FilterValue;
                PrimaryGrid.Changed(true);
            };
            t.Leave += (s, e) => FilterEndEdit?.Invoke(this, new GridFilterEndEditEventArgs(PrimaryGrid, c));
            t.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) FilterEndEdit?.Invoke(this, new GridFilterEndEditEventArgs(PrimaryGrid, c)); };
            return t;
        }

        private void PlaceFilters()
        {
            if (!filterBar.Visible) return;
            foreach (TextBox t in filterBar.Controls)
            {
                var c = (GridColumn)t.Tag;
                int i = shown.IndexOf(c);
                var r = i >= 0 && i < dgv.ColumnCount ? dgv.GetColumnDisplayRectangle(i, false) : Rectangle.Empty;
                t.Visible = r.Width > 0 && c.EnableFiltering != Tbool.False && PrimaryGrid.EnableColumnFiltering | PrimaryGrid.EnableRowFiltering;
                t.SetBounds(r.X, 0, r.Width, filterBar.Height);
            }
        }

        internal bool PassesFilter(GridRow r)
        {
            var p = PrimaryGrid;
            if (!p.EnableFiltering) return true;
            foreach (var c in p.Columns)
            {
                var f = c.FilterValue?.ToString();
                if (string.IsNullOrEmpty(f) || c.EnableFiltering == Tbool.False) continue;
                var v = r.GetCell(c.ColumnIndex)?.Value?.ToString() ?? "";
                bool ok;
                try
                {
                    switch (c.FilterMatchType)
                    {
                        case FilterMatchType.Regex: case FilterMatchType.RegularExpression: case FilterMatchType.RegularExpressions:
                            ok = Regex.IsMatch(v, f, RegexOptions.IgnoreCase); break;
                        case FilterMatchType.Wildcard: case FilterMatchType.Wildcards:
                            ok = Regex.IsMatch(v, "^" + Regex.Escape(f.Contains("*") || f.Contains("?") ? f : f + "*").Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase); break;
                        case FilterMatchType.ExactMatch: ok = string.Equals(v, f, StringComparison.CurrentCultureIgnoreCase); break;
                        case FilterMatchType.StartsWith: ok = v.StartsWith(f, StringComparison.CurrentCultureIgnoreCase); break;
                        case FilterMatchType.MatchAtEnd: ok = v.EndsWith(f, StringComparison.CurrentCultureIgnoreCase); break;
                        default: ok = v.IndexOf(f, StringComparison.CurrentCultureIgnoreCase) >= 0; break;
                    }
                }
                catch (ArgumentException) { ok = true; }
                if (!ok) return false;
            }
            return true;
        }
    }
}
