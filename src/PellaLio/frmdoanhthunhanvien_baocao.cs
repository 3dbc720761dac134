/*
 * Shows revenue report totals from the stored procedure spr_BaoCaoDoanhThu in fifteen read-only
 * text boxes. The search button chooses the query by radio state: one passes the day, month and
 * year of a single date, the other passes a from/to date range. Both queries hand their table to
 * HienThiKetQua, which fills the boxes from the first row. Setting a box's text raises its
 * TextChanged handler, which calls DinhDangTien with that box's own flag to add thousands
 * separators. On load, all three date pickers are set to the time returned through the connection
 * settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Globalization;

namespace PellaLio
{
    public class frmdoanhthunhanvien_baocao : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Built in the constructor and shared by both report queries and the Load handler's time
        /// lookup.
        /// </summary>
        private CauHinhSerVer_version2.ConnectionSettings connect;

        /// <summary>
        /// Fifteen re-entry flags, one per formatted text box, each passed by ref to DinhDangTien;
        /// they must stay distinct, or one box's reformat would consume another box's pending
        /// reset.
        /// </summary>
        public bool _tienmat = false;
        public bool _tienthe = false;
        public bool _notra = false;
        public bool _Billno = false;
        public bool _fvorchur = false;
        public bool _tiepkhach = false;
        public bool DiscountEnabled = false;
        public bool _fdoanhthuthuc = false;
        public bool _fTienGiuXe = false;
        public bool _fabc_tiengiuxe = false;
        public bool _ftienthu = false;
        public bool _TienChi = false;
        public bool _TongTienTonCuoi = false;
        public bool _TongTienMat = false;
        public bool _TongTienThe = false;

        /// <summary>
        /// Controls are created before the connection settings, so Load can rely on both.
        /// </summary>
        public frmdoanhthunhanvien_baocao()
        {
            this.InitializeComponent();
            connect = new CauHinhSerVer_version2.ConnectionSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires btnsearch, the form's Load event and a TextChanged handler
        /// for each of the fifteen result boxes; removing a handler leaves that box unformatted.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnsearch = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboDayto_TH = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cbodayfrom_TH = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cbo_daycurren = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_ShowNameKhoa = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPhongThu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtVorChur = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTongHuyGD_ChiLuy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTongSoKhach_ChiLuy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGiamGia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTongTienMat_ChiLuy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtTienThuAll = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtDoanhThuThucAll = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.TongVorChur_ChiLuy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Tongphongthu_ChiLuy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTongHuyPhong_ChiLuy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txt_PhongChi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtabc_tiengiuxe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGiuXe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayto_TH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbodayfrom_TH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_daycurren)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(9, 9);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(741, 34);
            // 
            // 
            // 
            this.panelEx1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackColorGradientAngle = 90;
            this.panelEx1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderBottomWidth = 1;
            this.panelEx1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderLeftWidth = 1;
            this.panelEx1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderRightWidth = 1;
            this.panelEx1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderTopWidth = 1;
            this.panelEx1.Style.CornerDiameter = 4;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.Image = global::PellaLio.Properties.Resources.logo;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(22, 28);
            this.labelX1.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.Image = global::PellaLio.Properties.Resources.banner;
            this.labelX3.Location = new System.Drawing.Point(320, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(25, 28);
            this.labelX3.TabIndex = 4;
            // 
            // textBoxX2
            // 
            // 
            // 
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(345, 0);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(80, 28);
            this.textBoxX2.TabIndex = 5;
            this.textBoxX2.Visible = false;
            // 
            // btnsearch
            // 
            this.btnsearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsearch.Location = new System.Drawing.Point(428, 0);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(72, 28);
            this.btnsearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnsearch.TabIndex = 7;
            this.btnsearch.Text = "Tìm Kiếm";
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX35);
            this.panelEx2.Controls.Add(this.checkBoxX1);
            this.panelEx2.Controls.Add(this.checkBoxX2);
            this.panelEx2.Controls.Add(this.btnsearch);
            this.panelEx2.Controls.Add(this.cboDayto_TH);
            this.panelEx2.Controls.Add(this.cbodayfrom_TH);
            this.panelEx2.Controls.Add(this.cbo_daycurren);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(9, 43);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(741, 108);
            // 
            // 
            // 
            this.panelEx2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackColorGradientAngle = 90;
            this.panelEx2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderBottomWidth = 1;
            this.panelEx2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderLeftWidth = 1;
            this.panelEx2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderRightWidth = 1;
            this.panelEx2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderTopWidth = 1;
            this.panelEx2.Style.CornerDiameter = 4;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.TabIndex = 1;
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(5, 8);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(97, 21);
            this.labelX35.TabIndex = 5;
            this.labelX35.Text = "Chi Lũy BV";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Location = new System.Drawing.Point(3, 57);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(138, 25);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.checkBoxX1.TabIndex = 18;
            this.checkBoxX1.Text = "Theo Ngày Thu Tiền";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.Location = new System.Drawing.Point(3, 88);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(143, 25);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.checkBoxX2.TabIndex = 19;
            this.checkBoxX2.Text = "Ngày Phát Sinh Đoanh Thu";
            // 
            // cboDayto_TH
            // 
            // 
            // 
            // 
            this.cboDayto_TH.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cboDayto_TH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboDayto_TH.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.cboDayto_TH.ButtonDropDown.Visible = true;
            this.cboDayto_TH.CustomFormat = "dd/MM/yyyy";
            this.cboDayto_TH.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.cboDayto_TH.IsPopupCalendarOpen = false;
            this.cboDayto_TH.Location = new System.Drawing.Point(221, 102);
            // 
            // 
            // 
            this.cboDayto_TH.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cboDayto_TH.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboDayto_TH.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.cboDayto_TH.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.cboDayto_TH.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cboDayto_TH.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cboDayto_TH.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cboDayto_TH.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cboDayto_TH.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cboDayto_TH.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cboDayto_TH.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboDayto_TH.MonthCalendar.DisplayMonth = new System.DateTime(2014, 6, 1, 0, 0, 0, 0);
            this.cboDayto_TH.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cboDayto_TH.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cboDayto_TH.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cboDayto_TH.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cboDayto_TH.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cboDayto_TH.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboDayto_TH.MonthCalendar.TodayButtonVisible = false;
            this.cboDayto_TH.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cboDayto_TH.Name = "cboDayto_TH";
            this.cboDayto_TH.Size = new System.Drawing.Size(177, 22);
            this.cboDayto_TH.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cboDayto_TH.TabIndex = 0;
            // 
            // cbodayfrom_TH
            // 
            // 
            // 
            // 
            this.cbodayfrom_TH.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cbodayfrom_TH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbodayfrom_TH.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.cbodayfrom_TH.ButtonDropDown.Visible = true;
            this.cbodayfrom_TH.CustomFormat = "dd/MM/yyyy";
            this.cbodayfrom_TH.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.cbodayfrom_TH.IsPopupCalendarOpen = false;
            this.cbodayfrom_TH.Location = new System.Drawing.Point(221, 69);
            // 
            // 
            // 
            this.cbodayfrom_TH.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbodayfrom_TH.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbodayfrom_TH.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.cbodayfrom_TH.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.cbodayfrom_TH.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cbodayfrom_TH.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cbodayfrom_TH.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cbodayfrom_TH.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbodayfrom_TH.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cbodayfrom_TH.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cbodayfrom_TH.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbodayfrom_TH.MonthCalendar.DisplayMonth = new System.DateTime(2014, 6, 1, 0, 0, 0, 0);
            this.cbodayfrom_TH.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cbodayfrom_TH.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbodayfrom_TH.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cbodayfrom_TH.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cbodayfrom_TH.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cbodayfrom_TH.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbodayfrom_TH.MonthCalendar.TodayButtonVisible = false;
            this.cbodayfrom_TH.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cbodayfrom_TH.Name = "cbodayfrom_TH";
            this.cbodayfrom_TH.Size = new System.Drawing.Size(177, 22);
            this.cbodayfrom_TH.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbodayfrom_TH.TabIndex = 0;
            // 
            // cbo_daycurren
            // 
            // 
            // 
            // 
            this.cbo_daycurren.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cbo_daycurren.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbo_daycurren.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.cbo_daycurren.ButtonDropDown.Visible = true;
            this.cbo_daycurren.CustomFormat = "dd/MM/yyyy";
            this.cbo_daycurren.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.cbo_daycurren.IsPopupCalendarOpen = false;
            this.cbo_daycurren.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.cbo_daycurren.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbo_daycurren.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbo_daycurren.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            // 
            // 
            // 
            this.cbo_daycurren.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbo_daycurren.MonthCalendar.DisplayMonth = new System.DateTime(2014, 2, 1, 0, 0, 0, 0);
            this.cbo_daycurren.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cbo_daycurren.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbo_daycurren.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbo_daycurren.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cbo_daycurren.Name = "cbo_daycurren";
            this.cbo_daycurren.Size = new System.Drawing.Size(177, 22);
            this.cbo_daycurren.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbo_daycurren.TabIndex = 0;
            // 
            // textBoxX3
            // 
            // 
            // 
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX3.Location = new System.Drawing.Point(3, 3);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.ReadOnly = true;
            this.textBoxX3.Size = new System.Drawing.Size(274, 40);
            this.textBoxX3.TabIndex = 13;
            this.textBoxX3.Text = "0";
            this.textBoxX3.TextChanged += new System.EventHandler(this.textBoxX3_TextChanged);
            // 
            // lbl_ShowNameKhoa
            // 
            this.lbl_ShowNameKhoa.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_ShowNameKhoa.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ShowNameKhoa.Location = new System.Drawing.Point(283, 11);
            this.lbl_ShowNameKhoa.Name = "lbl_ShowNameKhoa";
            this.lbl_ShowNameKhoa.Size = new System.Drawing.Size(148, 74);
            this.lbl_ShowNameKhoa.TabIndex = 7;
            this.lbl_ShowNameKhoa.Text = "...................";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(282, 25);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(149, 31);
            this.labelX13.TabIndex = 5;
            this.labelX13.Text = ": ";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.textBoxX2);
            this.groupBox1.Controls.Add(this.txtPhongThu);
            this.groupBox1.Controls.Add(this.textBoxX3);
            this.groupBox1.Controls.Add(this.txtVorChur);
            this.groupBox1.Controls.Add(this.txtTongHuyGD_ChiLuy);
            this.groupBox1.Controls.Add(this.txtTongSoKhach_ChiLuy);
            this.groupBox1.Controls.Add(this.txtGiamGia);
            this.groupBox1.Controls.Add(this.txtTongTienMat_ChiLuy);
            this.groupBox1.Controls.Add(this.labelX14);
            this.groupBox1.Controls.Add(this.labelX15);
            this.groupBox1.Controls.Add(this.labelX16);
            this.groupBox1.Controls.Add(this.labelX17);
            this.groupBox1.Controls.Add(this.labelX18);
            this.groupBox1.Controls.Add(this.labelX19);
            this.groupBox1.Controls.Add(this.labelX20);
            this.groupBox1.Controls.Add(this.labelX21);
            this.groupBox1.Location = new System.Drawing.Point(333, 222);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 195);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Doanh Thu Nhân Viên";
            // 
            // txtPhongThu
            // 
            // 
            // 
            // 
            this.txtPhongThu.Border.Class = "TextBoxBorder";
            this.txtPhongThu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPhongThu.Location = new System.Drawing.Point(134, 31);
            this.txtPhongThu.Name = "txtPhongThu";
            this.txtPhongThu.ReadOnly = true;
            this.txtPhongThu.Size = new System.Drawing.Size(106, 20);
            this.txtPhongThu.TabIndex = 26;
            this.txtPhongThu.Text = "0";
            this.txtPhongThu.TextChanged += new System.EventHandler(this.txtPhongThu_TextChanged);
            // 
            // txtVorChur
            // 
            // 
            // 
            // 
            this.txtVorChur.Border.Class = "TextBoxBorder";
            this.txtVorChur.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtVorChur.Location = new System.Drawing.Point(134, 57);
            this.txtVorChur.Name = "txtVorChur";
            this.txtVorChur.ReadOnly = true;
            this.txtVorChur.Size = new System.Drawing.Size(106, 20);
            this.txtVorChur.TabIndex = 27;
            this.txtVorChur.Text = "0";
            this.txtVorChur.TextChanged += new System.EventHandler(this.txtVorChur_TextChanged);
            // 
            // txtTongHuyGD_ChiLuy
            // 
            // 
            // 
            // 
            this.txtTongHuyGD_ChiLuy.Border.Class = "TextBoxBorder";
            this.txtTongHuyGD_ChiLuy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTongHuyGD_ChiLuy.Location = new System.Drawing.Point(134, 239);
            this.txtTongHuyGD_ChiLuy.Name = "txtTongHuyGD_ChiLuy";
            this.txtTongHuyGD_ChiLuy.ReadOnly = true;
            this.txtTongHuyGD_ChiLuy.Size = new System.Drawing.Size(106, 20);
            this.txtTongHuyGD_ChiLuy.TabIndex = 28;
            this.txtTongHuyGD_ChiLuy.Text = "0";
            this.txtTongHuyGD_ChiLuy.TextChanged += new System.EventHandler(this.txtTongHuyGD_ChiLuy_TextChanged);
            // 
            // txtTongSoKhach_ChiLuy
            // 
            // 
            // 
            // 
            this.txtTongSoKhach_ChiLuy.Border.Class = "TextBoxBorder";
            this.txtTongSoKhach_ChiLuy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTongSoKhach_ChiLuy.Location = new System.Drawing.Point(134, 173);
            this.txtTongSoKhach_ChiLuy.Name = "txtTongSoKhach_ChiLuy";
            this.txtTongSoKhach_ChiLuy.ReadOnly = true;
            this.txtTongSoKhach_ChiLuy.Size = new System.Drawing.Size(106, 20);
            this.txtTongSoKhach_ChiLuy.TabIndex = 30;
            this.txtTongSoKhach_ChiLuy.Text = "0";
            this.txtTongSoKhach_ChiLuy.TextChanged += new System.EventHandler(this.txtTongSoKhach_ChiLuy_TextChanged);
            // 
            // txtGiamGia
            // 
            // 
            // 
            // 
            this.txtGiamGia.Border.Class = "TextBoxBorder";
            this.txtGiamGia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGiamGia.Location = new System.Drawing.Point(134, 142);
            this.txtGiamGia.Name = "txtGiamGia";
            this.txtGiamGia.ReadOnly = true;
            this.txtGiamGia.Size = new System.Drawing.Size(106, 20);
            this.txtGiamGia.TabIndex = 31;
            this.txtGiamGia.Text = "0";
            this.txtGiamGia.TextChanged += new System.EventHandler(this.txtGiamGia_TextChanged);
            // 
            // txtTongTienMat_ChiLuy
            // 
            // 
            // 
            // 
            this.txtTongTienMat_ChiLuy.Border.Class = "TextBoxBorder";
            this.txtTongTienMat_ChiLuy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTongTienMat_ChiLuy.Location = new System.Drawing.Point(134, 33);
            this.txtTongTienMat_ChiLuy.Name = "txtTongTienMat_ChiLuy";
            this.txtTongTienMat_ChiLuy.ReadOnly = true;
            this.txtTongTienMat_ChiLuy.Size = new System.Drawing.Size(106, 117);
            this.txtTongTienMat_ChiLuy.TabIndex = 15;
            this.txtTongTienMat_ChiLuy.Text = "0";
            this.txtTongTienMat_ChiLuy.TextChanged += new System.EventHandler(this.txtTongTienMat_ChiLuy_TextChanged);
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(9, 28);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(119, 25);
            this.labelX14.TabIndex = 16;
            this.labelX14.Text = "Doanh Thu Thuần";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(7, 55);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(121, 25);
            this.labelX15.TabIndex = 22;
            this.labelX15.Text = "Vor/Chur";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(0, 169);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(128, 25);
            this.labelX16.TabIndex = 19;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(24, 137);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(104, 25);
            this.labelX17.TabIndex = 23;
            this.labelX17.Text = "Giảm Giá";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(23, 3);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(105, 25);
            this.labelX18.TabIndex = 24;
            this.labelX18.Text = "Tổng Tiền Mặt";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(178, 3);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(27, 25);
            this.labelX19.TabIndex = 15;
            this.labelX19.Text = "0(Đ)";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(177, 48);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(27, 25);
            this.labelX20.TabIndex = 22;
            this.labelX20.Text = "0(Đ)";
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(0, 232);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(128, 25);
            this.labelX21.TabIndex = 21;
            this.labelX21.Text = "Tổng Huỷ GD";
            // 
            // txtTienThuAll
            // 
            // 
            // 
            // 
            this.txtTienThuAll.Border.Class = "TextBoxBorder";
            this.txtTienThuAll.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTienThuAll.Location = new System.Drawing.Point(161, 224);
            this.txtTienThuAll.Name = "txtTienThuAll";
            this.txtTienThuAll.ReadOnly = true;
            this.txtTienThuAll.Size = new System.Drawing.Size(106, 20);
            this.txtTienThuAll.TabIndex = 21;
            this.txtTienThuAll.Text = "0";
            this.txtTienThuAll.TextChanged += new System.EventHandler(this.txtTienThuAll_TextChanged);
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(24, 167);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(125, 25);
            this.labelX22.TabIndex = 17;
            this.labelX22.Text = "Doanh Thu Thực:";
            // 
            // txtDoanhThuThucAll
            // 
            // 
            // 
            // 
            this.txtDoanhThuThucAll.Border.Class = "TextBoxBorder";
            this.txtDoanhThuThucAll.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDoanhThuThucAll.Location = new System.Drawing.Point(161, 169);
            this.txtDoanhThuThucAll.Name = "txtDoanhThuThucAll";
            this.txtDoanhThuThucAll.ReadOnly = true;
            this.txtDoanhThuThucAll.Size = new System.Drawing.Size(106, 20);
            this.txtDoanhThuThucAll.TabIndex = 20;
            this.txtDoanhThuThucAll.Text = "0";
            this.txtDoanhThuThucAll.TextChanged += new System.EventHandler(this.txtDoanhThuThucAll_TextChanged);
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(55, 222);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(79, 25);
            this.labelX23.TabIndex = 18;
            this.labelX23.Text = "Tiền Thu:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.labelX23);
            this.groupBox2.Controls.Add(this.labelX24);
            this.groupBox2.Controls.Add(this.labelX25);
            this.groupBox2.Controls.Add(this.TongVorChur_ChiLuy);
            this.groupBox2.Controls.Add(this.Tongphongthu_ChiLuy);
            this.groupBox2.Controls.Add(this.txtTongHuyPhong_ChiLuy);
            this.groupBox2.Location = new System.Drawing.Point(333, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 75);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Phòng Bán:";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(7, 28);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(80, 25);
            this.labelX24.TabIndex = 32;
            this.labelX24.Text = "Vor/Chur";
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(6, 3);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(81, 25);
            this.labelX25.TabIndex = 33;
            this.labelX25.Text = "Phòng Thu";
            // 
            // TongVorChur_ChiLuy
            // 
            // 
            // 
            // 
            this.TongVorChur_ChiLuy.Border.Class = "TextBoxBorder";
            this.TongVorChur_ChiLuy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TongVorChur_ChiLuy.Location = new System.Drawing.Point(133, 55);
            this.TongVorChur_ChiLuy.Name = "TongVorChur_ChiLuy";
            this.TongVorChur_ChiLuy.ReadOnly = true;
            this.TongVorChur_ChiLuy.Size = new System.Drawing.Size(107, 20);
            this.TongVorChur_ChiLuy.TabIndex = 34;
            this.TongVorChur_ChiLuy.Text = "0";
            this.TongVorChur_ChiLuy.TextChanged += new System.EventHandler(this.TongVorChur_ChiLuy_TextChanged);
            // 
            // Tongphongthu_ChiLuy
            // 
            // 
            // 
            // 
            this.Tongphongthu_ChiLuy.Border.Class = "TextBoxBorder";
            this.Tongphongthu_ChiLuy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Tongphongthu_ChiLuy.Location = new System.Drawing.Point(133, 3);
            this.Tongphongthu_ChiLuy.Name = "Tongphongthu_ChiLuy";
            this.Tongphongthu_ChiLuy.ReadOnly = true;
            this.Tongphongthu_ChiLuy.Size = new System.Drawing.Size(107, 20);
            this.Tongphongthu_ChiLuy.TabIndex = 35;
            this.Tongphongthu_ChiLuy.Text = "0";
            this.Tongphongthu_ChiLuy.TextChanged += new System.EventHandler(this.Tongphongthu_ChiLuy_TextChanged);
            // 
            // txtTongHuyPhong_ChiLuy
            // 
            // 
            // 
            // 
            this.txtTongHuyPhong_ChiLuy.Border.Class = "TextBoxBorder";
            this.txtTongHuyPhong_ChiLuy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTongHuyPhong_ChiLuy.Location = new System.Drawing.Point(133, 29);
            this.txtTongHuyPhong_ChiLuy.Name = "txtTongHuyPhong_ChiLuy";
            this.txtTongHuyPhong_ChiLuy.ReadOnly = true;
            this.txtTongHuyPhong_ChiLuy.Size = new System.Drawing.Size(107, 20);
            this.txtTongHuyPhong_ChiLuy.TabIndex = 36;
            this.txtTongHuyPhong_ChiLuy.Text = "0";
            this.txtTongHuyPhong_ChiLuy.TextChanged += new System.EventHandler(this.txtTongHuyPhong_ChiLuy_TextChanged);
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(0, 52);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(87, 25);
            this.labelX26.TabIndex = 37;
            this.labelX26.Text = "Tổng Huỷ Phòng";
            // 
            // panel3
            // 
            this.panel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.panelEx2);
            this.panel3.Controls.Add(this.labelX34);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(9, 151);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(741, 580);
            // 
            // 
            // 
            this.panel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel3.Style.BackColorGradientAngle = 90;
            this.panel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel3.Style.BorderBottomWidth = 1;
            this.panel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel3.Style.BorderLeftWidth = 1;
            this.panel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel3.Style.BorderRightWidth = 1;
            this.panel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel3.Style.BorderTopWidth = 1;
            this.panel3.Style.CornerDiameter = 4;
            this.panel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel3.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(9, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 472);
            // 
            // 
            // 
            this.panel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderLeftWidth = 1;
            this.panel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderRightWidth = 1;
            this.panel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel1.Style.BorderTopWidth = 1;
            this.panel1.Style.CornerDiameter = 4;
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.panel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel1.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.labelX26);
            this.groupBox4.Controls.Add(this.txtDoanhThuThucAll);
            this.groupBox4.Location = new System.Drawing.Point(3, -5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(323, 35);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Bộ Phòng:";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.labelX33);
            this.groupBox6.Controls.Add(this.txt_PhongChi);
            this.groupBox6.Location = new System.Drawing.Point(3, 28);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(323, 43);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Bộ Phòng:";
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(2, 3);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(93, 25);
            this.labelX33.TabIndex = 24;
            this.labelX33.Text = "TỔNG TIỀN CHI";
            // 
            // txt_PhongChi
            // 
            // 
            // 
            // 
            this.txt_PhongChi.Border.Class = "TextBoxBorder";
            this.txt_PhongChi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_PhongChi.Location = new System.Drawing.Point(161, 8);
            this.txt_PhongChi.Name = "txt_PhongChi";
            this.txt_PhongChi.ReadOnly = true;
            this.txt_PhongChi.Size = new System.Drawing.Size(106, 20);
            this.txt_PhongChi.TabIndex = 23;
            this.txt_PhongChi.Text = "0";
            this.txt_PhongChi.TextChanged += new System.EventHandler(this.txt_PhongChi_TextChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.txtabc_tiengiuxe);
            this.groupBox5.Controls.Add(this.txtGiuXe);
            this.groupBox5.Controls.Add(this.labelX22);
            this.groupBox5.Controls.Add(this.txtTienThuAll);
            this.groupBox5.Controls.Add(this.lbl_ShowNameKhoa);
            this.groupBox5.Controls.Add(this.labelX13);
            this.groupBox5.Location = new System.Drawing.Point(3, 415);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(323, 49);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Bộ Phòng:";
            // 
            // txtabc_tiengiuxe
            // 
            // 
            // 
            // 
            this.txtabc_tiengiuxe.Border.Class = "TextBoxBorder";
            this.txtabc_tiengiuxe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtabc_tiengiuxe.Location = new System.Drawing.Point(95, 15);
            this.txtabc_tiengiuxe.Name = "txtabc_tiengiuxe";
            this.txtabc_tiengiuxe.ReadOnly = true;
            this.txtabc_tiengiuxe.Size = new System.Drawing.Size(100, 20);
            this.txtabc_tiengiuxe.TabIndex = 22;
            this.txtabc_tiengiuxe.Text = "0";
            this.txtabc_tiengiuxe.TextChanged += new System.EventHandler(this.txtabc_tiengiuxe_TextChanged);
            // 
            // txtGiuXe
            // 
            // 
            // 
            // 
            this.txtGiuXe.Border.Class = "TextBoxBorder";
            this.txtGiuXe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGiuXe.Location = new System.Drawing.Point(201, 15);
            this.txtGiuXe.Name = "txtGiuXe";
            this.txtGiuXe.ReadOnly = true;
            this.txtGiuXe.Size = new System.Drawing.Size(106, 20);
            this.txtGiuXe.TabIndex = 21;
            this.txtGiuXe.Text = "0";
            this.txtGiuXe.TextChanged += new System.EventHandler(this.txtGiuXe_TextChanged);
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(2, 384);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(190, 25);
            this.labelX34.TabIndex = 27;
            this.labelX34.Text = "Phòng Thu";
            // 
            // frmdoanhthunhanvien_baocao
            // 
            this.ClientSize = new System.Drawing.Size(759, 740);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmdoanhthunhanvien_baocao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Doanh Thu Nhân Viên";
            this.Load += new System.EventHandler(this.frmdoanhthunhanvien_baocao_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDayto_TH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbodayfrom_TH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_daycurren)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel panelEx1;
        private LabelX labelX1;
        private LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private ButtonX btnsearch;
        private DevComponents.DotNetBar.Controls.GroupPanel panelEx2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cbo_daycurren;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private LabelX lbl_ShowNameKhoa;
        private LabelX labelX13;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPhongThu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVorChur;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTongHuyGD_ChiLuy;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTongSoKhach_ChiLuy;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGiamGia;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTongTienMat_ChiLuy;
        private LabelX labelX14;
        private LabelX labelX15;
        private LabelX labelX16;
        private LabelX labelX17;
        private LabelX labelX18;
        private LabelX labelX19;
        private LabelX labelX20;
        private LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTienThuAll;
        private LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDoanhThuThucAll;
        private LabelX labelX23;
        private System.Windows.Forms.GroupBox groupBox2;
        private LabelX labelX24;
        private LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX TongVorChur_ChiLuy;
        private DevComponents.DotNetBar.Controls.TextBoxX Tongphongthu_ChiLuy;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTongHuyPhong_ChiLuy;
        private LabelX labelX26;
        private DevComponents.DotNetBar.Controls.GroupPanel panel3;
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox6;
        private LabelX labelX33;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_PhongChi;
        private System.Windows.Forms.GroupBox groupBox5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtabc_tiengiuxe;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGiuXe;
        private LabelX labelX34;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cboDayto_TH;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput cbodayfrom_TH;
        private LabelX labelX35;

        /// <summary>
        /// Set once on Load and copied into all three date pickers.
        /// </summary>
        private DateTime serverDateTime;

        private void TongThu()
        {
            string sql = "spr_BaoCaoDoanhThu";
            // Sends the three parts as separate quoted values, e.g. 5 June 2014 gives
            // spr_BaoCaoDoanhThu '5','6','2014'.
            sql = string.Concat(new object[] { sql, " '", cbo_daycurren.Value.Day, "','", cbo_daycurren.Value.Month, "','", cbo_daycurren.Value.Year, "'" });
            var data = DataAccess.DataProvider.RunDataTable(connect, sql);
            HienThiKetQua(data);
        }

        /// <summary>
        /// Queries the report for the range cbodayfrom_TH to cboDayto_TH. Each DateTime is turned
        /// into ISO 8601 text with the invariant culture, so its format does not depend on the machine.
        /// </summary>
        private void ShowDoanhThu()
        {
            string sql = "spr_BaoCaoDoanhThu";
            // The pickers keep whatever time of day they hold, so a range set on Load might look
            // like '2014-06-01T08:30:00','2014-06-01T08:30:00' rather than whole days.
            sql = string.Concat(new object[] { sql, " '", cbodayfrom_TH.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), "','", cboDayto_TH.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), "'" });
            var data = DataAccess.DataProvider.RunDataTable(connect, sql);
            HienThiKetQua(data);
        }

        /// <summary>
        /// Reads only row 0 by column position, so the procedure's column order must match these
        /// fifteen assignments; any further rows are ignored.
        /// </summary>
        private void HienThiKetQua(System.Data.DataTable data)
        {
            if (data.Rows.Count > 0)
            {
                // A DBNull cell becomes an empty string, which DinhDangTien leaves as it is.
                txtTongTienMat_ChiLuy.Text = Convert.ToString(data.Rows[0][0]);
                txtGiamGia.Text = Convert.ToString(data.Rows[0][1]);
                txtTongHuyGD_ChiLuy.Text = Convert.ToString(data.Rows[0][2]);
                txtTongSoKhach_ChiLuy.Text = Convert.ToString(data.Rows[0][3]);
                txtVorChur.Text = Convert.ToString(data.Rows[0][4]);
                textBoxX3.Text = Convert.ToString(data.Rows[0][5]);
                txtPhongThu.Text = Convert.ToString(data.Rows[0][6]);
                txtGiuXe.Text = Convert.ToString(data.Rows[0][7]);
                txtTienThuAll.Text = Convert.ToString(data.Rows[0][8]);
                txtabc_tiengiuxe.Text = Convert.ToString(data.Rows[0][9]);
                txt_PhongChi.Text = Convert.ToString(data.Rows[0][10]);
                txtDoanhThuThucAll.Text = Convert.ToString(data.Rows[0][11]);
                txtTongHuyPhong_ChiLuy.Text = Convert.ToString(data.Rows[0][12]);
                TongVorChur_ChiLuy.Text = Convert.ToString(data.Rows[0][13]);
                Tongphongthu_ChiLuy.Text = Convert.ToString(data.Rows[0][14]);
            }
            else
            {
                // With no rows, every box is reset to "0" so values from an earlier search do not
                // remain.
                txtTongTienMat_ChiLuy.Text = "0";
                txtGiamGia.Text = "0";
                txtTongHuyGD_ChiLuy.Text = "0";
                txtTongSoKhach_ChiLuy.Text = "0";
                txtVorChur.Text = "0";
                textBoxX3.Text = "0";
                txtPhongThu.Text = "0";
                txtGiuXe.Text = "0";
                txtTienThuAll.Text = "0";
                txtabc_tiengiuxe.Text = "0";
                txt_PhongChi.Text = "0";
                txtDoanhThuThucAll.Text = "0";
                txtTongHuyPhong_ChiLuy.Text = "0";
                TongVorChur_ChiLuy.Text = "0";
                Tongphongthu_ChiLuy.Text = "0";
            }
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            // checkBoxX2 is tested first, so it wins if both are checked; with neither checked,
            // which is how the designer leaves them, the button does nothing.
            if (checkBoxX2.Checked == true)
            {
                TongThu();
            }
            else if (checkBoxX1.Checked == true)
            {
                ShowDoanhThu();
            }
        }

        /// <summary>
        /// Every picker starts at the same instant, so a range search before any change covers a
        /// zero-length span.
        /// </summary>
        private void frmdoanhthunhanvien_baocao_Load(object sender, EventArgs e)
        {
            serverDateTime = connect.GetSystemDataTime();
            cbo_daycurren.Value = serverDateTime;
            cbodayfrom_TH.Value = serverDateTime;
            cboDayto_TH.Value = serverDateTime;
        }

        /// <summary>
        /// Reformats a box's number with group separators, guarded by a per-box flag because
        /// assigning Text inside a TextChanged handler raises TextChanged again.
        /// </summary>
        private void DinhDangTien(DevComponents.DotNetBar.Controls.TextBoxX textBox, ref bool dangDinhDang)
        {
            try
            {
                // First pass: the flag is false, so the text is parsed and rewritten, and the flag
                // is set before the write so that the nested event takes the else branch.
                if (dangDinhDang == false)
                {
                    string text = textBox.Text;
                    if (string.IsNullOrEmpty(text)) return;
                    // Trim strips only leading and trailing commas; parsing uses the current
                    // culture, and text it cannot read lands in the catch below.
                    double value = Convert.ToDouble(textBox.Text.Trim(','));
                    dangDinhDang = true;
                    // With a comma as group separator, 1234567 becomes "1,234,567"; because every
                    // digit is optional in this format, 0 becomes an empty string.
                    textBox.Text = value.ToString("###,###,###");
                }
                else
                {
                    // Nested pass from the write above: clears the flag for the next real change
                    // and puts the caret after the last character.
                    dangDinhDang = false;
                    textBox.Select(textBox.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                // A parse failure is reported to the user and the box keeps its unformatted text.
                MessageBox.Show(ex.Message, "Thông Báo");
            }
        }

        /// <summary>
        /// Each handler below pairs one box with one flag; the pairing, not the flag's name, is
        /// what matters.
        /// </summary>
        private void txtTongTienMat_ChiLuy_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtTongTienMat_ChiLuy, ref _tienmat);
        }

        private void txtGiamGia_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtGiamGia, ref _tienthe);
        }

        private void txtTongHuyGD_ChiLuy_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtTongHuyGD_ChiLuy, ref _notra);
        }

        private void txtTongSoKhach_ChiLuy_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtTongSoKhach_ChiLuy, ref _Billno);
        }

        private void txtVorChur_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtVorChur, ref _fvorchur);
        }

        private void textBoxX3_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(textBoxX3, ref _tiepkhach);
        }

        private void txtPhongThu_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtPhongThu, ref DiscountEnabled);
        }

        private void txtTienThuAll_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtTienThuAll, ref _fdoanhthuthuc);
        }

        private void txtGiuXe_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtGiuXe, ref _fTienGiuXe);
        }

        private void txtabc_tiengiuxe_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtabc_tiengiuxe, ref _fabc_tiengiuxe);
        }

        private void txtDoanhThuThucAll_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtDoanhThuThucAll, ref _ftienthu);
        }

        private void txt_PhongChi_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txt_PhongChi, ref _TienChi);
        }

        private void Tongphongthu_ChiLuy_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(Tongphongthu_ChiLuy, ref _TongTienTonCuoi);
        }

        private void txtTongHuyPhong_ChiLuy_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(txtTongHuyPhong_ChiLuy, ref _TongTienMat);
        }

        private void TongVorChur_ChiLuy_TextChanged(object sender, EventArgs e)
        {
            DinhDangTien(TongVorChur_ChiLuy, ref _TongTienThe);
        }
    }
}
