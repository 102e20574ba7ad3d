// Stand-in for DevComponents DotNetBar, written for this project: a calendar (day/week/month/year/timeline) drawn with plain WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Schedule.Model;

namespace DevComponents.Schedule.Model
{
    public class Activity { }

    public class Appointment
    {
        private static long nextId = (long)(DateTime.UtcNow - new DateTime(2020, 1, 1)).TotalSeconds;
        private DateTime start, end;
        private string subject = "", color = "";
        internal CalendarModel Model;
        public Appointment() { AutoId = System.Threading.Interlocked.Increment(ref nextId); }
        public long AutoId { get; }
        public int Id { get; set; }
        public DateTime StartTime { get => start; set { start = value; Model?.Changed(); } }
        public DateTime EndTime { get => end; set { end = value; Model?.Changed(); } }
        public DateTime LocalStartTime => start;
        public DateTime LocalEndTime => end;
        public DateTime UtcStartTime => start.ToUniversalTime();
        public DateTime UtcEndTime => end.ToUniversalTime();
        public string Subject { get => subject; set { subject = value ?? ""; Model?.Changed(); } }
        public string Description { get; set; } = "";
        public string Tooltip { get; set; } = "";
        public string CategoryColor { get => color; set { color = value ?? ""; Model?.Changed(); } }
        public string TimeMarkedAs { get; set; }
        public bool Visible { get; set; } = true;
        public bool IsRecurringInstance => false;
    }

    public class AppointmentCollection : Collection<Appointment>
    {
        private readonly CalendarModel model;
        internal AppointmentCollection(CalendarModel model) { this.model = model; }
        protected override void InsertItem(int index, Appointment item) { item.Model = model; base.InsertItem(index, item); model.Changed(); }
        protected override void RemoveItem(int index) { this[index].Model = null; base.RemoveItem(index); model.Changed(); }
        protected override void ClearItems() { foreach (var a in this) a.Model = null; base.ClearItems(); model.Changed(); }
    }

