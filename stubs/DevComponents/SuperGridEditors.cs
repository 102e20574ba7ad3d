// Stand-in for DevComponents DotNetBar, written for this project: the grid's cell editor/renderer controls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>What the grid needs from a cell editor.</summary>
    public interface IGridCellEditControl
    {
        GridPanel EditorPanel { get; set; }
        GridCell EditorCell { get; }
        void InitializeContext(GridCell cell, CellVisualStyle style);
    }

    public class GridButtonXEditControl : ButtonX, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public StretchBehavior StretchBehavior { get; set; } = StretchBehavior.Both;
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) { EditorCell = cell; Text = cell?.Value?.ToString() ?? ""; }
        internal void DoClick() => OnClick(EventArgs.Empty);
    }

    public class GridImageEditControl : Control, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public ImageList ImageList { get; set; }
        public ImageSizeMode ImageSizeMode { get; set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
        /// <summary>The image a cell value stands for: an Image, or an index/key into ImageList.</summary>
        internal Image ImageFor(object v)
        {
            if (v is Image img) return img;
            if (v == null || v == DBNull.Value || ImageList == null) return null;
            if (v is int || v is long || v is short || v is byte) { int i = Convert.ToInt32(v); return i >= 0 && i < ImageList.Images.Count ? ImageList.Images[i] : null; }
            string s = v.ToString();
            if (int.TryParse(s, out int n)) return n >= 0 && n < ImageList.Images.Count ? ImageList.Images[n] : null;
            return ImageList.Images.ContainsKey(s) ? ImageList.Images[s] : null;
        }
    }

    public class GridCheckBoxXEditControl : CheckBoxX, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridSwitchButtonEditControl : SwitchButton, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridTextBoxXEditControl : TextBoxX, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridLabelXEditControl : LabelX, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridDoubleInputEditControl : DoubleInput, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridIntegerInputEditControl : IntegerInput, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridNumericUpDownEditControl : NumericUpDown, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridDateTimeInputEditControl : DateTimeInput, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }

    public class GridDateTimePickerEditControl : DateTimePicker, IGridCellEditControl
    {
        public GridPanel EditorPanel { get; set; }
        public GridCell EditorCell { get; private set; }
        public virtual void InitializeContext(GridCell cell, CellVisualStyle style) => EditorCell = cell;
    }
}
