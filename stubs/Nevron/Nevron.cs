// Stand-in for the Nevron User Interface WinForms controls, written for this project: each control is the nearest
// WinForms control (NTabControl/NTabStrip over TabControl, NTabPage/NTab over TabPage, NGroupBox, NCheckBox,
// NColorBar over TrackBar); palette and style settings are kept but draw nothing of their own.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nevron.UI
{
    public enum BlendStyle { Solid, Gradient, Linear, Motif }
    public enum TextOrientation { Auto, Horizontal, VerticalFarEast }
}

namespace Nevron.UI.WinForm.Controls
{
    using Nevron.UI;

    public enum PaletteInheritance { None, All, Normal, FormControlRenderer }
    public enum TabFitMode { None, Normal, Auto, Shrink, Wrap }
    public enum TabAlign { Top }
    public enum ColorBarMode { Green, Blue }

    public class NPalette
    {
        public BlendStyle BlendStyle { get; set; }
        public Color Border { get; set; }
        public Color CaptionText { get; set; }
        public Color CheckedDark { get; set; }
        public Color CheckedLight { get; set; }
        public Color Control { get; set; }
        public Color ControlBorder { get; set; }
        public Color ControlDark { get; set; }
        public Color ControlLight { get; set; }
        public Color ControlText { get; set; }
        public Color Highlight { get; set; }
        public Color HighlightDark { get; set; }
        public Color HighlightLight { get; set; }
        public Color Menu { get; set; }
        public Color PressedDark { get; set; }
        public Color PressedLight { get; set; }
        public Color SecondaryBorder { get; set; }
        public Color SelectedBorder { get; set; }
        public Color Window { get; set; }
    }

    public class NButtonProperties { public int BorderOffset { get; set; } }

    public class NTabPage : TabPage { }

    public class NTabControl : TabControl
    {
        public event EventHandler SelectedTabChanged;
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public TabFitMode TabFitMode { get => fit; set { fit = value; Multiline = value == TabFitMode.Wrap; } }
        private TabFitMode fit;
        public TabAlign TabAlign { set => Alignment = (TabAlignment)value; }
        public bool HasArrows { get; set; }
        public bool Selectable { get; set; } = true;
        public bool ShowFocusRect { get; set; }
        public int TabBorderPadding { get; set; }
        public int TabCurveWidth { get; set; }
        public int TabHeightPadding { get; set; }
        public int TabWidthPadding { get; set; }
        public new Padding Padding { get => ((Control)this).Padding; set => ((Control)this).Padding = value; }
        public new NTabPage SelectedTab { get => base.SelectedTab as NTabPage; set => base.SelectedTab = value; }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedTabChanged?.Invoke(this, e); }
    }

    public class NTab : TabPage { public object Param { get; set; } }

    public class NTabStrip : TabControl
    {
        public event EventHandler SelectedTabChanged;
        public NPalette Palette { get; } = new NPalette();
        public Collection<NTab> Tabs { get; }
        public NTabStrip() { Tabs = new TabList(this); }
        public new NTab SelectedTab { get => base.SelectedTab as NTab; set => base.SelectedTab = value; }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedTabChanged?.Invoke(this, e); }

        private class TabList : Collection<NTab>
        {
            private readonly NTabStrip owner;
            public TabList(NTabStrip owner) { this.owner = owner; }
            protected override void InsertItem(int index, NTab item) { base.InsertItem(index, item); owner.TabPages.Insert(index, item); }
            protected override void RemoveItem(int index) { owner.TabPages.Remove(this[index]); base.RemoveItem(index); }
            protected override void SetItem(int index, NTab item) { RemoveItem(index); InsertItem(index, item); }
            protected override void ClearItems() { owner.TabPages.Clear(); base.ClearItems(); }
        }
    }

    public class NGroupBox : GroupBox
    {
        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
    }

    public class NCheckBox : CheckBox
    {
        public NPalette Palette { get; } = new NPalette();
        public NButtonProperties ButtonProperties { get; } = new NButtonProperties();
    }

    public class NColorBar : TrackBar
    {
        public NColorBar() { Maximum = 255; TickStyle = TickStyle.None; }
        public ColorBarMode Mode { get; set; }
    }
}
