// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here):
// DotNetBar's own tabs (not the WinForms TabControl): TabStrip draws the tab headers and switches the
// attached controls; TabControl is a TabStrip on top of its TabControlPanel pages.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Carries no data, unlike DotNetBar's TabStripTabChangedEventArgs, which gives the old and the
    /// new tab. Handlers here must read SelectedTab instead.
    /// </summary>
    public class TabStripTabChangedEventArgs : EventArgs { }

    /// <summary>One tab header; AttachedControl is the page shown while it is selected.</summary>
    public partial class TabItem : Component
    {
        string _text = "";
        bool _visible = true;

        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        public event MouseEventHandler MouseDown;
        public event EventHandler Click;

        public string Name { get; set; } = "";
        public string Text { get { return _text; } set { _text = value ?? ""; Owner?.Relayout(); } }
        /// <summary>Hiding the selected tab selects the first visible one, as DotNetBar does; showing one while the selected tab is hidden selects it.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (!value && Owner != null && Owner.SelectedTab == this)
                    foreach (TabItem t in Owner.Tabs) if (t.Visible) { Owner.SelectedTab = t; break; }
                // and showing a tab while the selected one is hidden selects it
                if (value && Owner != null && (Owner.SelectedTab == null || !Owner.SelectedTab.Visible)) Owner.SelectedTab = this;
                Owner?.Relayout();
            }
        }
        Control _attached;
        public Control AttachedControl { get { return _attached; } set { _attached = value; Owner?.ShowAttached(); } }
        public Image Image { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eTabItemColor PredefinedColor { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Tooltip is stored but never shown when the mouse rests on the tab, unlike DotNetBar.
        /// </summary>
        public string Tooltip { get; set; } = "";
        public bool GlobalItem { get; set; }
        public bool IsSelected { get { return Owner != null && Owner.SelectedTab == this; } }
        /// <summary>Bounds of the tab's close button, in the strip's coordinates (empty when none is shown).</summary>
        public Rectangle CloseButtonBounds { get; internal set; }

        internal TabStrip Owner;
        internal Rectangle Bounds;
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class TabsCollection : Collection<TabItem>
    {
        readonly TabStrip _owner;
        internal TabsCollection(TabStrip owner) { _owner = owner; }
        public new int Add(TabItem tab) { base.Add(tab); return Count - 1; }
        /// <summary>The tab of that Name, or null.</summary>
        public TabItem this[string name] { get { foreach (TabItem t in this) if (t.Name == name) return t; return null; } }
        protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); item.Owner = _owner; _owner.TabsChanged(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); _owner.TabsChanged(); }
        protected override void SetItem(int index, TabItem item) { this[index].Owner = null; base.SetItem(index, item); item.Owner = _owner; _owner.TabsChanged(); }
        protected override void ClearItems() { foreach (TabItem t in this) t.Owner = null; base.ClearItems(); _owner.TabsChanged(); }
    }

    /// <summary>Draws the tab headers (in rows, or stacked when aligned left/right) and selects a tab on a click.</summary>
    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        TabItem _selected;
        int _pendingIndex = -1;
        Font _selectedTabFont;
        int _neededSize;

        public TabStrip()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        public TabsCollection Tabs { get; }
        public bool AutoSelectAttachedControl { get; set; } = true;
        /// <summary>
        /// CanReorderTabs is stored only. OnMouseDown selects a tab and never starts a drag, so the
        /// mouse cannot reorder tabs as DotNetBar allows when this is true.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonVisible { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; } = true;
        public eTabCloseButtonPosition CloseButtonPosition { get; set; } = eTabCloseButtonPosition.Right;
        public eTabStripStyle Style { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        /// <summary>
        /// TabLayoutType is stored but ignored. Relayout always wraps the headers into further
        /// rows, even for FixedWithNavigationBox, where DotNetBar keeps a single row with scroll
        /// arrows.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        public bool ThemeAware { get; set; }
        public Size FixedTabSize { get; set; }
        public Font TabFont { get; set; }
        public Font SelectedTabFont { get { return _selectedTabFont; } set { _selectedTabFont = value; Relayout(); } }

        public TabItem SelectedTab
        {
            get { return _selected; }
            set
            {
                if (value == _selected) return;
                _selected = value;
                _pendingIndex = -1;
                ShowAttached();
                Relayout();
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
            }
        }

        /// <summary>Index of the selected tab; an index set before its tab is added is applied when it comes.</summary>
        public int SelectedTabIndex
        {
            get { return _selected == null ? -1 : Tabs.IndexOf(_selected); }
            set
            {
                if (value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value];
                else _pendingIndex = value;
            }
        }

        internal void TabsChanged()
        {
            if (_pendingIndex >= 0 && _pendingIndex < Tabs.Count) SelectedTab = Tabs[_pendingIndex];
            else if (_selected != null && !Tabs.Contains(_selected)) SelectedTab = Tabs.Count > 0 ? Tabs[0] : null;
            else if (_selected == null && Tabs.Count > 0 && _pendingIndex < 0) SelectedTab = Tabs[0];
            else ShowAttached();
            Relayout();
        }

        internal void ShowAttached()
        {
            if (!AutoSelectAttachedControl) return;
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null && t != _selected) t.AttachedControl.Visible = false;
            if (_selected != null && _selected.AttachedControl != null)
            {
                _selected.AttachedControl.Visible = true;
                _selected.AttachedControl.BringToFront();
            }
        }

        bool Vertical { get { return TabAlignment == eTabStripAlignment.Left || TabAlignment == eTabStripAlignment.Right; } }
        int RowHeight { get { return Math.Max(FixedTabSize.Height > 1 ? FixedTabSize.Height : 0, Math.Max(Font.Height, (SelectedTabFont ?? Font).Height) + 8); } }

        /// <summary>Height (or width when vertical) the headers need at the current size.</summary>
        internal int NeededSize { get { return _neededSize; } }
        internal event EventHandler NeededSizeChanged;

        internal void Relayout()
        {
            int row = RowHeight, x = 0, y = 0;
            foreach (TabItem t in Tabs) if (t.Image != null) row = Math.Max(row, t.Image.Height + 4);
            foreach (TabItem t in Tabs)
            {
                if (!t.Visible) { t.Bounds = Rectangle.Empty; t.CloseButtonBounds = Rectangle.Empty; continue; }
                Font f = t == _selected && SelectedTabFont != null ? SelectedTabFont : (TabFont ?? Font);
                int w = TextRenderer.MeasureText(t.Text, f).Width + 12 + (t.Image != null ? t.Image.Width + 2 : 0) + (CloseButtonOnTabsVisible ? 16 : 0);
                if (FixedTabSize.Width > 1) w = Math.Max(w, FixedTabSize.Width);
                if (Vertical)
                {
                    t.Bounds = new Rectangle(0, y, Width, row);
                    y += row;
                }
                else
                {
                    if (x > 0 && x + w > Width) { x = 0; y += row; }
                    t.Bounds = new Rectangle(x, y, w, row);
                    x += w;
                }
                t.CloseButtonBounds = CloseButtonOnTabsVisible
                    ? new Rectangle(t.Bounds.Right - 16, t.Bounds.Y + (row - 12) / 2, 12, 12) : Rectangle.Empty;
            }
            int needed = Vertical ? Width : y + row;
            if (needed != _neededSize) { _neededSize = needed; NeededSizeChanged?.Invoke(this, EventArgs.Empty); }
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Relayout(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Relayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            foreach (TabItem t in Tabs)
            {
                if (!t.Visible || t.Bounds.IsEmpty) continue;
                bool sel = t == _selected;
                Rectangle r = t.Bounds;
                // Every Style and ColorScheme gives the same flat rectangles here. BackColor2 and
                // PredefinedColor are never used, unlike DotNetBar, which paints tabs by style and
                // colour scheme.
                Color back = sel ? SystemColors.Window : (t.BackColor.IsEmpty || t.BackColor.A == 0 ? SystemColors.Control : t.BackColor);
                using (Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                int tx = r.X + 6;
                if (t.Image != null) { g.DrawImage(t.Image, tx, r.Y + (r.Height - t.Image.Height) / 2, t.Image.Width, t.Image.Height); tx += t.Image.Width + 2; }
                Font f = sel && SelectedTabFont != null ? SelectedTabFont : (TabFont ?? Font);
                Rectangle tr = new Rectangle(tx, r.Y, r.Right - tx - (CloseButtonOnTabsVisible ? 16 : 0), r.Height);
                TextRenderer.DrawText(g, t.Text, f, tr, t.TextColor.IsEmpty ? ForeColor : t.TextColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
                if (!t.CloseButtonBounds.IsEmpty && (sel || CloseButtonOnTabsAlwaysDisplayed))
                {
                    Rectangle c = t.CloseButtonBounds;
                    g.DrawLine(SystemPens.ControlText, c.Left + 2, c.Top + 2, c.Right - 2, c.Bottom - 2);
                    g.DrawLine(SystemPens.ControlText, c.Right - 2, c.Top + 2, c.Left + 2, c.Bottom - 2);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (TabItem t in Tabs)
            {
                // The close box is only drawn. A click inside CloseButtonBounds selects the tab
                // like a click anywhere else on it and raises no close event, unlike DotNetBar,
                // which raises TabItemClose.
                if (!t.Visible || !t.Bounds.Contains(e.Location)) continue;
                if (e.Button == MouseButtons.Left) SelectedTab = t;
                t.RaiseMouseDown(e);
                t.RaiseClick();
                break;
            }
        }
    }

    /// <summary>DotNetBar's tab control: a TabStrip on top, the selected tab's TabControlPanel below it.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        readonly TabStrip _strip = new TabStrip();
        bool _inLayout;

        public TabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _strip.Dock = DockStyle.None;
            _strip.SelectedTabChanged += (s, e) => SelectedTabChanged?.Invoke(this, e);
            _strip.NeededSizeChanged += (s, e) => { if (!_inLayout) PerformLayout(); };
            Controls.Add(_strip);
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabsCollection Tabs { get { return _strip.Tabs; } }
        public TabItem SelectedTab { get { return _strip.SelectedTab; } set { _strip.SelectedTab = value; } }
        public int SelectedTabIndex { get { return _strip.SelectedTabIndex; } set { _strip.SelectedTabIndex = value; } }
        /// <summary>The same as SelectedTabIndex (both names are called).</summary>
        public int SelectedIndex { get { return _strip.SelectedTabIndex; } set { _strip.SelectedTabIndex = value; } }
        public Font SelectedTabFont { get { return _strip.SelectedTabFont; } set { _strip.SelectedTabFont = value; } }
        public Font TabFont { get { return _strip.TabFont; } set { _strip.TabFont = value; _strip.Relayout(); } }
        public eTabLayoutType TabLayoutType { get { return _strip.TabLayoutType; } set { _strip.TabLayoutType = value; } }
        public eTabStripStyle Style { get { return _strip.Style; } set { _strip.Style = value; } }
        public bool CanReorderTabs { get { return _strip.CanReorderTabs; } set { _strip.CanReorderTabs = value; } }
        public Size FixedTabSize { get { return _strip.FixedTabSize; } set { _strip.FixedTabSize = value; _strip.Relayout(); } }
        public TabColorScheme ColorScheme { get { return _strip.ColorScheme; } }
        /// <summary>false: no tab headers (the form switches the pages itself); the pages fill the control.</summary>
        public bool TabsVisible { get { return _tabsVisible; } set { _tabsVisible = _strip.Visible = value; PerformLayout(); } }
        bool _tabsVisible = true;

        void ISupportInitialize.BeginInit() { SuspendLayout(); }
        void ISupportInitialize.EndInit()
        {
            if (_strip.SelectedTab == null && Tabs.Count > 0) _strip.SelectedTab = Tabs[0];
            ResumeLayout(true);
        }

        /// <summary>The strip takes the top rows it needs; every page fills the rest.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (_inLayout) return;
            _inLayout = true;
            try
            {
                _strip.Width = Width;   // the strip re-measures its rows at this width
                _strip.Height = Math.Max(_strip.NeededSize, 1);
                int top = _tabsVisible ? _strip.Height : 0;
                foreach (Control c in Controls)
                    if (c != _strip) c.SetBounds(0, top, Width, Math.Max(0, Height - top));
            }
            finally { _inLayout = false; }
        }
    }

    /// <summary>One page of a DotNetBar TabControl.</summary>
    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }
}
