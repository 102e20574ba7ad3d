// Stand-in for DevComponents DotNetBar, written for this project: the tab control, its pages and colour tables.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    public class SuperTabControlBox
    {
        public BaseItem CloseBox { get; } = new BaseItem { Visible = false };
        public BaseItem MenuBox { get; } = new BaseItem { Visible = false };
        public string Name { get; set; } = "";
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
    }

    public class SuperTabItem : BaseItem
    {
        private Control attached;
        public Control AttachedControl
        {
            get => attached;
            set { attached = value; if (value is SuperTabControlPanel p && p.TabItem != this) p.TabItem = this; }
        }
        public bool GlobalItem { get; set; }
        public Image Image { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public SuperTabItemColorTable TabColor { get; set; } = new SuperTabItemColorTable();
        public Font TabFont { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        private SuperTabItem item;
        public Color CanvasColor { get; set; }
        public SuperTabPanelColorTable PanelColor { get; set; } = new SuperTabPanelColorTable();
        public SuperTabItem TabItem
        {
            get => item;
            set { item = value; if (value != null && value.AttachedControl != this) value.AttachedControl = this; }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            var c = PanelColor?.Default?.Background?.Colors;
            if (c != null && c.Length > 0) Paint(e.Graphics, ClientRectangle, c, PanelColor.Default.Background.GradientAngle);
            else base.OnPaintBackground(e);
        }
        internal static void Paint(Graphics g, Rectangle r, Color[] c, int angle)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            if (c.Length == 1) using (var b = new SolidBrush(c[0])) g.FillRectangle(b, r);
            else using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, c[0], c[c.Length - 1], angle)) g.FillRectangle(b, r);
        }
    }

    /// <summary>A tab strip whose items show their attached panels in the body below (or beside) the strip.</summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        private SuperTabItem selected;
        private int pendingIndex = -1;
        private bool initializing;
        private readonly ToolTip tip = new ToolTip();
        private readonly List<Rectangle> tabRects = new List<Rectangle>();

        public SuperTabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Tabs = new SubItemsCollection();
            Tabs.Changed += (s, e) => TabsChanged();
        }
        public SubItemsCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public int TabHorizontalSpacing { get; set; }
        public int TabVerticalSpacing { get; set; }
        public SuperTabColorTable TabStripColor { get; set; } = new SuperTabColorTable();
        public eSuperTabStyle TabStyle { get; set; }

        public SuperTabItem SelectedTab
        {
            get => selected;
            set
            {
                if (value == selected) return;
                selected = value;
                foreach (BaseItem i in Tabs)
                    if (i is SuperTabItem t && t.AttachedControl != null) t.AttachedControl.Visible = t == value;
                value?.AttachedControl?.BringToFront();
                Invalidate();
            }
        }

        public int SelectedTabIndex
        {
            get => selected == null ? pendingIndex : Tabs.IndexOf(selected);
            set { pendingIndex = value; if (!initializing && value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value] as SuperTabItem; }
        }

        private void TabsChanged()
        {
            if (initializing) return;
            if (selected != null && (!Tabs.Contains(selected) || !selected.Visible)) selected = null;
            if (selected == null && Tabs.Count > 0)
            {
                var t = pendingIndex >= 0 && pendingIndex < Tabs.Count && Tabs[pendingIndex].Visible ? Tabs[pendingIndex] : null;
                foreach (BaseItem i in Tabs) if (t == null && i.Visible) t = i;
                SelectedTab = t as SuperTabItem;
            }
            else foreach (BaseItem i in Tabs)
                if (i is SuperTabItem t && t.AttachedControl != null) t.AttachedControl.Visible = t == selected;
            Invalidate();
        }

        private bool Vertical => TabAlignment == eTabStripAlignment.Left || TabAlignment == eTabStripAlignment.Right;
        private int StripSize => Vertical ? 120 : (TabFont ?? Font).Height + 10;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = ClientRectangle; int s = StripSize;
                switch (TabAlignment)
                {
                    case eTabStripAlignment.Left: r.X += s; r.Width -= s; break;
                    case eTabStripAlignment.Right: r.Width -= s; break;
                    case eTabStripAlignment.Bottom: r.Height -= s; break;
                    default: r.Y += s; r.Height -= s; break;
                }
                return r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics; int s = StripSize;
            var strip = TabAlignment == eTabStripAlignment.Left ? new Rectangle(0, 0, s, Height)
                : TabAlignment == eTabStripAlignment.Right ? new Rectangle(Width - s, 0, s, Height)
                : TabAlignment == eTabStripAlignment.Bottom ? new Rectangle(0, Height - s, Width, s) : new Rectangle(0, 0, Width, s);
            var bg = TabStripColor?.Background?.Colors;
            if (bg != null && bg.Length > 0) SuperTabControlPanel.Paint(g, strip, bg, TabStripColor.Background.GradientAngle);
            else using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, strip);
            tabRects.Clear();
            int pos = 0;
            foreach (BaseItem i in Tabs)
            {
                var t = i as SuperTabItem;
                if (t == null || !t.Visible) { tabRects.Add(Rectangle.Empty); continue; }
                bool sel = t == selected;
                var font = t.TabFont ?? (sel ? SelectedTabFont : null) ?? TabFont ?? Font;
                var r = Vertical ? new Rectangle(strip.X, pos, s, font.Height + 12)
                    : new Rectangle(pos, strip.Y, TextRenderer.MeasureText(t.Text, font).Width + 20, s);
                pos += Vertical ? r.Height : r.Width;
                tabRects.Add(r);
                var st = sel ? t.TabColor?.Default?.Selected : t.TabColor?.Default?.Normal;
                var c = st?.Background?.Colors;
                if (c != null && c.Length > 0) SuperTabControlPanel.Paint(g, r, c, st.Background.GradientAngle);
                else g.FillRectangle(sel ? SystemBrushes.Window : SystemBrushes.Control, r);
                var border = st == null || st.OuterBorder.IsEmpty ? SystemColors.ControlDark : st.OuterBorder;
                if (border.A > 0) using (var p = new Pen(border)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                var fore = st == null || st.Text.IsEmpty ? ForeColor : st.Text;
                TextRenderer.DrawText(g, t.Text, font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        private int TabAt(Point p) { for (int i = 0; i < tabRects.Count; i++) if (tabRects[i].Contains(p)) return i; return -1; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int i = TabAt(e.Location);
            if (i >= 0 && i < Tabs.Count && Tabs[i] is SuperTabItem t && t.Enabled) { SelectedTab = t; t.RaiseClick(); }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = TabAt(e.Location);
            string text = i >= 0 && i < Tabs.Count ? Tabs[i].Tooltip : null;
            if (tip.GetToolTip(this) != (text ?? "")) tip.SetToolTip(this, text);
        }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; TabsChanged(); if (pendingIndex >= 0) SelectedTabIndex = pendingIndex; }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class SuperTabLinearGradientColorTable
    {
        public Color[] Colors { get; set; }
        public int GradientAngle { get; set; } = 90;
    }
    public class SuperTabControlBoxStateColorTable
    {
        public Color Background { get; set; }
        public Color Border { get; set; }
    }
    public class SuperTabColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; } = new SuperTabLinearGradientColorTable();
        public SuperTabControlBoxStateColorTable ControlBoxDefault { get; set; } = new SuperTabControlBoxStateColorTable();
        public Color InsertMarker { get; set; }
    }
    public class SuperTabItemStateColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; } = new SuperTabLinearGradientColorTable();
        public Color InnerBorder { get; set; }
        public Color OuterBorder { get; set; }
        public Color Text { get; set; }
    }
    public class SuperTabColorStates
    {
        public SuperTabItemStateColorTable Normal { get; set; } = new SuperTabItemStateColorTable();
        public SuperTabItemStateColorTable Selected { get; set; } = new SuperTabItemStateColorTable();
    }
    public class SuperTabItemColorTable
    {
        public SuperTabColorStates Default { get; set; } = new SuperTabColorStates();
        public SuperTabColorStates Left { get; set; } = new SuperTabColorStates();
        public SuperTabColorStates Right { get; set; } = new SuperTabColorStates();
    }
    public class SuperTabPanelItemColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; } = new SuperTabLinearGradientColorTable();
    }
    public class SuperTabPanelColorTable
    {
        public SuperTabPanelItemColorTable Default { get; set; } = new SuperTabPanelItemColorTable();
    }
}