    public class CalendarModel
    {
        public CalendarModel() { Appointments = new AppointmentCollection(this); }
        public AppointmentCollection Appointments { get; }
        internal event EventHandler ModelChanged;
        internal void Changed() => ModelChanged?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevComponents.DotNetBar.Schedule
{
    public enum eCalendarView { None, Day, Week, Month, Year, TimeLine }
    public enum eCondensedViewVisibility { Default, AllResources, SelectedResource, Hidden }
    public enum eTimeIndicatorArea { Header, Content, TimeRuler, TimeRulerAndDayView, All }
    public enum eTimeIndicatorVisibility { Hidden, Enabled, AllResources, SelectedResources }
    public enum eTimeLinePeriod { Minutes, Hours, Days, Years }
    public enum eViewArea { NotInView, InContent, InDayOfWeekHeader, InMonthHeader, InSideBarPanel, InCondensedView, InPeriodHeader, InIntervalHeader, InAllDayPanel, InTimeRuler }

    public class TimeIndicator
    {
        public Color BorderColor { get; set; }
        public eTimeIndicatorArea IndicatorArea { get; set; }
        public object Tag { get; set; }
        public eTimeIndicatorVisibility Visibility { get; set; }
    }

    public class CalendarItem
    {
        public virtual object ModelItem => null;
    }

    public class AppointmentView : CalendarItem
    {
        internal AppointmentView(Appointment a) { Appointment = a; }
        public Appointment Appointment { get; }
        public override object ModelItem => Appointment;
        public bool IsSelected { get; set; }
    }

    public class AppointmentViewChangedEventArgs : EventArgs
    {
        public AppointmentViewChangedEventArgs(CalendarItem item) { CalendarItem = item; }
        public CalendarItem CalendarItem { get; }
    }

    /// <summary>The part of the calendar showing the selected view.</summary>
    public class BaseView
    {
        internal CalendarView Owner;
        public eViewArea GetViewAreaFromPoint(Point p) => Owner.AreaAt(p);
    }
    public class MonthView : BaseView { public bool IsSideBarVisible => false; }
    public class YearView : BaseView { }
    public class TimeLineView : BaseView { }
    public class AllDayPanel { }
    public class TimeRulerPanel { }
    public class TimeLineHeaderPanel
    {
        internal CalendarView Owner;
        public eViewArea GetViewAreaFromPoint(Point p) => p.Y < CalendarView.HeaderHeight ? eViewArea.InPeriodHeader : eViewArea.InIntervalHeader;
    }

    public class CalendarView : Control
    {
        internal const int HeaderHeight = 24, RulerWidth = 50, SlotHeight = 20, ColumnWidth = 70;
        private DateTime date = DateTime.Today;
        private eCalendarView view = eCalendarView.Day;
        private int firstSlot, interval = 30;
        private readonly Dictionary<Appointment, AppointmentView> views = new Dictionary<Appointment, AppointmentView>();
        private readonly List<KeyValuePair<Rectangle, AppointmentView>> drawn = new List<KeyValuePair<Rectangle, AppointmentView>>();
        private readonly ToolTip tip = new ToolTip();
        private readonly BaseView dayView, weekView, monthView, yearView, timeLineView;
        private readonly TimeRulerPanel ruler = new TimeRulerPanel();
        private readonly TimeLineHeaderPanel timeLineHeader;

        public CalendarView()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            CalendarModel.ModelChanged += (s, e) => { Invalidate(); ItemLayoutUpdated?.Invoke(this, EventArgs.Empty); };
            dayView = new BaseView { Owner = this }; weekView = new BaseView { Owner = this }; monthView = new MonthView { Owner = this };
            yearView = new YearView { Owner = this }; timeLineView = new TimeLineView { Owner = this };
            timeLineHeader = new TimeLineHeaderPanel { Owner = this };
            firstSlot = 8 * 60 / TimeSlotDuration;
        }

        public CalendarModel CalendarModel { get; } = new CalendarModel();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public TimeIndicator TimeIndicator { get; } = new TimeIndicator();
        public Size AutoScrollMinSize { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool EnableDragDrop { get; set; }
        public bool HighlightCurrentDay { get; set; }
        public bool Is24HourFormat { get; set; } = true;
        public bool LabelTimeSlots { get; set; }
        public int MultiUserTabHeight { get; set; }
        public int TimeSlotDuration { get; set; } = 30;
        public int FixedAllDayPanelHeight { get; set; } = -1;
        public bool YearViewShowGridLines { get; set; } = true;
        public eCondensedViewVisibility TimeLineCondensedViewVisibility { get; set; } = eCondensedViewVisibility.Hidden;
        public bool TimeLineShowPageNavigation { get; set; } = true;
        public bool TimeLineShowPeriodHeader { get; set; } = true;
        public eTimeLinePeriod TimeLinePeriod { get; set; } = eTimeLinePeriod.Minutes;
        public int TimeLineInterval { get => interval; set { interval = Math.Max(1, value); Invalidate(); } }
        public DateTime? DateSelectionStart { get; set; }
        public DateTime? DateSelectionEnd { get; set; }

        public eCalendarView SelectedView { get => view; set { view = value; Invalidate(); } }
        public DateTime DayViewDate { get => date; set { date = value.Date; Invalidate(); } }
        public DateTime WeekViewStartDate { get { int d = ((int)date.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7; return date.AddDays(-d); } }
        public DateTime WeekViewEndDate => WeekViewStartDate.AddDays(7).AddSeconds(-1);
        public DateTime MonthViewStartDate => new DateTime(date.Year, date.Month, 1);
        public DateTime MonthViewEndDate => MonthViewStartDate.AddMonths(1).AddSeconds(-1);
        public DateTime YearViewStartDate => new DateTime(date.Year, 1, 1);
        public DateTime YearViewEndDate => YearViewStartDate.AddYears(1).AddSeconds(-1);
        public DateTime TimeLineViewStartDate => date;
        public DateTime TimeLineViewEndDate => Step(date, Math.Max(1, (Width - 1) / ColumnWidth + 1));

        public event EventHandler<AppointmentViewChangedEventArgs> AppointmentViewChanged;
        public event MouseEventHandler ItemDoubleClick;
        public event EventHandler ItemLayoutUpdated;
        /// <summary>Raised with the calendar part under the mouse as sender.</summary>
        public new event MouseEventHandler MouseUp;

        private DateTime Step(DateTime d, int columns)
        {
            switch (TimeLinePeriod)
            {
                case eTimeLinePeriod.Hours: return d.AddHours(interval * columns);
                case eTimeLinePeriod.Days: return d.AddDays(interval * columns);
                case eTimeLinePeriod.Years: return d.AddYears(interval * columns);
                default: return d.AddMinutes(interval * columns);
            }
        }

        /// <summary>Moves the shown period back or forward by one unit of the current view.</summary>
        internal void Navigate(int dir)
        {
            switch (view)
            {
                case eCalendarView.Week: date = date.AddDays(7 * dir); break;
                case eCalendarView.Month: date = date.AddMonths(dir); break;
                case eCalendarView.Year: date = date.AddYears(dir); break;
                case eCalendarView.TimeLine: date = TimeLinePeriod == eTimeLinePeriod.Minutes || TimeLinePeriod == eTimeLinePeriod.Hours ? date.AddDays(dir) : Step(date, 10 * dir); break;
                default: date = date.AddDays(dir); break;
            }
            Invalidate();
        }

        public void EnsureVisible(Appointment app)
        {
            if (app == null) return;
            if (view == eCalendarView.Day || view == eCalendarView.Week)
            {
                firstSlot = Math.Max(0, (int)app.StartTime.TimeOfDay.TotalMinutes / TimeSlotDuration);
                if (app.StartTime.Date < WeekViewStartDate || app.StartTime.Date > WeekViewEndDate || view == eCalendarView.Day) date = app.StartTime.Date;
            }
            Invalidate();
        }

        private AppointmentView ViewOf(Appointment a) { if (!views.TryGetValue(a, out var v)) views[a] = v = new AppointmentView(a); return v; }
        private int Days => view == eCalendarView.Week ? 7 : 1;
        private DateTime FirstDay => view == eCalendarView.Week ? WeekViewStartDate : date;
        private BaseView Current => view == eCalendarView.Week ? weekView : view == eCalendarView.Month ? monthView : view == eCalendarView.Year ? yearView : view == eCalendarView.TimeLine ? timeLineView : dayView;
        private int TopOfContent => view == eCalendarView.TimeLine ? HeaderHeight * 2 : HeaderHeight;

        internal eViewArea AreaAt(Point p)
        {
            if (!ClientRectangle.Contains(p)) return eViewArea.NotInView;
            if (view == eCalendarView.Year) return MonthCell(p, out _, out var head) && head ? eViewArea.InMonthHeader : eViewArea.InContent;
            if (p.Y < TopOfContent) return view == eCalendarView.TimeLine ? (p.Y < HeaderHeight ? eViewArea.InPeriodHeader : eViewArea.InIntervalHeader) : eViewArea.InDayOfWeekHeader;
            if ((view == eCalendarView.Day || view == eCalendarView.Week) && p.X < RulerWidth) return eViewArea.InTimeRuler;
            return eViewArea.InContent;
        }

        public bool GetDateSelectionFromPoint(Point p, out DateTime start, out DateTime end)
        {
            start = end = DateTime.MinValue;
            if (AreaAt(p) != eViewArea.InContent) return false;
            switch (view)
            {
                case eCalendarView.Month:
                {
                    int w = Math.Max(1, Width / 7), h = Math.Max(1, (Height - HeaderHeight) / 6);
                    start = MonthGridStart.AddDays(Math.Min(5, (p.Y - HeaderHeight) / h) * 7 + Math.Min(6, p.X / w)); end = start.AddDays(1); return true;
                }
                case eCalendarView.Year:
                    if (!MonthCell(p, out var day, out _) || day == null) return false;
                    start = day.Value; end = start.AddDays(1); return true;
                case eCalendarView.TimeLine:
                    start = Step(date, p.X / ColumnWidth); end = Step(start, 1); return true;
                default:
                {
                    int w = Math.Max(1, (Width - RulerWidth) / Days);
                    int slot = firstSlot + (p.Y - HeaderHeight) / SlotHeight;
                    start = FirstDay.AddDays(Math.Min(Days - 1, (p.X - RulerWidth) / w)).AddMinutes(slot * TimeSlotDuration);
                    end = start.AddMinutes(TimeSlotDuration); return true;
                }
            }
        }

        private DateTime MonthGridStart
        {
            get { var f = MonthViewStartDate; int d = ((int)f.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7; return f.AddDays(-d); }
        }

        private Rectangle YearMonthRect(int m) { int w = Width / 4, h = Height / 3; return new Rectangle((m % 4) * w, (m / 4) * h, w, h); }

        private bool MonthCell(Point p, out DateTime? day, out bool header)
        {
            day = null; header = false;
            for (int m = 0; m < 12; m++)
            {
                var r = YearMonthRect(m);
                if (!r.Contains(p)) continue;
                if (p.Y < r.Y + HeaderHeight) { header = true; return true; }
                int cw = Math.Max(1, r.Width / 7), ch = Math.Max(1, (r.Height - HeaderHeight) / 6);
                var first = new DateTime(date.Year, m + 1, 1);
                int off = ((int)first.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                var d = first.AddDays(Math.Min(5, (p.Y - r.Y - HeaderHeight) / ch) * 7 + Math.Min(6, (p.X - r.X) / cw) - off);
                if (d.Month == m + 1) day = d;
                return true;
            }
            return false;
        }

        private static Color ColorOf(Appointment a)
        {
            var c = string.IsNullOrEmpty(a.CategoryColor) ? Color.Empty : Color.FromName(a.CategoryColor);
            return c.IsKnownColor ? ControlPaint.LightLight(c) : Color.FromArgb(220, 230, 245);
        }

        private IEnumerable<Appointment> Between(DateTime from, DateTime to)
        {
            foreach (var a in CalendarModel.Appointments) if (a.Visible && a.StartTime < to && a.EndTime >= from) yield return a;
        }

        private void DrawApp(Graphics g, Appointment a, Rectangle r)
        {
            if (r.Width <= 2 || r.Height <= 2) return;
            var v = ViewOf(a);
            using (var b = new SolidBrush(ColorOf(a))) g.FillRectangle(b, r);
            g.DrawRectangle(v.IsSelected ? Pens.Black : Pens.SteelBlue, r);
            TextRenderer.DrawText(g, a.Subject, Font, r, Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            drawn.Add(new KeyValuePair<Rectangle, AppointmentView>(r, v));
        }

        private void Header(Graphics g, Rectangle r, string text)
        {
            g.FillRectangle(SystemBrushes.Control, r);
            g.DrawRectangle(SystemPens.ControlDark, r);
            TextRenderer.DrawText(g, text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            drawn.Clear();
            var culture = CultureInfo.CurrentCulture;
            switch (view)
            {
                case eCalendarView.Month:
                {
                    int w = Math.Max(1, Width / 7), h = Math.Max(1, (Height - HeaderHeight) / 6);
                    var s = MonthGridStart;
                    for (int i = 0; i < 7; i++) Header(g, new Rectangle(i * w, 0, w, HeaderHeight), culture.DateTimeFormat.GetDayName(s.AddDays(i).DayOfWeek));
                    for (int i = 0; i < 42; i++)
                    {
                        var d = s.AddDays(i);
                        var r = new Rectangle((i % 7) * w, HeaderHeight + (i / 7) * h, w, h);
                        if (d.Month != date.Month) g.FillRectangle(SystemBrushes.ControlLight, r);
                        if (HighlightCurrentDay && d == DateTime.Today) g.FillRectangle(Brushes.LightYellow, r);
                        g.DrawRectangle(Pens.LightGray, r);
                        TextRenderer.DrawText(g, d.Day.ToString(), Font, new Point(r.X + 2, r.Y + 2), ForeColor);
                        int y = r.Y + 18;
                        foreach (var a in Between(d, d.AddDays(1))) { if (y + 16 > r.Bottom) break; DrawApp(g, a, new Rectangle(r.X + 2, y, r.Width - 4, 16)); y += 18; }
                    }
                    break;
                }
                case eCalendarView.Year:
                    for (int m = 0; m < 12; m++)
                    {
                        var r = YearMonthRect(m);
                        var first = new DateTime(date.Year, m + 1, 1);
                        Header(g, new Rectangle(r.X, r.Y, r.Width, HeaderHeight), culture.DateTimeFormat.GetMonthName(m + 1));
                        int cw = Math.Max(1, r.Width / 7), ch = Math.Max(1, (r.Height - HeaderHeight) / 6);
                        int off = ((int)first.DayOfWeek - (int)culture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
                        for (var d = first; d.Month == m + 1; d = d.AddDays(1))
                        {
                            int i = d.Day - 1 + off;
                            var c = new Rectangle(r.X + (i % 7) * cw, r.Y + HeaderHeight + (i / 7) * ch, cw, ch);
                            using (var en = Between(d, d.AddDays(1)).GetEnumerator()) if (en.MoveNext()) g.FillRectangle(Brushes.LightSteelBlue, c);
                            if (YearViewShowGridLines) g.DrawRectangle(Pens.Gainsboro, c);
                            TextRenderer.DrawText(g, d.Day.ToString(), Font, c, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        }
                    }
                    break;
                case eCalendarView.TimeLine:
                {
                    int cols = Math.Max(1, (Width - 1) / ColumnWidth + 1);
                    if (TimeLineShowPeriodHeader) Header(g, new Rectangle(0, 0, Width, HeaderHeight), date.ToString("D", culture));
                    for (int i = 0; i < cols; i++)
                    {
                        var t = Step(date, i);
                        Header(g, new Rectangle(i * ColumnWidth, HeaderHeight, ColumnWidth, HeaderHeight),
                            TimeLinePeriod == eTimeLinePeriod.Years ? t.Year.ToString() : TimeLinePeriod == eTimeLinePeriod.Days ? t.ToString("d", culture) : t.ToString(Is24HourFormat ? "HH:mm" : "h:mm tt", culture));
                        g.DrawLine(Pens.Gainsboro, i * ColumnWidth, TopOfContent, i * ColumnWidth, Height);
                    }
                    int y = TopOfContent + 4;
                    var end = TimeLineViewEndDate;
                    foreach (var a in Between(date, end))
                    {
                        double x0 = (a.StartTime - date).TotalMinutes / (Step(date, 1) - date).TotalMinutes * ColumnWidth;
                        double x1 = (a.EndTime - date).TotalMinutes / (Step(date, 1) - date).TotalMinutes * ColumnWidth;
                        DrawApp(g, a, new Rectangle((int)Math.Max(0, x0), y, (int)Math.Max(8, Math.Min(Width, x1) - Math.Max(0, x0)), 22));
                        y += 26;
                    }
                    break;
                }
                default:
                {
                    int n = Days, w = Math.Max(1, (Width - RulerWidth) / n);
                    int slots = 24 * 60 / TimeSlotDuration;
                    firstSlot = Math.Max(0, Math.Min(firstSlot, slots - Math.Max(1, (Height - HeaderHeight) / SlotHeight)));
                    for (int s = firstSlot; s < slots; s++)
                    {
                        int y = HeaderHeight + (s - firstSlot) * SlotHeight;
                        if (y > Height) break;
                        g.DrawLine(Pens.Gainsboro, RulerWidth, y, Width, y);
                        var t = DateTime.Today.AddMinutes(s * TimeSlotDuration);
                        if (t.Minute == 0 || LabelTimeSlots) TextRenderer.DrawText(g, t.ToString(Is24HourFormat ? "HH:mm" : "h:mm tt", culture), Font, new Point(2, y + 2), ForeColor);
                    }
                    g.DrawLine(SystemPens.ControlDark, RulerWidth, 0, RulerWidth, Height);
                    for (int i = 0; i < n; i++)
                    {
                        var d = FirstDay.AddDays(i);
                        var col = new Rectangle(RulerWidth + i * w, HeaderHeight, w, Height - HeaderHeight);
                        if (HighlightCurrentDay && d == DateTime.Today) using (var b = new SolidBrush(Color.FromArgb(30, Color.Gold))) g.FillRectangle(b, col);
                        if (DateSelectionStart.HasValue && DateSelectionEnd.HasValue)
                        {
                            var s0 = Max(DateSelectionStart.Value, d); var s1 = Min(DateSelectionEnd.Value, d.AddDays(1));
                            if (s1 > s0) g.FillRectangle(Brushes.LightBlue, col.X, Y(s0 - d), w, Y(s1 - d) - Y(s0 - d));
                        }
                        Header(g, new Rectangle(col.X, 0, w, HeaderHeight), d.ToString(n == 1 ? "D" : "ddd d", culture));
                        g.DrawLine(Pens.LightGray, col.X, HeaderHeight, col.X, Height);
                        foreach (var a in Between(d, d.AddDays(1)))
                        {
                            var s0 = Max(a.StartTime, d); var s1 = Min(a.EndTime, d.AddDays(1));
                            int y0 = Y(s0 - d), y1 = Math.Max(y0 + SlotHeight / 2, Y(s1 - d));
                            DrawApp(g, a, new Rectangle(col.X + 4, y0, w - 8, y1 - y0));
                        }
                        if (TimeIndicator.Visibility != eTimeIndicatorVisibility.Hidden && d == DateTime.Today)
                            g.DrawLine(Pens.OrangeRed, col.X, Y(DateTime.Now - d), col.Right, Y(DateTime.Now - d));
                    }
                    break;
                }
            }
            base.OnPaint(e);
        }

        private static DateTime Max(DateTime a, DateTime b) => a > b ? a : b;
        private static DateTime Min(DateTime a, DateTime b) => a < b ? a : b;
        private int Y(TimeSpan t) => HeaderHeight + (int)((t.TotalMinutes / TimeSlotDuration - firstSlot) * SlotHeight);

        private object ElementAt(Point p)
        {
            for (int i = drawn.Count - 1; i >= 0; i--) if (drawn[i].Key.Contains(p)) return drawn[i].Value;
            var area = AreaAt(p);
            if (area == eViewArea.InTimeRuler) return ruler;
            if (view == eCalendarView.TimeLine && p.Y < TopOfContent) return timeLineHeader;
            return Current;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var el = ElementAt(e.Location);
            foreach (var v in views.Values) v.IsSelected = v == el;
            if (!(el is AppointmentView) && e.Button == MouseButtons.Left && GetDateSelectionFromPoint(e.Location, out var s, out var t))
            { DateSelectionStart = s; DateSelectionEnd = t; }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseUp?.Invoke(ElementAt(e.Location), e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (ElementAt(e.Location) is AppointmentView v) ItemDoubleClick?.Invoke(v, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var text = (ElementAt(e.Location) as AppointmentView)?.Appointment.Tooltip ?? "";
            if (tip.GetToolTip(this) != text) tip.SetToolTip(this, text);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (view == eCalendarView.Day || view == eCalendarView.Week) { firstSlot = Math.Max(0, firstSlot - Math.Sign(e.Delta) * 2); Invalidate(); }
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Back/forward buttons around the period shown by the linked calendar.</summary>
    public class DateNavigator : Control
    {
        public class DateChangedEventArgs : EventArgs
        {
        }

        private CalendarView calendar;
        private readonly Button back = new Button { Text = "<", Dock = DockStyle.Left, Width = 30, FlatStyle = FlatStyle.Flat };
        private readonly Button next = new Button { Text = ">", Dock = DockStyle.Right, Width = 30, FlatStyle = FlatStyle.Flat };
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public DateNavigator()
        {
            Controls.Add(label); Controls.Add(back); Controls.Add(next);
            back.Click += (s, e) => Move(-1);
            next.Click += (s, e) => Move(1);
        }
        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public string CurrentDayLabel { get; set; } = "D";
        public CalendarView CalendarView
        {
            get => calendar;
            set { calendar = value; if (value != null) value.Paint += (s, e) => UpdateLabel(); UpdateLabel(); }
        }
        public event EventHandler<DateChangedEventArgs> DateChanged;

        private void Move(int dir)
        {
            if (calendar == null) return;
            calendar.Navigate(dir);
            UpdateLabel();
            DateChanged?.Invoke(this, new DateChangedEventArgs());
        }

        private void UpdateLabel()
        {
            if (calendar == null) return;
            var c = CultureInfo.CurrentCulture;
            string f(DateTime d) { try { return d.ToString(CurrentDayLabel, c); } catch (FormatException) { return d.ToString("D", c); } }
            string t;
            switch (calendar.SelectedView)
            {
                case eCalendarView.Week: t = f(calendar.WeekViewStartDate) + " - " + f(calendar.WeekViewEndDate); break;
                case eCalendarView.Month: t = calendar.MonthViewStartDate.ToString("Y", c); break;
                case eCalendarView.Year: t = calendar.YearViewStartDate.Year.ToString(); break;
                default: t = f(calendar.DayViewDate); break;
            }
            if (label.Text != t) label.Text = t;
            if (!Style.BackColor1.Color.IsEmpty) label.BackColor = Style.BackColor1.Color;
        }
    }
}
