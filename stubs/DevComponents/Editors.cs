// Stand-in for DevComponents DotNetBar, written for this project: numeric and date inputs over NumericUpDown/DateTimePicker.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }
    public enum eHorizontalAlignment { Left, Center, Right }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    public class ComboItem : Component
    {
        public string Text { get; set; } = "";
        public override string ToString() => Text;
    }

    /// <summary>Common base of the numeric inputs: an up/down box whose buttons can be hidden.</summary>
    public class NumericInputBase : NumericUpDown
    {
        public NumericInputBase() { Minimum = decimal.MinValue; Maximum = decimal.MaxValue; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown
        {
            get => Controls.Count == 0 || Controls[0].Visible;
            set { if (Controls.Count > 0) Controls[0].Visible = value; }
        }
        protected decimal Clamp(decimal v) => v < Minimum ? Minimum : v > Maximum ? Maximum : v;
    }

    public class IntegerInput : NumericInputBase
    {
        public IntegerInput() { Minimum = int.MinValue; Maximum = int.MaxValue; DecimalPlaces = 0; }
        public new int Value { get => (int)base.Value; set => base.Value = Clamp(value); }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
    }

    public class DoubleInput : NumericInputBase
    {
        public DoubleInput() { DecimalPlaces = 2; Minimum = -7.9e27m; Maximum = 7.9e27m; }
        public new double Value { get => (double)base.Value; set => base.Value = Clamp((decimal)value); }
        public new double Increment { get => (double)base.Increment; set => base.Increment = (decimal)value; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class MonthCalendarItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; } = new Size(1, 1);
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;
        public DateTimeInput() { base.Format = DateTimePickerFormat.Short; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings { Visible = true };
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDotNetBarStyle Style { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public new eDateTimePickerFormat Format
        {
            get => format;
            set
            {
                format = value;
                base.Format = value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long : value == eDateTimePickerFormat.Time ? DateTimePickerFormat.Time
                    : value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            }
        }
        public new DateTime Value
        {
            get => base.Value;
            set => base.Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevComponents.Instrumentation
{
    /// <summary>A round dial showing its value between MinValue and MaxValue.</summary>
    public class KnobControl : Control
    {
        private decimal value;
        public KnobControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true); }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; } = 100;
        public decimal Value { get => value; set { this.value = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Math.Min(Width, Height) - 2;
            if (d <= 0) return;
            var r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.FillEllipse(SystemBrushes.ControlLight, r);
            e.Graphics.DrawEllipse(SystemPens.ControlDark, r);
            double f = MaxValue == MinValue ? 0 : (double)((value - MinValue) / (MaxValue - MinValue));
            double a = (135 + 270 * Math.Max(0, Math.Min(1, f))) * Math.PI / 180;
            var c = new PointF(r.X + d / 2f, r.Y + d / 2f);
            e.Graphics.DrawLine(Pens.Firebrick, c, new PointF(c.X + (float)Math.Cos(a) * d * 0.4f, c.Y + (float)Math.Sin(a) * d * 0.4f));
            TextRenderer.DrawText(e.Graphics, value.ToString(), Font, new Rectangle(r.X, r.Bottom - d / 3, d, d / 4), ForeColor);
        }
    }
}
