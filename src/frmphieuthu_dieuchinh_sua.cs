/*
 * Edits one existing row of PHIEUTHU_DIEUCHINH, found by the code in txtmaphieu, on behalf of the
 * user whose username is in USER; both are public and must be set before the form loads. On Load
 * the form reads the row's date, the user's profile and the row's current collection type and
 * counter into the two combo boxes, each loader building its SQL for ketNoi.getAll. Opening a
 * combo replaces that narrowed list with the full table and keeps the current choice. The update
 * button checks the text fields, then capnhap writes every editable column in one transaction,
 * logs the change and closes the form.
 */
namespace PellaLio.Admin
{
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Fixed-size dialog; the upper panel shows the signed-in user's read-only profile and the
    /// lower panel holds the editable receipt fields.
    /// </summary>
    public class frmphieuthu_dieuchinh_sua : OfficeForm
    {
        private IContainer components = null;
        private GroupPanel groupPanel1;
        public TextBoxX txtbophan;
        public TextBoxX txtmanv;
        public LabelX labelX13;
        public LabelX labelX12;
        public LabelX labelX14;
        public TextBoxX txthotennv;
        public TextBoxX txtsdtnhanvien;
        public LabelX labelX15;
        public TextBoxX txtngaysinh;
        public LabelX labelX16;
        private GroupPanel groupPanel2;
        private ButtonX buttonX1;
        public LabelX labelX4;
        public ComboBoxEx cmb_loaithu;
        private LabelX labelX3;
        public ComboBoxEx cmb_quay;
        private LabelX labelX2;
        private ButtonX buttonX2;
        private DateTimeInput dtngaylaphieu;
        private LabelX labelX7;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX1;
        public TextBoxX txtthunhanvien;
        public TextBoxX txtlydothu;
        public TextBoxX txtsotien;
        public TextBoxX txtmaphieu;
        /// <summary>
        /// Username looked up in tbl_Users on Load and passed to ghilog; it is read before any
        /// check, so it must be assigned before the form is shown.
        /// </summary>
        public string USER;
        private ConnectionSettings ketNoi;
        /// <summary>
        /// Re-entry flag for txtsotien_TextChanged: true only between the handler writing the
        /// formatted text and the TextChanged that this write raises.
        /// </summary>
        public bool _fSetText;
        /// <summary>
        /// Created anew by each capnhap call and closed in its finally block.
        /// </summary>
        private SqlConnection sqlConnection;
        private SqlCommand cmd;

