// Stand-in for DevComponents DotNetBar (not served by any registry): its items (ribbon buttons, labels, containers,
// tabs) and the controls that host them, written from what the program calls and sets. Each item is shown by a
// plain WinForms control, and hosts lay the items out by their content.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        string text = "";
        bool visible = true, enabled = true;
        Control view;
        public BaseItem() { SubItems = new SubItemsCollection(() => Relayout()); }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public SubItemsCollection SubItems { get; }
        public virtual string Text { get => text; set { text = value ?? ""; Sync(); } }
        public bool Visible { get => visible; set { visible = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public event EventHandler Click;

        // Clicks the item as the user does.
        public void PerformClick() { if (enabled) OnClick(EventArgs.Empty); }
        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        internal Control View
        {
            get
            {
                if (view == null && (view = CreateView()) != null) Sync();
                return view;
            }
        }
        internal virtual Control CreateView() => null;
        internal virtual void Sync()
        {
            if (view == null) return;
            view.Text = text;
            view.Visible = visible;
            view.Enabled = enabled;
            for (Control host = view.Parent; host != null && !(host is Form); host = host.Parent) host.PerformLayout();
        }
        internal virtual void Relayout() { }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly Action changed;
        public SubItemsCollection() { }
        internal SubItemsCollection(Action changed) { this.changed = changed; }
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); changed?.Invoke(); }
        protected override void RemoveItem(int index) { Removing(this[index]); base.RemoveItem(index); changed?.Invoke(); }
        protected override void SetItem(int index, BaseItem item) { Removing(this[index]); base.SetItem(index, item); changed?.Invoke(); }
        protected override void ClearItems() { foreach (var i in this) Removing(i); base.ClearItems(); changed?.Invoke(); }
        internal Action<BaseItem> Removing = delegate { };
    }

    // Puts the views of items into a host one after another (a row, or a column) at their preferred sizes and
    // returns the size they take.
    static class ItemLayout
    {
        public static Size Arrange(Control host, SubItemsCollection items, bool vertical, int top = 0)
        {
            int x = 0, y = top, w = 0, h = 0;
            host.SuspendLayout();
            foreach (var item in items)
            {
                var v = item.View;
                if (v == null) continue;
                if (v.Parent != host) host.Controls.Add(v);
                if (!item.Visible) continue;
                Size s = v.GetPreferredSize(Size.Empty);
                v.Bounds = new Rectangle(x, y, s.Width, s.Height);
                if (vertical) { y += s.Height; w = Math.Max(w, s.Width); h = y - top; }
                else { x += s.Width; w = x; h = Math.Max(h, s.Height); }
            }
            host.ResumeLayout(false);
            return new Size(w, h + top);
        }
    }

    public class ButtonItem : BaseItem
    {
        Image image;
        eImagePosition imagePosition;
        public Image Image { get => image; set { image = value; Sync(); } }
        /// <summary>
        /// Only stored: the view shows the image at its own size, while DotNetBar draws a
        /// ButtonItem's image scaled to this size when it is set.
        /// </summary>
        public Size ImageFixedSize { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get => imagePosition; set { imagePosition = value; Sync(); } }
        public int ImagePaddingHorizontal { get; set; }
        public int SubItemsExpandWidth { get; set; }
        /// <summary>
        /// Only stored: the button looks the same either way, while DotNetBar draws a checked
        /// ButtonItem as pressed.
        /// </summary>
        public bool Checked { get; set; }
        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();

        // A click on an item with sub-items drops them down as a menu.
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (SubItems.Count == 0 || View == null || !View.IsHandleCreated) return;
            var menu = new ContextMenuStrip();
            foreach (var sub in SubItems)
            {
                var s = sub;
                menu.Items.Add(new ToolStripMenuItem(s.Text, null, (o, a) => s.PerformClick()) { Visible = s.Visible, Enabled = s.Enabled });
            }
            menu.Show(View, new Point(0, View.Height));
        }

        internal override Control CreateView()
        {
            var b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, TabStop = false };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => PerformClick();
            return b;
        }

        internal override void Sync()
        {
            base.Sync();
            if (View is Button b)
            {
                b.Image = image;
                b.TextImageRelation = imagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : imagePosition == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : imagePosition == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class LabelItem : BaseItem
    {
        Font font;
        Color foreColor;
        public Font Font { get => font; set { font = value; Sync(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Sync(); } }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public Color SingleLineColor { get; set; }

        internal override Control CreateView()
        {
            var l = new Label { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(3) };
            l.Click += (s, e) => PerformClick();
            return l;
        }

        internal override void Sync()
        {
            base.Sync();
            if (View is Label l)
            {
                if (font != null) l.Font = font;
                if (!foreColor.IsEmpty) l.ForeColor = foreColor;
            }
        }
    }

    public class ItemContainer : BaseItem
    {
        eOrientation orientation;
        public eOrientation LayoutOrientation { get => orientation; set { orientation = value; Relayout(); } }
        internal override void Relayout() => View?.Parent?.PerformLayout();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        internal override Control CreateView() => new ItemPanel(this);

        class ItemPanel : Panel
        {
            readonly ItemContainer owner;
            public ItemPanel(ItemContainer o) { owner = o; }
            public override Size GetPreferredSize(Size proposed) => ItemLayout.Arrange(this, owner.SubItems, owner.orientation == eOrientation.Vertical);
        }
    }

    /// <summary>
    /// It has no view, so ItemLayout skips it and the strip shows nothing for it, while DotNetBar
    /// shows the quick-access customize drop-down there.
    /// </summary>
    public class QatCustomizeItem : BaseItem { }

    public class RibbonTabItem : BaseItem
    {
        bool isChecked;
        internal RibbonControl Ribbon;
        public RibbonPanel Panel { get; set; }
        public bool Checked
        {
            get => isChecked;
            set { isChecked = value; if (value) Ribbon?.Select(this); Sync(); }
        }

        internal override Control CreateView()
        {
            var b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, TabStop = false };
            b.Click += (s, e) => { Checked = true; PerformClick(); };
            return b;
        }

        internal override void Sync()
        {
            base.Sync();
            if (View is Button b) b.FlatAppearance.BorderSize = isChecked ? 1 : 0;
        }
    }

    public class SuperTabControlBox : BaseItem
    {
        /// <summary>
        /// These boxes are never given a view and nothing shows them, while DotNetBar's
        /// SuperTabControl draws its menu and close boxes in the tab strip.
        /// </summary>
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
    }

    public class SuperTabItem : BaseItem
    {
        internal readonly TabPage Page = new TabPage();
        public Control AttachedControl => Page;
        public override string Text { get => base.Text; set { base.Text = value; Page.Text = base.Text; } }
    }

    // Base of the bars: a control that shows its Items in a row at their preferred sizes.
    public class ItemControl : Control
    {
        public ItemControl()
        {
            Items = new SubItemsCollection(() => PerformLayout());
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }
        public SubItemsCollection Items { get; }
        public eDotNetBarStyle Style { get; set; }
        protected virtual int ItemsTop => 0;
        protected virtual int Footer => 0;

        public override Size GetPreferredSize(Size proposed)
        {
            Size s = ItemLayout.Arrange(this, Items, false, ItemsTop);
            int footerWidth = Footer == 0 ? 0 : TextRenderer.MeasureText(Text, Font).Width + 8;
            return new Size(Math.Max(s.Width, footerWidth) + 4, s.Height + Footer);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            ItemLayout.Arrange(this, Items, false, ItemsTop);
            base.OnLayout(e);
        }
    }

    public class Bar : ItemControl, ISupportInitialize
    {
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Dock != DockStyle.Fill) Height = GetPreferredSize(Size.Empty).Height;
        }
    }

    // A group of ribbon buttons with its title (Text) under them.
    public class RibbonBar : ItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        /// <summary>
        /// Only stored: the bar always keeps its full width, while DotNetBar collapses an
        /// overflowing RibbonBar into one drop-down button when this is set.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        protected override int Footer => Font.Height + 6;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var title = new Rectangle(0, Height - Footer, Width, Footer);
            TextRenderer.DrawText(e.Graphics, Text, Font, title, SystemColors.ControlDarkDark, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    // The page of a ribbon tab: its bars stand left to right at their preferred sizes, the first added rightmost
    // (the designer's docking order).
    public class RibbonPanel : PanelEx
    {
        public override Size GetPreferredSize(Size proposed)
        {
            int w = Padding.Horizontal, h = 0;
            foreach (Control c in Controls) { var s = c.GetPreferredSize(Size.Empty); w += s.Width + 2; h = Math.Max(h, s.Height); }
            return new Size(w, h + Padding.Vertical);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int x = Padding.Left;
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Control c = Controls[i];
                var s = c.GetPreferredSize(Size.Empty);
                c.Dock = DockStyle.None;
                c.Bounds = new Rectangle(x, Padding.Top, s.Width, Math.Max(s.Height, ClientSize.Height - Padding.Vertical));
                x += s.Width + 2;
            }
        }
    }

    // Tabs (RibbonTabItem in Items) in a strip with the quick-access items, and under it the panel of the checked
    // tab; its height follows its content.
    public class RibbonControl : Control
    {
        readonly Panel strip = new Panel();
        public RibbonControl()
        {
            Items = new SubItemsCollection(Relayout);
            QuickToolbarItems = new SubItemsCollection(Relayout);
            Controls.Add(strip);
        }
        public SubItemsCollection Items { get; }
        public SubItemsCollection QuickToolbarItems { get; }
        public RibbonLocalization SystemText { get; } = new RibbonLocalization();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// Only stored: the ribbon never moves into the form's caption, while DotNetBar's ribbon
        /// can be drawn there when this is set.
        /// </summary>
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public int TabGroupHeight { get; set; }

        RibbonTabItem Selected
        {
            get
            {
                RibbonTabItem first = null;
                foreach (var i in Items)
                    if (i is RibbonTabItem t && t.Visible) { if (t.Checked) return t; if (first == null) first = t; }
                return first;
            }
        }

        internal void Select(RibbonTabItem tab)
        {
            foreach (var i in Items) if (i is RibbonTabItem t && t != tab && t.Checked) t.Checked = false;
            Relayout();
        }

        void Relayout()
        {
            foreach (var i in Items) if (i is RibbonTabItem t) t.Ribbon = this;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            var all = new SubItemsCollection();
            foreach (var i in QuickToolbarItems) all.Add(i);
            foreach (var i in Items) all.Add(i);
            strip.Bounds = new Rectangle(Point.Empty, ItemLayout.Arrange(strip, all, false));
            var tab = Selected;
            int h = strip.Height;
            foreach (Control c in Controls)
            {
                if (!(c is RibbonPanel p)) continue;
                bool show = tab != null && tab.Panel == p;
                p.Visible = show;
                if (!show) continue;
                p.Dock = DockStyle.None;
                int ph = p.GetPreferredSize(Size.Empty).Height;
                p.Bounds = new Rectangle(0, strip.Height, Math.Max(ClientSize.Width, 1), ph);
                h += ph;
            }
            if (Dock != DockStyle.Fill && Dock != DockStyle.Left && Dock != DockStyle.Right && Height != h) Height = h;
            base.OnLayout(e);
        }
    }

    // Tabbed pages: CreateTab adds a tab whose AttachedControl hosts a screen, Tabs lists the tabs and removes them,
    // SelectedTabIndex selects one (past the last it selects the last).
    public class SuperTabControl : TabControl, ISupportInitialize
    {
        public SuperTabControl()
        {
            Tabs = new SubItemsCollection();
            Tabs.Removing = i =>
            {
                if (!(i is SuperTabItem t))
                    return;
                // Mono's TabControl, losing the page that holds the form's active control, lets the form enter it
                // while it still selects that page, and fails: the active control leaves the page first.
                if (GetContainerControl() is ContainerControl form && form.ActiveControl != null && t.Page.Contains(form.ActiveControl))
                    form.ActiveControl = this;
                TabPages.Remove(t.Page);
            };
        }
        public SubItemsCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        /// <summary>
        /// Only stored, as is ReorderTabsEnabled: tabs show no close buttons and cannot be dragged
        /// into a new order, while DotNetBar's SuperTabControl offers both when these are set.
        /// </summary>
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        /// <summary>
        /// Not applied, and neither is TabFont: every tab uses the control's Font, while DotNetBar
        /// draws the tabs, and the selected one, in these fonts.
        /// </summary>
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }

        public SuperTabItem CreateTab(string tabText)
        {
            var tab = new SuperTabItem { Text = tabText };
            Tabs.Add(tab);
            TabPages.Add(tab.Page);
            return tab;
        }

        public int SelectedTabIndex
        {
            get => SelectedIndex;
            set { if (TabCount > 0) SelectedIndex = Math.Max(0, Math.Min(value, TabCount - 1)); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
