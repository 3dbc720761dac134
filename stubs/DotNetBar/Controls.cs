// Stand-in for DevComponents DotNetBar (not served by any registry): its controls built on the WinForms controls
// they extend, written from what the program calls and sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        IMessageFilter filter;
        /// <summary>
        /// ColorTable and Style are only stored here; DotNetBar's ButtonX uses them to pick its
        /// colors and look, while this stub draws a plain WinForms button.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Size ImageFixedSize { get; set; }
        public AccessibleRole AccessibilityRole { get => AccessibleRole; set => AccessibleRole = value; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        public bool IsMouseOver => IsHandleCreated && ClientRectangle.Contains(PointToClient(Cursor.Position));
        // Keys in Shortcuts click the button while its form is the active one.
        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (filter == null) Application.AddMessageFilter(filter = new ShortcutFilter(this));
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (filter != null) Application.RemoveMessageFilter(filter);
            filter = null;
            base.OnHandleDestroyed(e);
        }

        internal static Keys ToKeys(eShortcut s) =>
            s == eShortcut.CtrlN ? Keys.Control | Keys.N : s == eShortcut.AltDown ? Keys.Alt | Keys.Down
            : Enum.TryParse(s.ToString(), out Keys k) && s != eShortcut.None ? k : Keys.None;

        class ShortcutFilter : IMessageFilter
        {
            readonly ButtonX button;
            public ShortcutFilter(ButtonX b) { button = b; }
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x100 && m.Msg != 0x104 || button.Shortcuts.Count == 0) return false;
                Form form = button.FindForm();
                if (form == null || Form.ActiveForm != form || !button.Visible || !button.Enabled) return false;
                Keys key = (Keys)(int)m.WParam | Control.ModifierKeys;
                foreach (eShortcut s in button.Shortcuts)
                    if (ToKeys(s) == key) { button.PerformClick(); return true; }
                return false;
            }
        }
    }

    public class LabelX : Label
    {
        StringAlignment h, v = StringAlignment.Center;
        public LabelX() { Align(); }
        /// <summary>
        /// Its settings are never read here, so a label's border and background from it are not
        /// drawn, as they are in DotNetBar.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCornerType CornerType { get; set; }
        public bool WordWrap { get; set; }
        public StringAlignment TextAlignment { get => h; set { h = value; Align(); } }
        public StringAlignment TextLineAlignment { get => v; set { v = value; Align(); } }
        void Align() => TextAlign = (ContentAlignment)((1 << (int)h) << (4 * (int)v));

        // Without WordWrap the text stays on one line, as LabelX draws it.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (WordWrap || Image != null) { base.OnPaint(e); return; }
            var flags = TextFormatFlags.SingleLine | (TextFormatFlags)((int)h + 4 * (int)v) | (UseMnemonic ? 0 : TextFormatFlags.NoPrefix);
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(ClientRectangle, -Padding.Horizontal / 2, -Padding.Vertical / 2),
                Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    public class PanelEx : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    // A panel whose title strip (TitleHeight high, inside the client area as in the designer's layout) shows
    // TitleText; clicking the strip folds the panel to its title and back.
    public class ExpandablePanel : PanelEx
    {
        const int TitleHeight = 26;
        bool expanded = true;
        int fullHeight;
        public ExpandablePanel() { ResizeRedraw = true; }
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public string TitleText { get => Text; set { Text = value; Invalidate(); } }
        /// <summary>
        /// CollapseDirection and ExpandedBounds are only stored: this stub always folds the height
        /// to the title strip, while DotNetBar can fold sideways along CollapseDirection.
        /// </summary>
        public eCollapseDirection CollapseDirection { get; set; }
        public Rectangle ExpandedBounds { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
        /// <summary>
        /// Only stored: here any click in the title strip folds or unfolds the panel, even when
        /// this is false; in DotNetBar only a true value makes a title click do that, and otherwise
        /// its expand button does.
        /// </summary>
        public bool ExpandOnTitleClick { get; set; }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!value) { fullHeight = Height; Height = TitleHeight; }
                else if (fullHeight > 0) Height = fullHeight;
                if (HideControlsWhenCollapsed) foreach (Control c in Controls) c.Visible = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var title = new Rectangle(0, 0, Width, TitleHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, title);
            TextRenderer.DrawText(e.Graphics, (expanded ? "\u25B2 " : "\u25BC ") + Text, Font, title, SystemColors.ControlLightLight,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < TitleHeight) { Expanded = !Expanded; Invalidate(); }
        }
    }

    // Non-client frame (caption and border) of DotNetBar panels: the child controls' coordinates start below it.
    static class NonClient
    {
        [StructLayout(LayoutKind.Sequential)] struct RECT { public int Left, Top, Right, Bottom; }
        [DllImport("user32.dll")] static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll")] static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        static readonly Type xplat = Type.GetType("Mono.Runtime") == null ? null : typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
        const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

        public static void Calc(ref Message m, Padding frame)
        {
            var r = (RECT)Marshal.PtrToStructure(m.LParam, typeof(RECT));
            r.Left += frame.Left; r.Top += frame.Top; r.Right -= frame.Right; r.Bottom -= frame.Bottom;
            if (r.Bottom < r.Top) r.Bottom = r.Top;
            if (r.Right < r.Left) r.Right = r.Left;
            Marshal.StructureToPtr(r, m.LParam, false);
            m.Result = IntPtr.Zero;
        }

        public static void Paint(ref Message m, Control c, Action<Graphics> draw)
        {
            if (xplat != null)
            {
                var args = new object[] { m, c.Handle, false };
                var pe = (PaintEventArgs)xplat.GetMethod("PaintEventStart", Any).Invoke(null, args);
                draw(pe.Graphics);
                xplat.GetMethod("PaintEventEnd", Any).Invoke(null, new object[] { args[0], c.Handle, false, pe });
                return;
            }
            IntPtr dc = GetWindowDC(c.Handle);
            using (var g = Graphics.FromHdc(dc)) draw(g);
            ReleaseDC(c.Handle, dc);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox, ISupportInitialize
    {
        Button custom;
        public TextBoxX()
        {
            ButtonCustom.Changed = () =>
            {
                if (custom == null)
                {
                    custom = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default, TabStop = false };
                    custom.Click += (s, e) => ButtonCustomClick?.Invoke(this, e);
                    Controls.Add(custom);
                }
                custom.Visible = ButtonCustom.Visible;
            };
        }
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
        /// <summary>
        /// Only stored: DotNetBar shows this text greyed in an empty box, and this stub never draws
        /// it.
        /// </summary>
        public string WatermarkText { get; set; }
        public Color DisabledBackColor { get; set; }
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public event EventHandler ButtonCustomClick;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckBoxX : CheckBox
    {
        eCheckBoxStyle style;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public eButtonColor CheckSignColor { get; set; }
        public Size CheckSignSize { get; set; }
        public bool DrawFocusRectangle { get; set; }

        // RadioButton style: clicking checks the box and unchecks the radio-style boxes beside it.
        public eCheckBoxStyle CheckBoxStyle { get => style; set { style = value; AutoCheck = value != eCheckBoxStyle.RadioButton; } }

        // The value of the box: "Y" when checked, "N" when not; setting either checks or unchecks it.
        public object CheckValue
        {
            get => Checked ? "Y" : "N";
            set { if (Equals(value, "Y") || Equals(value, true)) Checked = true; else if (Equals(value, "N") || Equals(value, false)) Checked = false; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (style == eCheckBoxStyle.RadioButton) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && style == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX x && x.style == eCheckBoxStyle.RadioButton) x.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; }
        // Designers set ItemHeight from a hidden constant, which reads 0: that keeps the current height.
        public new int ItemHeight { get => base.ItemHeight; set { if (value > 0) base.ItemHeight = value; } }

        // As in .NET, where a list bound from inside the control's own SelectedIndexChanged raises no second one;
        // Mono raises it again, so a handler that rebinds its own list (frmnhanvien_sua) would never return.
        bool raising;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (raising)
                return;
            raising = true;
            try { base.OnSelectedIndexChanged(e); }
            finally { raising = false; }
        }
    }

    public class DataGridViewX : DataGridView
    {
        /// <summary>
        /// Only stored: DotNetBar's grid highlights the headers of selected columns, and this one
        /// draws them as a plain DataGridView does.
        /// </summary>
        public bool HighlightSelectedColumnHeaders { get; set; }
    }

    // A titled panel: the caption and the border lie outside the client area, as in the designer's layout.
    public class GroupPanel : PanelEx
    {
        int captionHeight = 18;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ColorScheme ColorScheme { get; } = new ColorScheme();
        public int CaptionHeight { get => captionHeight; set { captionHeight = value; Reframe(); } }
        Padding Frame => new Padding(3, string.IsNullOrEmpty(Text) ? 3 : captionHeight, 3, 3);

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Reframe(); }
        void Reframe() { if (IsHandleCreated) RecreateHandle(); }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x83) { NonClient.Calc(ref m, Frame); return; }
            base.WndProc(ref m);
            if (m.Msg == 0x85)
                NonClient.Paint(ref m, this, g =>
                {
                    var frame = Frame;
                    using (var back = new SolidBrush(BackColor)) g.FillRectangle(back, 0, 0, Width, Height);
                    g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
                    TextRenderer.DrawText(g, Text, Font, new Rectangle(4, 0, Width - 8, frame.Top), ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                });
        }
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Only stored: DotNetBar shows a clear button when it is made visible, and this stub adds
        /// none.
        /// </summary>
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }

    // Shows its text and the rating as five stars; a click on a star sets the rating.
    public class RatingStar : Control
    {
        int rating;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color TextColor { get; set; }
        public int Rating { get => rating; set { rating = Math.Max(0, Math.Min(5, value)); Invalidate(); } }

        string Stars => new string('\u2605', rating) + new string('\u2606', 5 - rating);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text + " " + Stars, Font, ClientRectangle, TextColor.IsEmpty ? ForeColor : TextColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int textWidth = TextRenderer.MeasureText(Text + " ", Font).Width, star = TextRenderer.MeasureText("\u2605", Font).Width;
            if (e.X >= textWidth && star > 0) Rating = (e.X - textWidth) / star + 1;
        }
    }

    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        Editors.eHorizontalAlignment align;
        public DataGridViewDoubleInputColumn() { ValueType = typeof(double); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public double Increment { get; set; }
        public string DisplayFormat { get => DefaultCellStyle.Format; set => DefaultCellStyle.Format = value; }
        public Editors.eHorizontalAlignment InputHorizontalAlignment
        {
            get => align;
            set { align = value; DefaultCellStyle.Alignment = (DataGridViewContentAlignment)(16 << (int)value); }
        }
    }

    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewIntegerInputColumn() { ValueType = typeof(int); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Only stored: DotNetBar shows spin buttons in the cell editor, and here the cells edit as
        /// plain text boxes.
        /// </summary>
        public bool ShowUpDown { get; set; }
    }

    public class DataGridViewButtonXColumn : DataGridViewButtonColumn
    {
        /// <summary>
        /// Only stored: DotNetBar draws this image on the cell buttons, and this stub shows text
        /// only.
        /// </summary>
        public Image Image { get; set; }
    }
}