        public frmphieuthu_dieuchinh_sua()
        {
            this.components = null;
            // Built before InitializeComponent so every handler wired there already has a
            // connection helper.
            this.ketNoi = new ConnectionSettings();
            this._fSetText = false;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combo boxes hook their DropDown event, not SelectedIndexChanged, so the
        /// *_SelectedIndexChanged handlers reload the lists only when a list is opened.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new GroupPanel();
            this.txtbophan = new TextBoxX();
            this.txtmanv = new TextBoxX();
            this.labelX13 = new LabelX();
            this.labelX12 = new LabelX();
            this.labelX14 = new LabelX();
            this.txthotennv = new TextBoxX();
            this.txtsdtnhanvien = new TextBoxX();
            this.labelX15 = new LabelX();
            this.txtngaysinh = new TextBoxX();
            this.labelX16 = new LabelX();
            this.groupPanel2 = new GroupPanel();
            this.buttonX1 = new ButtonX();
            this.txtthunhanvien = new TextBoxX();
            this.labelX4 = new LabelX();
            this.cmb_loaithu = new ComboBoxEx();
            this.labelX3 = new LabelX();
            this.cmb_quay = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.buttonX2 = new ButtonX();
            this.dtngaylaphieu = new DateTimeInput();
            this.labelX7 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.txtlydothu = new TextBoxX();
            this.txtsotien = new TextBoxX();
            this.labelX1 = new LabelX();
            this.txtmaphieu = new TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((ISupportInitialize)this.dtngaylaphieu).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtbophan);
            this.groupPanel1.Controls.Add(this.txtmanv);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.txthotennv);
            this.groupPanel1.Controls.Add(this.txtsdtnhanvien);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.txtngaysinh);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(584, 100);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // txtbophan
            // 
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = eCornerType.Square;
            this.txtbophan.Location = new Point(94, 62);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.ReadOnly = true;
            this.txtbophan.Size = new Size(472, 22);
            this.txtbophan.TabIndex = 9;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = eCornerType.Square;
            this.txtmanv.Location = new Point(94, 6);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new Size(160, 22);
            this.txtmanv.TabIndex = 1;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(8, 6);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(80, 23);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "Mã NV:";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new Point(280, 6);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(80, 23);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = "Họ và tên:";
            // 
            // labelX14
            // 
            this.labelX14.BackColor = Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.Location = new Point(8, 34);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(80, 23);
            this.labelX14.TabIndex = 4;
            this.labelX14.Text = "Ngày sinh:";
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = eCornerType.Square;
            this.txthotennv.Location = new Point(366, 6);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new Size(200, 22);
            this.txthotennv.TabIndex = 3;
            // 
            // txtsdtnhanvien
            // 
            this.txtsdtnhanvien.Border.Class = "TextBoxBorder";
            this.txtsdtnhanvien.Border.CornerType = eCornerType.Square;
            this.txtsdtnhanvien.Location = new Point(366, 34);
            this.txtsdtnhanvien.Name = "txtsdtnhanvien";
            this.txtsdtnhanvien.ReadOnly = true;
            this.txtsdtnhanvien.Size = new Size(200, 22);
            this.txtsdtnhanvien.TabIndex = 7;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX15.Location = new Point(280, 34);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(80, 23);
            this.labelX15.TabIndex = 6;
            this.labelX15.Text = "Điện thoại:";
            // 
            // txtngaysinh
            // 
            this.txtngaysinh.Border.Class = "TextBoxBorder";
            this.txtngaysinh.Border.CornerType = eCornerType.Square;
            this.txtngaysinh.Location = new Point(94, 34);
            this.txtngaysinh.Name = "txtngaysinh";
            this.txtngaysinh.ReadOnly = true;
            this.txtngaysinh.Size = new Size(160, 22);
            this.txtngaysinh.TabIndex = 5;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.Location = new Point(8, 62);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(80, 23);
            this.labelX16.TabIndex = 8;
            this.labelX16.Text = "Bộ phận:";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Controls.Add(this.txtthunhanvien);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.cmb_loaithu);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.cmb_quay);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.Controls.Add(this.dtngaylaphieu);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.txtlydothu);
            this.groupPanel2.Controls.Add(this.txtsotien);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.txtmaphieu);
            this.groupPanel2.DisabledBackColor = Color.Empty;
            this.groupPanel2.Dock = DockStyle.Fill;
            this.groupPanel2.Location = new Point(0, 100);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new Size(584, 236);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(536, 38);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(30, 22);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "+";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // txtthunhanvien
            // 
            this.txtthunhanvien.Border.Class = "TextBoxBorder";
            this.txtthunhanvien.Border.CornerType = eCornerType.Square;
            this.txtthunhanvien.Location = new Point(376, 68);
            this.txtthunhanvien.Name = "txtthunhanvien";
            this.txtthunhanvien.PreventEnterBeep = true;
            this.txtthunhanvien.Size = new Size(190, 22);
            this.txtthunhanvien.TabIndex = 12;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(280, 68);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(90, 23);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "Thu nhân viên:";
            this.labelX4.TextAlignment = StringAlignment.Far;
            // 
            // cmb_loaithu
            // 
            this.cmb_loaithu.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmb_loaithu.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmb_loaithu.DisplayMember = "Text";
            this.cmb_loaithu.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb_loaithu.FormattingEnabled = true;
            this.cmb_loaithu.ItemHeight = 16;
            this.cmb_loaithu.Location = new Point(376, 38);
            this.cmb_loaithu.Name = "cmb_loaithu";
            this.cmb_loaithu.Size = new Size(154, 22);
            this.cmb_loaithu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmb_loaithu.TabIndex = 7;
            this.cmb_loaithu.DropDown += new EventHandler(this.cmb_loaithu_SelectedIndexChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(280, 38);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(90, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "Loại thu:";
            this.labelX3.TextAlignment = StringAlignment.Far;
            // 
            // cmb_quay
            // 
            this.cmb_quay.DisplayMember = "Text";
            this.cmb_quay.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmb_quay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_quay.FormattingEnabled = true;
            this.cmb_quay.ItemHeight = 16;
            this.cmb_quay.Location = new Point(104, 38);
            this.cmb_quay.Name = "cmb_quay";
            this.cmb_quay.Size = new Size(160, 22);
            this.cmb_quay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmb_quay.TabIndex = 5;
            this.cmb_quay.DropDown += new EventHandler(this.cmb_quay_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(8, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(90, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "Quầy thu:";
            this.labelX2.TextAlignment = StringAlignment.Far;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new Point(466, 168);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(100, 30);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 15;
            this.buttonX2.Text = "Cập nhật";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // dtngaylaphieu
            // 
            this.dtngaylaphieu.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtngaylaphieu.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtngaylaphieu.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtngaylaphieu.ButtonDropDown.Visible = true;
            this.dtngaylaphieu.CustomFormat = "dd/MM/yyyy";
            this.dtngaylaphieu.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtngaylaphieu.IsPopupCalendarOpen = false;
            this.dtngaylaphieu.Location = new Point(376, 8);
            this.dtngaylaphieu.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtngaylaphieu.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtngaylaphieu.MonthCalendar.CalendarDimensions = new Size(1, 1);
            this.dtngaylaphieu.MonthCalendar.ClearButtonVisible = true;
            this.dtngaylaphieu.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dtngaylaphieu.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtngaylaphieu.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dtngaylaphieu.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dtngaylaphieu.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dtngaylaphieu.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtngaylaphieu.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtngaylaphieu.MonthCalendar.DisplayMonth = new DateTime(2019, 1, 1, 0, 0, 0, 0);
            this.dtngaylaphieu.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtngaylaphieu.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtngaylaphieu.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtngaylaphieu.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtngaylaphieu.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtngaylaphieu.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtngaylaphieu.MonthCalendar.TodayButtonVisible = true;
            this.dtngaylaphieu.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtngaylaphieu.Name = "dtngaylaphieu";
            this.dtngaylaphieu.Size = new Size(190, 22);
            this.dtngaylaphieu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dtngaylaphieu.TabIndex = 3;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(280, 8);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(90, 23);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "Ngày lập phiếu:";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(8, 98);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(90, 23);
            this.labelX5.TabIndex = 13;
            this.labelX5.Text = "Lý do thu:";
            this.labelX5.TextAlignment = StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(8, 8);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(90, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "Mã phiếu:";
            this.labelX6.TextAlignment = StringAlignment.Far;
            // 
            // txtlydothu
            // 
            this.txtlydothu.Border.Class = "TextBoxBorder";
            this.txtlydothu.Border.CornerType = eCornerType.Square;
            this.txtlydothu.Location = new Point(104, 98);
            this.txtlydothu.Multiline = true;
            this.txtlydothu.Name = "txtlydothu";
            this.txtlydothu.Size = new Size(462, 60);
            this.txtlydothu.TabIndex = 14;
            // 
            // txtsotien
            // 
            this.txtsotien.Border.Class = "TextBoxBorder";
            this.txtsotien.Border.CornerType = eCornerType.Square;
            this.txtsotien.Location = new Point(104, 68);
            this.txtsotien.Name = "txtsotien";
            this.txtsotien.Size = new Size(160, 22);
            this.txtsotien.TabIndex = 10;
            this.txtsotien.TextChanged += new EventHandler(this.txtsotien_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(8, 68);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(90, 23);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "Số tiền:";
            this.labelX1.TextAlignment = StringAlignment.Far;
            // 
            // txtmaphieu
            // 
            this.txtmaphieu.Border.Class = "TextBoxBorder";
            this.txtmaphieu.Border.CornerType = eCornerType.Square;
            this.txtmaphieu.Location = new Point(104, 8);
            this.txtmaphieu.Name = "txtmaphieu";
            this.txtmaphieu.ReadOnly = true;
            this.txtmaphieu.Size = new Size(160, 22);
            this.txtmaphieu.TabIndex = 1;
            // 
            // frmphieuthu_dieuchinh_sua
            // 
            this.ClientSize = new Size(584, 336);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmphieuthu_dieuchinh_sua";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sửa phiếu thu điều chỉnh";
            this.Load += new EventHandler(this.frmphieuthu_dieuchinh_sua_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.dtngaylaphieu).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reloads the full type list each time the drop-down opens. The selected key is read
        /// first, because setting DataSource replaces the items and resets the selection; it is
        /// then restored through ValueMember. If nothing was selected, the binding's default
        /// selection stays.
        /// </summary>
        private void cmb_loaithu_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView chon = this.cmb_loaithu.SelectedItem as DataRowView;
            object maloaithu = (chon == null) ? null : chon["maloaithu"];
            try
            {
                this.cmb_loaithu.DataSource = this.ketNoi.getAll("SELECT * FROM tbl_loaithu where a = 'la' ");
                this.cmb_loaithu.DisplayMember = "tenloaithu";
                this.cmb_loaithu.ValueMember = "maloaithu";
                if (maloaithu != null)
                {
                    this.cmb_loaithu.SelectedValue = maloaithu;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        /// <summary>
        /// Same reload-and-restore pattern as the type combo, for the counter list.
        /// </summary>
        private void cmb_quay_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView chon = this.cmb_quay.SelectedItem as DataRowView;
            object maquay = (chon == null) ? null : chon["maquay"];
            try
            {
                this.cmb_quay.DataSource = this.ketNoi.getAll("SELECT * FROM tbl_quaygiaodich where a = 'la' ");
                this.cmb_quay.DisplayMember = "tenquay";
                this.cmb_quay.ValueMember = "maquay";
                if (maquay != null)
                {
                    this.cmb_quay.SelectedValue = maquay;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        private void loaddata_quay()
        {
            try
            {
                // Joins with the receipt row so the list holds only the counter whose maquay
                // matches the stored quay; quotes in the code are doubled to keep the literal
                // intact. The binding selects that row, which is how the saved counter appears
                // preselected.
                this.cmb_quay.DataSource = this.ketNoi.getAll("SELECT * FROM tbl_quaygiaodich t, PHIEUTHU_DIEUCHINH l where t.maquay like l.quay and a = 'la' and l.ma = '" + this.txtmaphieu.Text.Replace("'", "''") + "'");
                this.cmb_quay.DisplayMember = "tenquay";
                this.cmb_quay.ValueMember = "maquay";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        /// <summary>
        /// Order matters for the date: loaddata_phieuthudieuchinh sets it from the row before
        /// anything else. The three later loaders read only USER or txtmaphieu, so their own order
        /// has no effect.
        /// </summary>
        private void frmphieuthu_dieuchinh_sua_Load(object sender, EventArgs e)
        {
            this.loaddata_phieuthudieuchinh();
            this.loaddata_nhanvien();
            this.loaddata_loai();
            this.loaddata_quay();
        }

        private void loaddata_loai()
        {
            try
            {
                // Narrows the type list to the type stored in nguyennhanthu, so the combo opens
                // showing the saved value without setting SelectedValue.
                string query = "SELECT t.*,l.mota FROM tbl_loaithu t, PHIEUTHU_DIEUCHINH l where t.maloaithu like l.nguyennhanthu and a = 'la' and l.ma = '" + this.txtmaphieu.Text.Replace("'", "''") + "'";
                this.cmb_loaithu.DataSource = this.ketNoi.getAll(query);
                this.cmb_loaithu.DisplayMember = "tenloaithu";
                this.cmb_loaithu.ValueMember = "maloaithu";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        private void loaddata_nhanvien() {
            try
            {
                // With no matching user, Rows[0] throws; the message box shows the error, the
                // profile fields stay empty, and validate later reports the missing employee code.
                DataTable dataTable = this.ketNoi.getAll("select * from tbl_Users where username='" + Convert.ToString(this.USER).Replace("'", "''") + "'");
                txtmanv.Text = Convert.ToString(dataTable.Rows[0]["mauser"]);
                txthotennv.Text = Convert.ToString(dataTable.Rows[0]["hovaten"]);
                txtngaysinh.Text = Convert.ToString(dataTable.Rows[0]["ngaysinh"]);
                txtsdtnhanvien.Text = Convert.ToString(dataTable.Rows[0]["dienthoai"]);
                txtbophan.Text = Convert.ToString(dataTable.Rows[0]["bophan"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        private void loaddata_phieuthudieuchinh()
        {
            try
            {
                DataTable dataTable = this.ketNoi.getAll("select * from PHIEUTHU_DIEUCHINH where ma = '" + this.txtmaphieu.Text.Replace("'", "''") + "'");
                // With no row for the code, the date falls back to today instead of failing.
                if (dataTable.Rows.Count > 0)
                {
                    // The value goes through its string form and is parsed again with the current
                    // culture.
                    this.dtngaylaphieu.Value = Convert.ToDateTime(Convert.ToString(dataTable.Rows[0]["thoigianthu"]));
                }
                else
                {
                    this.dtngaylaphieu.Value = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        private void cleardata() {
            txtlydothu.Text = "";
            txtsotien.Text = "";
            txtthunhanvien.Text = "";
        }

        #region dcphieu
        /// <summary>
        /// Returns "ok" or one "\r\n - " line for each empty field, e.g. empty reason and amount
        /// give two lines. txtmanv is read-only, so its check fails only when loaddata_nhanvien
        /// found no user. Combo choices and the amount's number format are not checked here.
        /// </summary>
        private string validate()
        {
            string str = "";
            if (Operators.CompareString(txtlydothu.Text, "", false) == 0)
            {
                str = str + "\r\n - Nhập lý do thu ";
            }
            if (Operators.CompareString(txtsotien.Text, "", false) == 0)
            {
                str = str + "\r\n - Nhập số tiền thu";
            }
            if (Operators.CompareString(txtmanv.Text, "", false) == 0)
            {
                str = str + "\r\n - Chưa nhập mã nhân viên thu";
            }
            if (Operators.CompareString(txtthunhanvien.Text, "", false) == 0)
            {
                str = str + "\r\n - Nhập tên nhân viên thu";
            }
            if (Strings.Len(str) > 0)
            {
                return str;
            }
            return "ok";
        }

        #endregion

        /// <summary>
        /// Regroups the amount as the user types. Group dots are removed, e.g. "1.2345" becomes
        /// 12345, which is shown with the current culture's group separator. Writing Text raises
        /// this event again, so the flag sends that second call to the else branch, which clears
        /// the flag and puts the caret at the end. "#,#" renders zero as empty, so typing "0"
        /// clears the box. Non-numeric input throws, and the message box shows it.
        /// </summary>
        private void txtsotien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this._fSetText)
                {
                    string value = this.txtsotien.Text;
                    if (string.IsNullOrEmpty(value))
                    {
                        return;
                    }
                    double d = double.Parse(this.txtsotien.Text.Replace(".", ""));
                    this._fSetText = true;
                    this.txtsotien.Text = d.ToString("#,#");
                }
                else
                {
                    this._fSetText = false;
                    this.txtsotien.SelectionStart = this.txtsotien.Text.Length;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
            }
        }

        /// <summary>
        /// Opens the add-type dialog modally, then reuses the drop-down handler to reload the type
        /// list so a new type can be picked, keeping the current selection.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            frmphieuthu_loai_them frmphieuthu_loai_them = new frmphieuthu_loai_them();
            DialogResult dialogResult = frmphieuthu_loai_them.ShowDialog();
            this.cmb_loaithu_SelectedIndexChanged(sender, e);
        }

        private void capnhap()
        {
            sqlConnection = ketNoi.Connect();
            SqlTransaction sqlTransaction = null;
            try
            {
                sqlConnection.Open();
                sqlTransaction = sqlConnection.BeginTransaction();
                // Editor label in the form "hovaten (mauser)", taken from the read-only profile
                // fields.
                string nguoisua = this.txthotennv.Text + " (" + this.txtmanv.Text + ")";
                // Trim removes only leading and trailing dots; inner group separators are left to
                // double.Parse, which accepts them under the current culture.
                double sotien = double.Parse(this.txtsotien.Text.Trim('.'));
                this.cmd = new SqlCommand("update dbo.PHIEUTHU_DIEUCHINH set lydo=@lydo,sotien=@sotien,thunhanvien=@thunhanvien,thoigianthu=@thoigianthu,ngaylap=@ngaylap,quay=@quay,nguyennhanthu=@nguyennhanthu,nguoisua=@nguoisua,ngaysua=@ngaysua where ma=@ma", sqlConnection, sqlTransaction);
                this.cmd.Parameters.AddWithValue("@lydo", this.txtlydothu.Text);
                this.cmd.Parameters.AddWithValue("@sotien", sotien.ToString());
                this.cmd.Parameters.AddWithValue("@thunhanvien", this.txtthunhanvien.Text);
                // Both dates come from the same picker: thoigianthu gets only the date, ngaylap
                // gets date and time, both as MM/dd/yyyy strings.
                this.cmd.Parameters.AddWithValue("@thoigianthu", this.dtngaylaphieu.Value.ToString("MM/dd/yyyy"));
                this.cmd.Parameters.AddWithValue("@ngaylap", this.dtngaylaphieu.Value.ToString("MM/dd/yyyy HH:mm:ss"));
                this.cmd.Parameters.AddWithValue("@quay", Convert.ToString(this.cmb_quay.SelectedValue));
                this.cmd.Parameters.AddWithValue("@nguyennhanthu", Convert.ToString(this.cmb_loaithu.SelectedValue));
                this.cmd.Parameters.AddWithValue("@nguoisua", nguoisua);
                this.cmd.Parameters.AddWithValue("@ngaysua", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));
                this.cmd.Parameters.AddWithValue("@ma", this.txtmaphieu.Text);
                int num = cmd.ExecuteNonQuery();
                // Logging runs only after the commit, so a failed update is never logged.
                sqlTransaction.Commit();
                this.ketNoi.ghilog(USER, "Cập nhập phiếu thu điều chỉnh", "Sửa");
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Thông báo");
                // A failure after Commit, such as in ghilog or Close, leaves a committed
                // transaction, which has no connection left and is not rolled back.
                if (sqlTransaction != null && sqlTransaction.Connection != null)
                    sqlTransaction.Rollback();
            }
            finally
            {
                // The command is disposed only inside this branch, i.e. when the connection was
                // still open.
                if (!(sqlConnection.State == ConnectionState.Closed))
                {
                    sqlConnection.Close();
                    if (this.cmd != null)
                    {
                        this.cmd.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the update only when validate returns exactly "ok"; otherwise it lists the missing
        /// fields and the form stays open.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string value = this.validate();
            if (Operators.CompareString(value, "ok", false) != 0)
            {
                MessageBox.Show("Bạn kiểm tra các thông tin: " + value, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.capnhap();
            }
        }
    }
}
