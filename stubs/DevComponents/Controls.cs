// Stand-in for DevComponents DotNetBar, written for this project: editing controls, grid columns and metro tiles over WinForms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        /// <summary>Owner-drawn lists get their item text drawn here; handlers of DrawItem draw over it.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class ProgressBarX : ProgressBar { }

    public class TextBoxX : TextBox
    {
        private Color disabledBack = Color.Empty;
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get => disabledBack; set { disabledBack = value; ApplyBack(); } }
        private Color normalBack = Color.Empty;
        protected override void OnEnabledChanged(EventArgs e) { ApplyBack(); base.OnEnabledChanged(e); }
        private void ApplyBack()
        {
            if (disabledBack.IsEmpty) return;
            if (!Enabled) { if (normalBack.IsEmpty) normalBack = BackColor; BackColor = disabledBack; }
            else if (!normalBack.IsEmpty) { BackColor = normalBack; normalBack = Color.Empty; }
        }
    }

    /// <summary>A two-state switch drawn as a sliding button with on/off texts.</summary>
    public class SwitchButton : Control
    {
        private bool value;
        public SwitchButton()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable, true);
            Size = new Size(66, 22);
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool IsReadOnly { get; set; }
        public string OnText { get; set; } = "ON";
        public string OffText { get; set; } = "OFF";
        public Color OnBackColor { get; set; } = Color.FromArgb(92, 184, 92);
        public Color OffBackColor { get; set; } = Color.FromArgb(200, 200, 200);
        public Color OnTextColor { get; set; } = Color.White;
        public Color OffTextColor { get; set; } = Color.Black;
        public eDotNetBarStyle Style { get; set; }
        public bool AnimationEnabled { get; set; } = true;
        public bool FocusCuesEnabled { get; set; } = true;
        public int SwitchWidth { get; set; } = 28;
        public object ValueTrue { get; set; } = "Y";
        public object ValueFalse { get; set; } = "N";
        public event EventHandler ValueChanged;
        public bool Value
        {
            get => value;
            set { if (this.value == value) return; this.value = value; Invalidate(); OnValueChanged(EventArgs.Empty); }
        }
        public object ValueObject
        {
            get => value ? ValueTrue : ValueFalse;
            set => Value = value != null && (Equals(value, ValueTrue) || value.ToString() == ValueTrue?.ToString());
        }
        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (!IsReadOnly && Enabled) Value = !Value; }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (e.KeyCode == Keys.Space && !IsReadOnly) Value = !Value; }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics; var r = ClientRectangle;
            using (var b = new SolidBrush(value ? OnBackColor : OffBackColor)) g.FillRectangle(b, r);
            int knob = Math.Max(10, Math.Min(SwitchWidth, r.Width / 2));
            var k = value ? new Rectangle(r.Right - knob, 0, knob, r.Height) : new Rectangle(0, 0, knob, r.Height);
            g.FillRectangle(SystemBrushes.ControlLight, k);
            g.DrawRectangle(SystemPens.ControlDark, k.X, k.Y, k.Width - 1, k.Height - 1);
            var t = value ? new Rectangle(0, 0, r.Width - knob, r.Height) : new Rectangle(knob, 0, r.Width - knob, r.Height);
            TextRenderer.DrawText(g, value ? OnText : OffText, Font, t, value ? OnTextColor : OffTextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, r.Width - 1, r.Height - 1);
        }
    }

    /// <summary>A message bar with an image, text, an options link and a close button.</summary>
    public class WarningBox : Panel
    {
        private readonly PictureBox picture = new PictureBox { Dock = DockStyle.Left, Width = 24, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly LabelX label = new LabelX { Dock = DockStyle.Fill, AutoEllipsis = true, WordWrap = true };
        private readonly LinkLabel options = new LinkLabel { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
        private readonly Button close = new Button { Dock = DockStyle.Right, Width = 24, Text = "x", FlatStyle = FlatStyle.Flat };
        public WarningBox()
        {
            BackColor = Color.FromArgb(255, 244, 202);
            Controls.Add(label); Controls.Add(options); Controls.Add(close); Controls.Add(picture);
            close.FlatAppearance.BorderSize = 0;
            close.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
            options.LinkClicked += (s, e) => OptionsClick?.Invoke(this, EventArgs.Empty);
        }
        public override string Text { get => label.Text; set { label.Text = value; base.Text = value; } }
        public bool CloseButtonVisible { get => close.Visible; set => close.Visible = value; }
        public Image Image { get => picture.Image; set => picture.Image = value; }
        public bool OptionsButtonVisible { get => options.Visible; set => options.Visible = value; }
        public string OptionsText { get => options.Text; set => options.Text = value; }
        public bool WordWrap { get => !label.AutoEllipsis; set => label.AutoEllipsis = !value; }
        public event EventHandler CloseClick;
        public event EventHandler OptionsClick;
    }

    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        private string format;
        public DataGridViewDoubleInputColumn() { CellTemplate = new DoubleInputCell(); ValueType = typeof(double); }
        // Mono parses an edited cell with the converter of the value it holds, so a 0 added as int took only whole numbers: these cells parse as double.
        // A cell bound to a property keeps Mono's parse with the property's converter: a double can't be stored in a decimal property (the TPV tablet's units).
        private sealed class DoubleInputCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
                => base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter ?? (DataGridView?.DataSource != null && !string.IsNullOrEmpty(OwningColumn.DataPropertyName) ? null : System.ComponentModel.TypeDescriptor.GetConverter(typeof(double))));
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public string DisplayFormat { get => format; set { format = value; DefaultCellStyle.Format = value; } }
        public bool Enabled { get => !ReadOnly; set => ReadOnly = !value; }
        public double Increment { get; set; } = 1;
    }

    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewIntegerInputColumn() { ValueType = typeof(int); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        private eHorizontalAlignment align;
        public DataGridViewDateTimeInputColumn() { ValueType = typeof(DateTime); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eHorizontalAlignment InputHorizontalAlignment
        {
            get => align;
            set
            {
                align = value;
                DefaultCellStyle.Alignment = value == eHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                    : value == eHorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public enum eMetroTileColor { Default, Blue, Green, Lime, Orange, Red, Magenta, Teal, Gray }

    public class MetroTileItem : BaseItem
    {
        public Image Image { get; set; }
        public ContentAlignment ImageTextAlignment { get; set; }
        public Color SymbolColor { get; set; }
        public eMetroTileColor TileColor { get; set; }
        public Size TileSize { get; set; } = new Size(150, 75);
        public ElementStyle TileStyle { get; } = new ElementStyle();
        public string TitleText { get; set; }
        public ContentAlignment TitleTextAlignment { get; set; }
        public Color TitleTextColor { get; set; }
        public Font TitleTextFont { get; set; }

        internal Color Back => !TileStyle.BackColor.IsEmpty ? TileStyle.BackColor : TileColor switch
        {
            eMetroTileColor.Lime => Color.FromArgb(141, 198, 63), eMetroTileColor.Green => Color.SeaGreen, eMetroTileColor.Orange => Color.DarkOrange,
            eMetroTileColor.Red => Color.Firebrick, eMetroTileColor.Magenta => Color.DarkMagenta, eMetroTileColor.Teal => Color.Teal,
            eMetroTileColor.Gray => Color.Gray, _ => Color.SteelBlue
        };
    }

    /// <summary>Lays out its tile items as flat buttons.</summary>
    public class MetroTilePanel : FlowLayoutPanel
    {
        public MetroTilePanel()
        {
            AutoScroll = true;
            Items = new SubItemsCollection();
            Items.Changed += (s, e) => Rebuild();
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public SubItemsCollection Items { get; }
        public eDotNetBarStyle Style { get; set; }
        private void Rebuild()
        {
            SuspendLayout();
            foreach (Control c in Controls) c.Dispose();
            Controls.Clear();
            foreach (BaseItem i in Items) Add(i);
            ResumeLayout();
        }
        private void Add(BaseItem i)
        {
            if (i is ItemContainer) { foreach (BaseItem s in i.SubItems) Add(s); return; }
            var t = i as MetroTileItem;
            var b = new Button
            {
                Text = t?.TitleText ?? i.Text, Name = i.Name, Visible = i.Visible, Enabled = i.Enabled, Image = t?.Image, Tag = i,
                FlatStyle = FlatStyle.Flat, Size = t?.TileSize ?? new Size(150, 75), BackColor = t?.Back ?? Color.SteelBlue,
                ForeColor = t == null || t.TitleTextColor.IsEmpty ? Color.White : t.TitleTextColor,
                TextAlign = t == null || t.TitleTextAlignment == 0 ? ContentAlignment.BottomLeft : t.TitleTextAlignment,
                ImageAlign = t == null || t.ImageTextAlignment == 0 ? ContentAlignment.MiddleCenter : t.ImageTextAlignment,
            };
            if (t?.TitleTextFont != null) b.Font = t.TitleTextFont;
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => i.RaiseClick();
            Controls.Add(b);
        }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; set; }
        public Color BaseColor { get; set; }
    }
}
