// Stand-in for DevComponents DotNetBar, written for this project: the grid's visual style objects.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum BackFillType { Solid, Gradient, TransientGradient }
    public enum LinePattern { NotSet, None, Solid, Dash, DashDot, Dot, Dashed, DotDot, DotGap, Dotted, Hatch, RoundDot }
    public enum StyleType { Default, MouseOver, Selected, SelectedMouseOver, ReadOnly, ReadOnlySelected, ReadOnlyMouseOver, ReadOnlySelectedMouseOver, Empty, NotSet }
    public enum Tbool { NotSet, True, False }

    public class Background
    {
        public Background() { }
        public Background(Color color) { Color1 = color; }
        public Background(Color color1, Color color2) { Color1 = color1; Color2 = color2; BackFillType = BackFillType.Gradient; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public BackFillType BackFillType { get; set; }
        public int GradientAngle { get; set; } = 90;
    }

    public class BorderColor
    {
        public BorderColor() { }
        public BorderColor(Color all) { Top = Bottom = Left = Right = all; }
        public Color Top { get; set; }
        public Color Bottom { get; set; }
        public Color Left { get; set; }
        public Color Right { get; set; }
    }

    public class Padding
    {
        public Padding() { }
        public Padding(int all) { Left = Top = Right = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
        internal System.Windows.Forms.Padding ToWinForms() => new System.Windows.Forms.Padding(Left, Top, Right, Bottom);
    }

    public class BaseVisualStyle
    {
        public Background Background { get; set; } = new Background();
    }

    public class VisualStyle : BaseVisualStyle
    {
        public Alignment Alignment { get; set; }
        public Tbool AllowWrap { get; set; }
        public BorderColor BorderColor { get; set; } = new BorderColor();
        public Font Font { get; set; }
        public Image Image { get; set; }
        public Alignment ImageAlignment { get; set; }
        public Padding Margin { get; set; } = new Padding();
        public Padding Padding { get; set; } = new Padding();
        public Color TextColor { get; set; }
    }

    public class CellVisualStyle : VisualStyle { }
    public class TextRowVisualStyle : CellVisualStyle { }
    public class GroupHeaderVisualStyle : CellVisualStyle { }
    public class RowHeaderVisualStyle : BaseVisualStyle { public Color TextColor { get; set; } }

    public class ColumnHeaderVisualStyle : CellVisualStyle
    {
        public Tbool AllowMultiLine { get; set; }
        public Padding ImagePadding { get; set; } = new Padding();
    }

    public class ColumnHeaderRowVisualStyle : BaseVisualStyle
    {
        public Background FilterBackground { get; set; } = new Background();
        public RowHeaderVisualStyle RowHeader { get; } = new RowHeaderVisualStyle();
        public Background WhiteSpaceBackground { get; set; } = new Background();
    }

    public class RowVisualStyle : BaseVisualStyle
    {
        public RowHeaderVisualStyle RowHeaderStyle { get; } = new RowHeaderVisualStyle();
    }

    public class GridPanelVisualStyle : BaseVisualStyle
    {
        public Color HorizontalLineColor { get; set; }
        public LinePattern HorizontalLinePattern { get; set; }
        public Color TextColor { get; set; }
        public LinePattern TreeLinePattern { get; set; }
        public Color VerticalLineColor { get; set; }
        public LinePattern VerticalLinePattern { get; set; }
    }

    /// <summary>One style per visual state.</summary>
    public class VisualStyles<T> where T : BaseVisualStyle, new()
    {
        private readonly T[] styles = new T[(int)StyleType.NotSet];
        public T this[StyleType e] { get => styles[(int)e] ?? (styles[(int)e] = new T()); set => styles[(int)e] = value; }
        public T Default { get => this[StyleType.Default]; set => this[StyleType.Default] = value; }
        public T MouseOver { get => this[StyleType.MouseOver]; set => this[StyleType.MouseOver] = value; }
        public T Selected { get => this[StyleType.Selected]; set => this[StyleType.Selected] = value; }
        public T SelectedMouseOver { get => this[StyleType.SelectedMouseOver]; set => this[StyleType.SelectedMouseOver] = value; }
        public T ReadOnly { get => this[StyleType.ReadOnly]; set => this[StyleType.ReadOnly] = value; }
        public T ReadOnlySelected { get => this[StyleType.ReadOnlySelected]; set => this[StyleType.ReadOnlySelected] = value; }
        public T ReadOnlyMouseOver { get => this[StyleType.ReadOnlyMouseOver]; set => this[StyleType.ReadOnlyMouseOver] = value; }
        internal bool Has(StyleType e) => styles[(int)e] != null;
    }

    public class CellVisualStyles : VisualStyles<CellVisualStyle> { }
    public class ColumnHeaderVisualStyles : VisualStyles<ColumnHeaderVisualStyle> { }
    public class ColumnHeaderRowVisualStyles : VisualStyles<ColumnHeaderRowVisualStyle> { }
    public class RowVisualStyles : VisualStyles<RowVisualStyle> { }
    public class TextRowVisualStyles : VisualStyles<TextRowVisualStyle> { }
    public class GroupHeaderVisualStyles : VisualStyles<GroupHeaderVisualStyle> { }
}

namespace DevComponents.DotNetBar.SuperGrid.Primitives
{
    /// <summary>Collection that tells its owner when it changes.</summary>
    public class CustomCollection<T> : Collection<T>
    {
        internal System.Action Changed;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}
