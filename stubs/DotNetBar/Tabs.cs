// Stand-in for DotNetBar: tab control whose tabs (TabItem) each show their attached panel (TabControlPanel).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Strip of tab headers on top; the selected tab's AttachedControl is shown below it, the others hidden.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        int sel = -1;
        bool initing;
        Font selFont;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool CanReorderTabs { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public TabsCollection Tabs { get; }
        public Font SelectedTabFont { get { return selFont ?? Font; } set { selFont = value; PerformLayout(); Invalidate(); } }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public int SelectedTabIndex
        {
            get { return sel; }
            set { TabItem old = SelectedTab; sel = value; Sync(old); }
        }

        public TabItem SelectedTab
        {
            get { return sel >= 0 && sel < Tabs.Count ? Tabs[sel] : null; }
            set { SelectedTabIndex = Tabs.IndexOf(value); }
        }

        public void SelectTab(TabItem tab) { SelectedTab = tab; }

        int StripHeight { get { return SelectedTabFont.Height + 10; } }

        public override Rectangle DisplayRectangle
        {
            get { int h = StripHeight; return new Rectangle(0, h, Width, Math.Max(0, Height - h)); }
        }

        /// <summary>Keeps a visible tab selected, shows its panel, hides the others, and reports a change of tab.</summary>
        internal void Sync(TabItem old)
        {
            if (initing) return;
            if (SelectedTab == null || !SelectedTab.Visible)
            {
                sel = -1;
                for (int i = 0; i < Tabs.Count && sel < 0; i++) if (Tabs[i].Visible) sel = i;
            }
            TabItem now = SelectedTab;
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null) t.AttachedControl.Visible = t == now;
            if (now != null && now.AttachedControl != null) now.AttachedControl.BringToFront();
            Invalidate();
            if (now != old && SelectedTabChanged != null) SelectedTabChanged(this, new TabStripTabChangedEventArgs());
        }

        /// <summary>Calls back with each visible tab and its header rectangle.</summary>
        void Headers(Func<TabItem, Rectangle, bool> f)
        {
            int x = 2, h = StripHeight;
            using (Graphics g = CreateGraphics())
                foreach (TabItem t in Tabs)
                {
                    if (!t.Visible) continue;
                    int w = TextRenderer.MeasureText(g, t.Text ?? "", t == SelectedTab ? SelectedTabFont : Font).Width + 16;
                    if (f(t, new Rectangle(x, 2, w, h - 2))) return;
                    x += w;
                }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int h = StripHeight;
            g.DrawLine(SystemPens.ControlDark, 0, h - 1, Width, h - 1);
            Headers((t, r) =>
            {
                bool on = t == SelectedTab;
                g.FillRectangle(on ? SystemBrushes.Window : SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width, on ? r.Height : r.Height - 1);
                if (on) g.DrawLine(SystemPens.Window, r.X + 1, h - 1, r.Right - 1, h - 1);
                TextRenderer.DrawText(g, t.Text ?? "", on ? SelectedTabFont : Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                return false;
            });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Headers((t, r) =>
            {
                if (!r.Contains(e.Location)) return false;
                SelectedTab = t;
                return true;
            });
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); }

        public void BeginInit() { initing = true; }
        public void EndInit() { initing = false; Sync(SelectedTab); }
    }

    public class TabsCollection : CollectionBase
    {
        readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }
        internal TabItem this[int i] { get { return (TabItem)List[i]; } }
        internal int IndexOf(TabItem tab) { return List.IndexOf(tab); }

        public int Add(TabItem tab)
        {
            TabItem old = owner.SelectedTab;
            int i = List.Add(tab);
            tab.Parent = owner;
            owner.Sync(old);
            return i;
        }
    }

    public class TabItem : Component
    {
        string text;
        bool visible = true;
        Control attached;
        internal TabControl Parent;

        public TabItem(IContainer container) { container.Add(this); }

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Control AttachedControl { get { return attached; } set { attached = value; Changed(); } }

        void Changed() { if (Parent != null) Parent.Sync(Parent.SelectedTab); }
    }

    /// <summary>Page of a TabControl, attached to its TabItem.</summary>
    public class TabControlPanel : PanelControl
    {
        public new ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    public class TabStripTabChangedEventArgs : EventArgs { }
}
