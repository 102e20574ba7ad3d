// Stand-in for DevComponents DotNetBar, written for this project: core items, controls and styles over WinForms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
    public enum eAlertAnimation { None, BottomToTop, TopToBottom, LeftToRight, RightToLeft }
    public enum eBallonStyle { Balloon, Alert, Office2007Alert }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, DoubleLine, Raised, Sunken, Etched, Bump, RoundHeavy }
    public enum eButtonColor { Flat, BlueOrb, BlueWithBackground, OrangeWithBackground, Lime, BlueAccent }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, Panel, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled, Windows7, VS2010, Office2010, Metro, OfficeMobile2014, StyleManager }
    public enum eHotTrackingStyle { Default, None, Image, Color }
    public enum eShortcut { None, F2, AltDown }
    public enum eStyle { Office2007Blue, Office2010Blue, Office2010Silver, Office2010Black, VisualStudio2010Blue, Windows7Blue, Metro, Office2013, OfficeMobile2014, Office2016, OfficeSystem }
    public enum eStyleBackgroundImage { Stretch, Center, Tile }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyleTextTrimming { None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum eSuperTabStyle { Office2007Document, OneNote2007, VisualStudio2008Dock, BoldLine, Office2013 }
    public enum eTabItemColor { Default, Blue, Yellow, Green, Orange, Red, Magenta, OrangeWithBackground }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderGradientAngle { get; set; }
        public int BorderLightGradientAngle { get; set; }
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }

        internal void PaintBackground(Graphics g, Rectangle r)
        {
            if (BackColor.IsEmpty || r.Width <= 0 || r.Height <= 0) return;
            if (BackColor2.IsEmpty) using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            else using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, BackColor, BackColor2, BackColorGradientAngle)) g.FillRectangle(b, r);
        }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }

        internal void Paint(Graphics g, Rectangle r, string text, Font font, Color fallbackBack, Color fallbackFore)
        {
            Color b = BackColor1.Color.IsEmpty ? fallbackBack : BackColor1.Color;
            if (!b.IsEmpty && r.Width > 0 && r.Height > 0)
            {
                if (BackColor2.Color.IsEmpty) using (var br = new SolidBrush(b)) g.FillRectangle(br, r);
                else using (var br = new System.Drawing.Drawing2D.LinearGradientBrush(r, b, BackColor2.Color, GradientAngle)) g.FillRectangle(br, r);
            }
            if (Border != eBorderType.None)
                using (var p = new Pen(BorderColor.Color.IsEmpty ? SystemColors.ControlDark : BorderColor.Color, Border == eBorderType.RoundHeavy ? 2 : 1))
                    g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            if (!string.IsNullOrEmpty(text))
                using (var sf = new StringFormat { Alignment = Alignment, LineAlignment = StringAlignment.Center })
                using (var br = new SolidBrush(ForeColor.Color.IsEmpty ? fallbackFore : ForeColor.Color))
                    g.DrawString(text, font, br, r, sf);
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; }
        public MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>Items collection shared by bars, menus, tab strips and containers.</summary>
    public class SubItemsCollection : CollectionBase
    {
        private readonly BaseItem parent;
        internal event EventHandler Changed;
        public SubItemsCollection() { }
        internal SubItemsCollection(BaseItem parent) { this.parent = parent; }
        public BaseItem this[int index] => (BaseItem)List[index];
        public int Add(BaseItem item) => List.Add(item);
        public void AddRange(BaseItem[] items) { foreach (var i in items) List.Add(i); }
        internal bool Contains(BaseItem item) => List.Contains(item);
        internal int IndexOf(BaseItem item) => List.IndexOf(item);
        protected override void OnInsertComplete(int index, object value) { var i = (BaseItem)value; i.Parent = parent; i.Owner = this; Notify(); }
        protected override void OnRemoveComplete(int index, object value) { ((BaseItem)value).Owner = null; Notify(); }
        protected override void OnClearComplete() => Notify();
        internal void Notify() { Changed?.Invoke(this, EventArgs.Empty); parent?.NotifyChanged(); }
    }

    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true, enabled = true;
        public BaseItem() { SubItems = new SubItemsCollection(this); }
        public string Name { get; set; } = "";
        public string Text { get => text; set { text = value; NotifyChanged(); } }
        public string Tooltip { get; set; }
        public bool Visible { get => visible; set { visible = value; NotifyChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; NotifyChanged(); } }
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public BaseItem Parent { get; internal set; }
        internal SubItemsCollection Owner;
        public SubItemsCollection SubItems { get; }
        public event EventHandler Click;
        internal void NotifyChanged() => Owner?.Notify();
        internal virtual void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>Adds the WinForms counterparts of the given items to a tool strip or menu.</summary>
        internal static void Fill(ToolStripItemCollection target, SubItemsCollection items, bool menu)
        {
            foreach (BaseItem it in items)
            {
                if (it is ItemContainer) { Fill(target, it.SubItems, menu); continue; }
                if (it.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(it.CreateToolStripItem(menu));
            }
        }

        internal virtual ToolStripItem CreateToolStripItem(bool menu)
        {
            ToolStripItem t;
            if (menu || SubItems.Count > 0)
            {
                var m = menu ? (ToolStripDropDownItem)new ToolStripMenuItem(Text) : new ToolStripDropDownButton(Text);
                Fill(m.DropDownItems, SubItems, true);
                if (m is ToolStripMenuItem mi && this is ButtonItem b) mi.Checked = b.Checked;
                t = m;
            }
            else t = new ToolStripButton(Text) { Checked = (this as ButtonItem)?.Checked ?? false };
            t.Name = Name; t.Visible = Visible; t.Enabled = Enabled; t.ToolTipText = Tooltip; t.Tag = this;
            if (SubItems.Count == 0 || !menu) t.Click += (s, e) => RaiseClick();
            return t;
        }
    }

    public class PopupItem : BaseItem
    {
        /// <summary>Shows the sub items as a context menu at the given screen point.</summary>
        public void Popup(Point p)
        {
            var menu = new ContextMenuStrip();
            Fill(menu.Items, SubItems, true);
            menu.Closed += (s, e) => BeginDispose(menu);
            menu.Show(p);
        }
        private static void BeginDispose(ContextMenuStrip m) { var t = new Timer { Interval = 100 }; t.Tick += (s, e) => { t.Dispose(); m.Dispose(); }; t.Start(); }
    }

    public class ButtonItem : PopupItem
    {
        private bool isChecked;
        public ButtonItem() { }
        public ButtonItem(string name, string text) { Name = name; Text = text; }
        public bool AutoExpandOnClick { get; set; }
        public string OptionGroup { get; set; } = "";
        public bool Checked
        {
            get => isChecked;
            set
            {
                isChecked = value;
                if (value && !string.IsNullOrEmpty(OptionGroup) && Owner != null)
                    foreach (BaseItem o in Owner) if (o != this && o is ButtonItem b && b.OptionGroup == OptionGroup) b.isChecked = false;
                NotifyChanged();
            }
        }
        internal override void RaiseClick()
        {
            if (!string.IsNullOrEmpty(OptionGroup)) Checked = true;
            base.RaiseClick();
        }
    }

    public class LabelItem : BaseItem
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public Color SingleLineColor { get; set; }
        internal override ToolStripItem CreateToolStripItem(bool menu)
        {
            var l = new ToolStripLabel(Text) { Name = Name, Visible = Visible, Enabled = Enabled, Tag = this };
            if (!BackColor.IsEmpty) l.BackColor = BackColor;
            if (!ForeColor.IsEmpty) l.ForeColor = ForeColor;
            l.Padding = new Padding(PaddingLeft, PaddingTop, 0, PaddingBottom);
            return l;
        }
    }

    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public int ItemSpacing { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>A tool bar: its items are shown on a ToolStrip.</summary>
    public class Bar : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private bool initializing;
        public Bar()
        {
            Items = new SubItemsCollection();
            Items.Changed += (s, e) => Rebuild();
            Controls.Add(strip);
        }
        public SubItemsCollection Items { get; }
        public eDockSide DockSide { get; set; }
        public bool IsMaximized { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        private bool pending;
        internal void Rebuild()
        {
            if (initializing || pending) return;
            if (IsHandleCreated) { pending = true; BeginInvoke((Action)(() => { pending = false; Fill(); })); }
            else Fill();
        }
        private void Fill()
        {
            strip.Items.Clear();
            BaseItem.Fill(strip.Items, Items, false);
        }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }
    }

    /// <summary>Holds popup menus; it never shows on its parent.</summary>
    public class ContextMenuBar : Bar
    {
        protected override void SetVisibleCore(bool value) => base.SetVisibleCore(false);
    }

    public class ButtonX : Button
    {
        private readonly ToolTip tip = new ToolTip();
        private string tooltip;
        public ButtonX() { UseVisualStyleBackColor = true; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        public string Tooltip { get => tooltip; set { tooltip = value; tip.SetToolTip(this, value); } }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class LabelX : Label
    {
        private StringAlignment h = StringAlignment.Near, v = StringAlignment.Center;
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool WordWrap { get; set; }
        public StringAlignment TextAlignment { get => h; set { h = value; Align(); } }
        public StringAlignment TextLineAlignment { get => v; set { v = value; Align(); } }
        private void Align()
        {
            int c = h == StringAlignment.Near ? 0 : h == StringAlignment.Center ? 1 : 2;
            int r = v == StringAlignment.Near ? 0 : v == StringAlignment.Center ? 1 : 2;
            TextAlign = (ContentAlignment)(1 << (r * 4 + c));
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            BackgroundStyle.PaintBackground(e.Graphics, ClientRectangle);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Markup.Is(Text)) { base.OnPaint(e); return; }
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            Markup.Draw(e.Graphics, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, r, WordWrap || Height > Font.Height * 2, v);
        }
    }

    public class PanelEx : Panel
    {
        public PanelEx() { DoubleBuffered = true; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected virtual Rectangle StyleArea => ClientRectangle;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Style.Paint(e.Graphics, StyleArea, StyleText, Font, Color.Empty, ForeColor);
        }
        protected virtual string StyleText => Text;
    }

    public class ExpandablePanel : PanelEx
    {
        private const int TitleHeight = 26;
        private string titleText = "";
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public string TitleText { get => titleText; set { titleText = value; Invalidate(); } }
        /// <summary>The panel's text is its title (the forms translate a control through its Text).</summary>
        public override string Text { get => TitleText; set => TitleText = value; }
        protected override string StyleText => "";
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; r.Y += TitleHeight; r.Height -= TitleHeight; return r; } }
        protected override Rectangle StyleArea => new Rectangle(0, TitleHeight, Width, Math.Max(0, Height - TitleHeight));
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TitleStyle.Paint(e.Graphics, new Rectangle(0, 0, Width, TitleHeight), TitleText, Font, SystemColors.ActiveCaption, SystemColors.ActiveCaptionText);
        }
    }

    /// <summary>A small alert window with a caption and text that can close itself.</summary>
    public class Balloon : Form
    {
        private readonly Timer closeTimer = new Timer();
        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(280, 120);
            BackColor = SystemColors.Info;
            closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
            Click += (s, e) => Close();
        }
        public eAlertAnimation AlertAnimation { get; set; }
        public int AlertAnimationDuration { get; set; }
        public bool AutoClose { get; set; }
        public int AutoCloseTimeOut { get; set; }
        public Font CaptionFont { get; set; }
        public string CaptionText { get; set; } = "";
        public eBallonStyle Style { get; set; }
        protected override bool ShowWithoutActivation => true;
        public void Show(bool focus)
        {
            Show();
            if (focus) Activate();
            if (AutoClose && AutoCloseTimeOut > 0) { closeTimer.Interval = AutoCloseTimeOut * 1000; closeTimer.Start(); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cf = CaptionFont ?? Font;
            int ch = (int)Math.Ceiling(e.Graphics.MeasureString(CaptionText ?? "", cf).Height) + 6;
            using (var b = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(CaptionText ?? "", cf, b, new RectangleF(8, 6, Width - 16, ch));
                e.Graphics.DrawString(Text ?? "", Font, b, new RectangleF(8, 6 + ch, Width - 16, Height - ch - 12));
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        protected override void Dispose(bool disposing) { if (disposing) closeTimer.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Shows a caption and text as a tool tip over controls.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip tip = new ToolTip { IsBalloon = true };
        private readonly Hashtable captions = new Hashtable();
        public BalloonTip() { tip.Popup += (s, e) => tip.ToolTipTitle = (string)captions[e.AssociatedControl] ?? ""; }
        public eAlertAnimation AlertAnimation { get; set; }
        public int AutoCloseTimeOut { get => tip.AutoPopDelay / 1000; set => tip.AutoPopDelay = value * 1000; }
        public eBallonStyle Style { get; set; }
        public void SetBalloonCaption(Control c, string caption) => captions[c] = caption;
        public void SetBalloonText(Control c, string text) => tip.SetToolTip(c, text);
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class TabItem : Component
    {
        private string text = "";
        internal TabStrip Strip;
        public string Text { get => text; set { text = value; Strip?.Invalidate(); } }
    }

    public class TabsCollection : CollectionBase
    {
        private readonly TabStrip strip;
        internal TabsCollection(TabStrip strip) { this.strip = strip; }
        public TabItem this[int i] => (TabItem)List[i];
        public int Add(TabItem t) => List.Add(t);
        public void Remove(TabItem t) => List.Remove(t);
        protected override void OnInsertComplete(int index, object value) { ((TabItem)value).Strip = strip; strip.Invalidate(); }
        protected override void OnRemoveComplete(int index, object value) => strip.Invalidate();
    }

    /// <summary>A simple row of tab headers.</summary>
    public class TabStrip : Control
    {
        public TabStrip() { Tabs = new TabsCollection(this); DoubleBuffered = true; }
        public TabsCollection Tabs { get; }
        private TabItem selected;
        protected override void OnPaint(PaintEventArgs e)
        {
            int x = 0;
            foreach (TabItem t in Tabs)
            {
                int w = TextRenderer.MeasureText(t.Text, Font).Width + 16;
                var r = new Rectangle(x, 0, w, Height - 1);
                if (t == selected) e.Graphics.FillRectangle(SystemBrushes.ControlLightLight, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, t.Text, Font, r, ForeColor);
                x += w;
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int x = 0;
            foreach (TabItem t in Tabs)
            {
                int w = TextRenderer.MeasureText(t.Text, Font).Width + 16;
                if (e.X >= x && e.X < x + w) { selected = t; Invalidate(); return; }
                x += w;
            }
        }
    }
}
