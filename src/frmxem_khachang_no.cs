/*
 * Builds filtered reports from PHIEU_BAN_HANG joined to KHACHHANG and THANH_VIEN, and shows them
 * in a Crystal Reports viewer. On load, the form fills four lookup combo boxes through
 * ConnectionSettings.getData. Two selection handlers keep the booking lists in step with the
 * chosen KHACHHANG or THANH_VIEN value. The search button combines a scope checkbox (a THANH_VIEN
 * member, a member plus a booking, a MA_KH code, or a booking) with a period checkbox (one day, a
 * month, a year, a date range or all time), and runs every report method whose pair of boxes is
 * checked. Each report method splices control values into SQL text through SqlText and SqlDate.
 * The MA_KH code for the customer reports can be typed, or filled in by the frmtimkhachang_booking
 * lookup dialog, which calls back into GetValue.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio.Admin
{
    /// <summary>
    /// Form for the debt report. Each report method builds one query from the filter controls,
    /// binds the result to a new CrystalReport_lichsukh_no and shows it in CRposstimekeeping. A
    /// later report in the same click replaces the one shown before it.
    /// </summary>
    public class frmxem_khachang_no : OfficeForm
    {
        /// <summary>
        /// Bound to KHACHHANG, with MA_KH as the value. No report reads it directly; a change of
        /// its selection reloads cmbdiachibk through cmbma_SelectedIndexChanged.
        /// </summary>
        private ComboBoxEx cmbma;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        /// <summary>
        /// Holds MaBK values from PHIEU_YEU_CAU_XUAT for the KHACHHANG chosen in cmbma. The
        /// ReportByBooking methods match its SelectedValue against PHIEU_BAN_HANG.MaBK. Its
        /// DataSource is set to null when the chosen KHACHHANG has no such rows.
        /// </summary>
        private ComboBoxEx cmbdiachibk;
        /// <summary>
        /// Its Click runs btncvdiachibk_Click, which is where every report method is started.
        /// </summary>
        private ButtonX btncvdiachibk;
        /// <summary>
        /// Not data-bound. Its Text is the MA_KH that the ReportByCustomer methods filter on.
        /// Clicking it opens the lookup dialog, whose callback GetValue writes that Text.
        /// </summary>
        private ComboBoxEx cmbnhanvien;
        /// <summary>
        /// Period box for the range from dateTimeInput3 to dateTimeInput2. It is styled as a radio
        /// button.
        /// </summary>
        private CheckBoxX checkBoxX8;
        /// <summary>
        /// Only its Year is read, by the three year reports.
        /// </summary>
        private DateTimeInput dateTimeInput1;
        /// <summary>
        /// End of the date range. That day counts in full, because the queries compare against the
        /// midnight that follows it.
        /// </summary>
        private DateTimeInput dateTimeInput2;
        /// <summary>
        /// Start of the date range. Only its date part is sent, so the range begins at midnight of
        /// that day.
        /// </summary>
        private DateTimeInput dateTimeInput3;
        /// <summary>
        /// The day reports compare its Day, Month and Year with NgayBan.
        /// </summary>
        private DateTimeInput dateTimeInput4;
        /// <summary>
        /// Holds MaBK values from PHIEU_BAN_HANG, reloaded whenever the cmbloaivv selection
        /// changes. The ReportByStaffBooking methods filter on its SelectedValue.
        /// </summary>
        private ComboBoxEx cmbDonggoi;
        private GroupPanel groupPanel1;
        /// <summary>
        /// The month reports read only its Month and Year.
        /// </summary>
        private DateTimeInput dateTimeInput5;
        /// <summary>
        /// Period box for the year taken from dateTimeInput1.
        /// </summary>
        private CheckBoxX checkBoxX2;
        /// <summary>
        /// Bound to THANH_VIEN, with Ma_TV as the value. The ReportByStaff methods keep KHACHHANG
        /// rows whose MA_NVKD equals this value. LoadSalesBookings also uses it as its
        /// PHIEU_BAN_HANG.Ma_KH filter.
        /// </summary>
        private ComboBoxEx cmbloaivv;
        /// <summary>
        /// Period box for the month taken from dateTimeInput5.
        /// </summary>
        private CheckBoxX checkBoxX3;
        /// <summary>
        /// Period box for all time. The reports it selects are the only ones whose query has ORDER
        /// BY KHACHHANG.MA_KH.
        /// </summary>
        private CheckBoxX checkBoxX4;
        /// <summary>
        /// Period box for the single day in dateTimeInput4.
        /// </summary>
        private CheckBoxX checkBoxX5;
        /// <summary>
        /// Scope box for the booking in cmbdiachibk. It runs the ReportByBooking methods, which
        /// apply no THANH_VIEN or KHACHHANG filter.
        /// </summary>
        private CheckBoxX checkBoxX6;
        /// <summary>
        /// Scope box for the MA_KH in cmbnhanvien.Text. It runs the ReportByCustomer methods.
        /// </summary>
        private CheckBoxX checkBoxX7;
        /// <summary>
        /// Has an effect only together with cbkhachhang. It adds a second, booking-limited staff
        /// report that runs after the plain one.
        /// </summary>
        private CheckBoxX checkBoxX1;
        /// <summary>
        /// Scope box for the THANH_VIEN member chosen in cmbloaivv. It runs the ReportByStaff
        /// methods.
        /// </summary>
        private CheckBoxX cbkhachhang;
        private GroupPanel groupPanel2;
        /// <summary>
        /// Each report method sets its ReportSource to a new report object.
        /// </summary>
        private CrystalReportViewer CRposstimekeeping;

        public string TAIKHOAN;

        private IContainer components = null;

        /// <summary>
        /// Every query in the form goes through its getData, which returns the result as a
        /// DataTable. The form keeps one instance for its whole lifetime.
        /// </summary>
        private ConnectionSettings ketNoi = new ConnectionSettings();

        /// <summary>
        /// Only builds the controls. The lists are filled later, in the Load handler, so the
        /// database is not queried until the form loads.
        /// </summary>
        public frmxem_khachang_no()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose; base.Dispose then tears
            // down the form and its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls and wires the handlers: cmbma and cmbloaivv selection
        /// changes, clicks on cmbnhanvien and btncvdiachibk, and the form's Load. The filter
        /// controls sit in groupPanel1 and the report viewer fills groupPanel2. The
        /// BeginInit/EndInit calls on the date inputs and the SuspendLayout/ResumeLayout calls
        /// bracket the property setting, so each control applies its settings together at the end.
        /// </summary>
        private void InitializeComponent()
        {
            cmbma = new ComboBoxEx();
            labelX1 = new LabelX();
            labelX2 = new LabelX();
            labelX3 = new LabelX();
            cmbdiachibk = new ComboBoxEx();
            btncvdiachibk = new ButtonX();
            cmbnhanvien = new ComboBoxEx();
            checkBoxX8 = new CheckBoxX();
            dateTimeInput1 = new DateTimeInput();
            dateTimeInput2 = new DateTimeInput();
            dateTimeInput3 = new DateTimeInput();
            dateTimeInput4 = new DateTimeInput();
            cmbDonggoi = new ComboBoxEx();
            groupPanel1 = new GroupPanel();
            dateTimeInput5 = new DateTimeInput();
            checkBoxX2 = new CheckBoxX();
            cmbloaivv = new ComboBoxEx();
            checkBoxX3 = new CheckBoxX();
            checkBoxX4 = new CheckBoxX();
            checkBoxX5 = new CheckBoxX();
            checkBoxX6 = new CheckBoxX();
            checkBoxX7 = new CheckBoxX();
            checkBoxX1 = new CheckBoxX();
            cbkhachhang = new CheckBoxX();
            groupPanel2 = new GroupPanel();
            CRposstimekeeping = new CrystalReportViewer();
            ((ISupportInitialize)dateTimeInput1).BeginInit();
            ((ISupportInitialize)dateTimeInput2).BeginInit();
            ((ISupportInitialize)dateTimeInput3).BeginInit();
            ((ISupportInitialize)dateTimeInput4).BeginInit();
            groupPanel1.SuspendLayout();
            ((ISupportInitialize)dateTimeInput5).BeginInit();
            groupPanel2.SuspendLayout();
            SuspendLayout();
            cmbma.DisplayMember = "Text";
            cmbma.DrawMode = DrawMode.OwnerDrawFixed;
            cmbma.FormattingEnabled = true;
            cmbma.ItemHeight = 15;
            cmbma.Location = new Point(81, 40);
            cmbma.Name = "cmbma";
            cmbma.Size = new Size(165, 21);
            cmbma.Style = eDotNetBarStyle.StyleManagerControlled;
            cmbma.TabIndex = 10;
            cmbma.SelectedIndexChanged += cmbma_SelectedIndexChanged;
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(9, 40);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(61, 15);
            labelX1.TabIndex = 11;
            labelX1.Text = "Mã khách : ";
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(9, 126);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(41, 15);
            labelX2.TabIndex = 13;
            labelX2.Text = "Từ ngày";
            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(9, 153);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(57, 15);
            labelX3.TabIndex = 14;
            labelX3.Text = "Đến ngày";
            cmbdiachibk.DisplayMember = "Text";
            cmbdiachibk.DrawMode = DrawMode.OwnerDrawFixed;
            cmbdiachibk.FormattingEnabled = true;
            cmbdiachibk.ItemHeight = 15;
            cmbdiachibk.Location = new Point(81, 67);
            cmbdiachibk.Name = "cmbdiachibk";
            cmbdiachibk.Size = new Size(165, 21);
            cmbdiachibk.Style = eDotNetBarStyle.StyleManagerControlled;
            cmbdiachibk.TabIndex = 10;
            btncvdiachibk.AccessibleRole = AccessibleRole.Outline;
            btncvdiachibk.ColorTable = eButtonColor.BlueWithBackground;
            btncvdiachibk.Location = new Point(9, 96);
            btncvdiachibk.Name = "btncvdiachibk";
            btncvdiachibk.Size = new Size(87, 24);
            btncvdiachibk.Style = eDotNetBarStyle.Office2007;
            btncvdiachibk.TabIndex = 15;
            btncvdiachibk.Text = "Tìm kiếm";
            btncvdiachibk.Click += btncvdiachibk_Click;
            cmbnhanvien.DisplayMember = "Text";
            cmbnhanvien.DrawMode = DrawMode.OwnerDrawFixed;
            cmbnhanvien.FormattingEnabled = true;
            cmbnhanvien.ItemHeight = 15;
            cmbnhanvien.Location = new Point(81, 13);
            cmbnhanvien.Name = "cmbnhanvien";
            cmbnhanvien.Size = new Size(165, 21);
            cmbnhanvien.Style = eDotNetBarStyle.StyleManagerControlled;
            cmbnhanvien.TabIndex = 10;
            cmbnhanvien.Click += cmbnhanvien_Click;
            checkBoxX8.BackColor = Color.Transparent;
            checkBoxX8.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX8.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            checkBoxX8.Location = new Point(9, 213);
            checkBoxX8.Name = "checkBoxX8";
            checkBoxX8.Size = new Size(99, 21);
            checkBoxX8.Style = eDotNetBarStyle.Office2007;
            checkBoxX8.TabIndex = 4;
            checkBoxX8.Text = "Cũ -> Mới";
            dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            dateTimeInput1.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput1.ButtonDropDown.Shortcut = eShortcut.F4;
            dateTimeInput1.ButtonDropDown.Visible = true;
            dateTimeInput1.CustomFormat = "dd/MM/yyyy";
            dateTimeInput1.Format = eDateTimePickerFormat.Custom;
            dateTimeInput1.IsPopupCalendarOpen = false;
            dateTimeInput1.Location = new Point(81, 123);
            dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput1.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput1.MonthCalendar.DisplayMonth = new DateTime(2014, 6, 1, 21, 0, 16, 745);
            dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateTimeInput1.Name = "dateTimeInput1";
            dateTimeInput1.Size = new Size(165, 21);
            dateTimeInput1.Style = eDotNetBarStyle.StyleManagerControlled;
            dateTimeInput1.TabIndex = 17;
            dateTimeInput2.BackgroundStyle.Class = "DateTimeInputBackground";
            dateTimeInput2.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput2.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dateTimeInput2.ButtonDropDown.Visible = true;
            dateTimeInput2.CustomFormat = "dd/MM/yyyy";
            dateTimeInput2.Format = eDateTimePickerFormat.Custom;
            dateTimeInput2.IsPopupCalendarOpen = false;
            dateTimeInput2.Location = new Point(81, 150);
            dateTimeInput2.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateTimeInput2.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput2.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dateTimeInput2.MonthCalendar.ClearButtonVisible = true;
            dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateTimeInput2.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput2.MonthCalendar.DisplayMonth = new DateTime(2014, 6, 1, 21, 0, 16, 751);
            dateTimeInput2.MonthCalendar.MarkedDates = new DateTime[0];
            dateTimeInput2.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dateTimeInput2.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput2.MonthCalendar.TodayButtonVisible = true;
            dateTimeInput2.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateTimeInput2.Name = "dateTimeInput2";
            dateTimeInput2.Size = new Size(165, 21);
            dateTimeInput2.Style = eDotNetBarStyle.StyleManagerControlled;
            dateTimeInput2.TabIndex = 17;
            dateTimeInput3.BackgroundStyle.Class = "DateTimeInputBackground";
            dateTimeInput3.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput3.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dateTimeInput3.ButtonDropDown.Visible = true;
            dateTimeInput3.CustomFormat = "dd/MM/yyyy";
            dateTimeInput3.Format = eDateTimePickerFormat.Custom;
            dateTimeInput3.IsPopupCalendarOpen = false;
            dateTimeInput3.Location = new Point(81, 150);
            dateTimeInput3.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateTimeInput3.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput3.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dateTimeInput3.MonthCalendar.ClearButtonVisible = true;
            dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateTimeInput3.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput3.MonthCalendar.DisplayMonth = new DateTime(2014, 6, 1, 21, 0, 16, 751);
            dateTimeInput3.MonthCalendar.MarkedDates = new DateTime[0];
            dateTimeInput3.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dateTimeInput3.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput3.MonthCalendar.TodayButtonVisible = true;
            dateTimeInput3.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateTimeInput3.Name = "dateTimeInput3";
            dateTimeInput3.Size = new Size(165, 21);
            dateTimeInput3.Style = eDotNetBarStyle.StyleManagerControlled;
            dateTimeInput3.TabIndex = 17;
            dateTimeInput4.BackgroundStyle.Class = "DateTimeInputBackground";
            dateTimeInput4.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput4.ButtonDropDown.Shortcut = eShortcut.F4;
            dateTimeInput4.ButtonDropDown.Visible = true;
            dateTimeInput4.CustomFormat = "dd/MM/yyyy";
            dateTimeInput4.Format = eDateTimePickerFormat.Custom;
            dateTimeInput4.IsPopupCalendarOpen = false;
            dateTimeInput4.Location = new Point(81, 178);
            dateTimeInput4.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateTimeInput4.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput4.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dateTimeInput4.MonthCalendar.ClearButtonVisible = true;
            dateTimeInput4.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dateTimeInput4.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput4.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dateTimeInput4.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateTimeInput4.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dateTimeInput4.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateTimeInput4.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput4.MonthCalendar.DisplayMonth = new DateTime(2014, 6, 1, 15, 12, 13, 167);
            dateTimeInput4.MonthCalendar.MarkedDates = new DateTime[0];
            dateTimeInput4.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateTimeInput4.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dateTimeInput4.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput4.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dateTimeInput4.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput4.MonthCalendar.TodayButtonVisible = true;
            dateTimeInput4.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateTimeInput4.Name = "dateTimeInput4";
            dateTimeInput4.Size = new Size(165, 21);
            dateTimeInput4.Style = eDotNetBarStyle.StyleManagerControlled;
            dateTimeInput4.TabIndex = 17;
            cmbDonggoi.DisplayMember = "Text";
            cmbDonggoi.DrawMode = DrawMode.OwnerDrawFixed;
            cmbDonggoi.FormattingEnabled = true;
            cmbDonggoi.ItemHeight = 15;
            cmbDonggoi.Location = new Point(119, 268);
            cmbDonggoi.Name = "cmbDonggoi";
            cmbDonggoi.Size = new Size(140, 21);
            cmbDonggoi.Style = eDotNetBarStyle.StyleManagerControlled;
            cmbDonggoi.TabIndex = 11;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(cmbma);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(labelX3);
            groupPanel1.Controls.Add(cmbdiachibk);
            groupPanel1.Controls.Add(cmbnhanvien);
            groupPanel1.Controls.Add(btncvdiachibk);
            groupPanel1.Controls.Add(checkBoxX8);
            groupPanel1.Controls.Add(dateTimeInput1);
            groupPanel1.Controls.Add(dateTimeInput2);
            groupPanel1.Controls.Add(dateTimeInput3);
            groupPanel1.Controls.Add(dateTimeInput5);
            groupPanel1.Controls.Add(dateTimeInput4);
            groupPanel1.Controls.Add(cmbDonggoi);
            groupPanel1.Controls.Add(checkBoxX2);
            groupPanel1.Controls.Add(cmbloaivv);
            groupPanel1.Controls.Add(checkBoxX3);
            groupPanel1.Controls.Add(checkBoxX4);
            groupPanel1.Controls.Add(checkBoxX5);
            groupPanel1.Controls.Add(checkBoxX6);
            groupPanel1.Controls.Add(checkBoxX7);
            groupPanel1.Controls.Add(checkBoxX1);
            groupPanel1.Controls.Add(cbkhachhang);
            groupPanel1.Dock = DockStyle.Top;
            groupPanel1.Location = new Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(276, 520);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 21;
            dateTimeInput5.BackgroundStyle.Class = "DateTimeInputBackground";
            dateTimeInput5.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput5.ButtonDropDown.Shortcut = eShortcut.AltDown;
            dateTimeInput5.ButtonDropDown.Visible = true;
            dateTimeInput5.CustomFormat = "dd/MM/yyyy";
            dateTimeInput5.Format = eDateTimePickerFormat.Custom;
            dateTimeInput5.IsPopupCalendarOpen = false;
            dateTimeInput5.Location = new Point(81, 178);
            dateTimeInput5.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dateTimeInput5.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput5.MonthCalendar.CalendarDimensions = new Size(1, 1);
            dateTimeInput5.MonthCalendar.ClearButtonVisible = true;
            dateTimeInput5.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            dateTimeInput5.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput5.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            dateTimeInput5.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            dateTimeInput5.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            dateTimeInput5.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dateTimeInput5.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput5.MonthCalendar.DisplayMonth = new DateTime(2014, 6, 1, 15, 12, 13, 167);
            dateTimeInput5.MonthCalendar.MarkedDates = new DateTime[0];
            dateTimeInput5.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dateTimeInput5.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            dateTimeInput5.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dateTimeInput5.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            dateTimeInput5.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            dateTimeInput5.MonthCalendar.TodayButtonVisible = true;
            dateTimeInput5.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            dateTimeInput5.Name = "dateTimeInput5";
            dateTimeInput5.Size = new Size(165, 21);
            dateTimeInput5.Style = eDotNetBarStyle.StyleManagerControlled;
            dateTimeInput5.TabIndex = 17;
            checkBoxX2.BackColor = Color.Transparent;
            checkBoxX2.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX2.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            checkBoxX2.Location = new Point(119, 240);
            checkBoxX2.Name = "checkBoxX2";
            checkBoxX2.Size = new Size(140, 21);
            checkBoxX2.Style = eDotNetBarStyle.Office2007;
            checkBoxX2.TabIndex = 4;
            checkBoxX2.Text = "Cũ -> Mới";
            cmbloaivv.DisplayMember = "Text";
            cmbloaivv.DrawMode = DrawMode.OwnerDrawFixed;
            cmbloaivv.FormattingEnabled = true;
            cmbloaivv.ItemHeight = 15;
            cmbloaivv.Location = new Point(119, 295);
            cmbloaivv.Name = "cmbloaivv";
            cmbloaivv.Size = new Size(140, 21);
            cmbloaivv.Style = eDotNetBarStyle.StyleManagerControlled;
            cmbloaivv.TabIndex = 10;
            cmbloaivv.SelectedIndexChanged += cmbloaivv_SelectedIndexChanged;
            checkBoxX3.BackColor = Color.Transparent;
            checkBoxX3.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX3.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            checkBoxX3.Location = new Point(9, 240);
            checkBoxX3.Name = "checkBoxX3";
            checkBoxX3.Size = new Size(99, 21);
            checkBoxX3.Style = eDotNetBarStyle.Office2007;
            checkBoxX3.TabIndex = 4;
            checkBoxX3.Text = "X.Nhập";
            checkBoxX4.BackColor = Color.Transparent;
            checkBoxX4.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX4.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            checkBoxX4.Location = new Point(9, 267);
            checkBoxX4.Name = "checkBoxX4";
            checkBoxX4.Size = new Size(99, 21);
            checkBoxX4.Style = eDotNetBarStyle.Office2007;
            checkBoxX4.TabIndex = 4;
            checkBoxX4.Text = "Đóng gói";
            checkBoxX5.BackColor = Color.Transparent;
            checkBoxX5.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX5.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            checkBoxX5.Location = new Point(9, 294);
            checkBoxX5.Name = "checkBoxX5";
            checkBoxX5.Size = new Size(99, 21);
            checkBoxX5.Style = eDotNetBarStyle.Office2007;
            checkBoxX5.TabIndex = 4;
            checkBoxX5.Text = "Loại xuất";
            checkBoxX6.BackColor = Color.Transparent;
            checkBoxX6.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX6.Location = new Point(119, 213);
            checkBoxX6.Name = "checkBoxX6";
            checkBoxX6.Size = new Size(140, 21);
            checkBoxX6.Style = eDotNetBarStyle.Office2007;
            checkBoxX6.TabIndex = 4;
            checkBoxX6.Text = "Mới -> Cũ";
            checkBoxX7.BackColor = Color.Transparent;
            checkBoxX7.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX7.Location = new Point(9, 213);
            checkBoxX7.Name = "checkBoxX7";
            checkBoxX7.Size = new Size(99, 21);
            checkBoxX7.Style = eDotNetBarStyle.Office2007;
            checkBoxX7.TabIndex = 4;
            checkBoxX7.Text = "Mới -> Cũ";
            checkBoxX1.BackColor = Color.Transparent;
            checkBoxX1.BackgroundStyle.CornerType = eCornerType.Square;
            checkBoxX1.Location = new Point(9, 321);
            checkBoxX1.Name = "checkBoxX1";
            checkBoxX1.Size = new Size(99, 21);
            checkBoxX1.Style = eDotNetBarStyle.Office2007;
            checkBoxX1.TabIndex = 4;
            checkBoxX1.Text = "Phương thức";
            cbkhachhang.BackColor = Color.Transparent;
            cbkhachhang.BackgroundStyle.CornerType = eCornerType.Square;
            cbkhachhang.Location = new Point(9, 348);
            cbkhachhang.Name = "cbkhachhang";
            cbkhachhang.Size = new Size(98, 21);
            cbkhachhang.Style = eDotNetBarStyle.Office2007;
            cbkhachhang.TabIndex = 4;
            cbkhachhang.Text = "Khách hàng";
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(CRposstimekeeping);
            groupPanel2.Dock = DockStyle.Fill;
            groupPanel2.Location = new Point(276, 0);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(911, 520);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel2.TabIndex = 22;
            CRposstimekeeping.ActiveViewIndex = 0;
            CRposstimekeeping.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            CRposstimekeeping.Cursor = Cursors.Default;
            CRposstimekeeping.Dock = DockStyle.Fill;
            CRposstimekeeping.Location = new Point(0, 0);
            CRposstimekeeping.Name = "CRposstimekeeping";
            CRposstimekeeping.Size = new Size(911, 520);
            CRposstimekeeping.TabIndex = 1;
            CRposstimekeeping.ToolPanelView = ToolPanelViewType.None;
            ClientSize = new Size(1187, 520);
            Controls.Add(groupPanel2);
            Controls.Add(groupPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmxem_khachhang_no";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmxem_khachang_no_Load;
            ((ISupportInitialize)dateTimeInput1).EndInit();
            ((ISupportInitialize)dateTimeInput2).EndInit();
            ((ISupportInitialize)dateTimeInput3).EndInit();
            ((ISupportInitialize)dateTimeInput4).EndInit();
            groupPanel1.ResumeLayout(false);
            ((ISupportInitialize)dateTimeInput5).EndInit();
            groupPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Binds cmbloaivv to every THANH_VIEN row. Each item shows "Ma_TV | Ten_TV", and Ma_TV is
        /// the value the staff reports and LoadSalesBookings read back.
        /// </summary>
        private void LoadStaff()
        {
            string sSQL = "SELECT THANH_VIEN.Ma_TV, THANH_VIEN.Ma_TV + '  |  ' + dbo.THANH_VIEN.Ten_TV AS Ma_Ten FROM  THANH_VIEN ";
            DataTable res = ketNoi.getData(sSQL);
            cmbloaivv.DataSource = res;
            cmbloaivv.DisplayMember = "Ma_Ten";
            cmbloaivv.ValueMember = "Ma_TV";
        }

        /// <summary>
        /// Binds cmbma to every KHACHHANG row. Each item shows MA_KH joined to TEN_KH, and MA_KH is
        /// the value LoadExportBookings reads back.
        /// </summary>
        private void LoadCustomers()
        {
            string sSQL = "SELECT KHACHHANG.MA_KH, KHACHHANG.MA_KH + '  |  ' + KHACHHANG.TEN_KH AS TEN FROM " + " KHACHHANG";
            DataTable res = ketNoi.getData(sSQL);
            cmbma.DataSource = res;
            cmbma.DisplayMember = "TEN";
            cmbma.ValueMember = "MA_KH";
        }

        /// <summary>
        /// Refills cmbDonggoi from PHIEU_BAN_HANG rows whose Ma_KH equals the current cmbloaivv
        /// value. Each item shows MaBK joined to itself, and MaBK is the item value.
        /// </summary>
        private void LoadSalesBookings()
        {
            string sSQL = "SELECT PHIEU_BAN_HANG.MaBK, PHIEU_BAN_HANG.MaBK + '  |  ' + DBO.PHIEU_BAN_HANG.MaBK AS MaBK_2 FROM  PHIEU_BAN_HANG WHERE PHIEU_BAN_HANG.Ma_KH =  '" + SqlText(cmbloaivv.SelectedValue) + "'";
            DataTable res = ketNoi.getData(sSQL);
            // With no rows, the DataSource is cleared instead of bound. cmbDonggoi is then empty
            // and its SelectedValue is null until a later reload finds rows.
            if (res.Rows.Count > 0)
            {
                cmbDonggoi.DataSource = res;
                cmbDonggoi.DisplayMember = "MaBK_2";
                cmbDonggoi.ValueMember = "MaBK";
            }
            else
            {
                cmbDonggoi.DataSource = null;
            }
        }

        /// <summary>
        /// Refills cmbdiachibk from PHIEU_YEU_CAU_XUAT rows whose Ma_KH equals the current cmbma
        /// value. Each item shows MaBK joined to itself, and MaBK is the item value.
        /// </summary>
        private void LoadExportBookings()
        {
            string sSQL = "SELECT PHIEU_YEU_CAU_XUAT.MaBK, PHIEU_YEU_CAU_XUAT.MaBK + '  |  ' + PHIEU_YEU_CAU_XUAT.MaBK AS MaBK_2 FROM  PHIEU_YEU_CAU_XUAT WHERE PHIEU_YEU_CAU_XUAT.Ma_KH =  '" + SqlText(cmbma.SelectedValue) + "'";
            DataTable res = ketNoi.getData(sSQL);
            // With no rows, the DataSource is cleared instead of bound, so the booking reports
            // then filter on a null selection.
            if (res.Rows.Count > 0)
            {
                cmbdiachibk.DataSource = res;
                cmbdiachibk.DisplayMember = "MaBK_2";
                cmbdiachibk.ValueMember = "MaBK";
            }
            else
            {
                cmbdiachibk.DataSource = null;
            }
        }

        /// <summary>
        /// Fills the lists in an order that matters: each booking list depends on the selection in
        /// the list loaded before it.
        /// </summary>
        private void frmxem_khachang_no_Load(object sender, EventArgs e)
        {
            LoadCustomers();
            // Clears any selection made by binding, so the form opens with no KHACHHANG chosen in
            // cmbma.
            cmbma.SelectedIndex = -1;
            // Runs before LoadStaff has bound cmbloaivv. cmbDonggoi is loaded again by
            // cmbloaivv_SelectedIndexChanged when the selection of cmbloaivv changes below.
            LoadSalesBookings();
            LoadStaff();
            // Clearing the selection leaves no member chosen. If binding had selected an item,
            // this change also runs the handler that reloads cmbDonggoi.
            cmbloaivv.SelectedIndex = -1;
            // Called directly, so cmbdiachibk matches the cleared cmbma selection even when no
            // change event fired.
            LoadExportBookings();
            // Every date input starts at the current date and time. The range reports use only
            // the date part, covering whole days.
            dateTimeInput4.Value = DateTime.Now;
            dateTimeInput5.Value = DateTime.Now;
            dateTimeInput1.Value = DateTime.Now;
            dateTimeInput3.Value = DateTime.Now;
            dateTimeInput2.Value = DateTime.Now;
        }

        /// <summary>
        /// Keeps cmbDonggoi in step with the chosen THANH_VIEN member. This also runs when binding
        /// or clearing cmbloaivv changes its index.
        /// </summary>
        private void cmbloaivv_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSalesBookings();
        }

        /// <summary>
        /// Turns any value into text for a quoted SQL literal. Each single quote is doubled, so a'b
        /// becomes a''b and the quote cannot close the literal early. Convert.ToString accepts null
        /// without throwing.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Writes the date part as yyyyMMdd, which SQL Server reads the same in every culture.
        /// </summary>
        private static string SqlDate(DateTime value)
        {
            // The time is dropped by .Date first, so 14:30 on the 5th of March becomes the four
            // year digits followed by 0305. InvariantCulture also fixes the Gregorian calendar, so
            // a user culture with its own calendar cannot change the year digits.
            return value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lists KHACHHANG rows whose MA_NVKD is the cmbloaivv member and that have at least one
        /// PHIEU_BAN_HANG row on the dateTimeInput4 day. The joins start from PHIEU_BAN_HANG, so a
        /// KHACHHANG with three sales that day produces three identical rows. DISTINCT collapses
        /// them into one, because only KHACHHANG and THANH_VIEN columns are selected.
        /// </summary>
        private void ReportByStaffDay()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            // The inner join on MA_NVKD drops KHACHHANG rows with no matching THANH_VIEN, and the
            // member's code and name become the Ten column.
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "'";
            // The DAY, MONTH and YEAR of NgayBan are compared with the parts of the picker, so the
            // time of day is ignored on both sides. With the picker on the 5th of March, a sale at
            // 08:00 or at 23:59 that day matches.
            sSQL += " AND DAY(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Day + "' AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            // A new report object is built on each call. SetDataSource gives it the rows, and
            // assigning ReportSource puts it in the viewer in place of whatever was shown.
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same selection as ReportByStaffDay, but it matches the month and year of dateTimeInput5,
        /// so a sale on any day of that calendar month qualifies.
        /// </summary>
        private void ReportByStaffMonth()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "'";
            sSQL += " AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same selection as ReportByStaffDay, but it matches only the year of dateTimeInput1.
        /// </summary>
        private void ReportByStaffYear()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "'";
            sSQL += " AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput1.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same selection as ReportByStaffDay, for the span from dateTimeInput3 to dateTimeInput2.
        /// For example, a start on the 1st and an end on the 5th give NgayBan &gt;= the 1st and
        /// NgayBan &lt; the 6th, so a sale at 23:59 on the 5th is counted. If the start is later
        /// than the end, no row can match and the report is empty.
        /// </summary>
        private void ReportByStaffRange()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "'";
            // The dates are written as yyyyMMdd, so the server reads them the same in every
            // culture. Only the date part is used, so the range covers whole days.
            sSQL += " AND PHIEU_BAN_HANG.NgayBan >= '" + SqlDate(dateTimeInput3.Value) + "' AND PHIEU_BAN_HANG.NgayBan < '" + SqlDate(dateTimeInput2.Value.Date.AddDays(1)) + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// No date filter. It lists every KHACHHANG of the member that has any PHIEU_BAN_HANG row,
        /// ordered by MA_KH. The other period reports have no ORDER BY, so their row order is not
        /// set by the query.
        /// </summary>
        private void ReportByStaffAll()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "'";
            sSQL += " ORDER BY KHACHHANG.MA_KH";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// ReportByStaffDay narrowed to PHIEU_BAN_HANG rows whose MaBK is the cmbDonggoi value. The
        /// member, booking and day conditions must all hold on the same sales row.
        /// </summary>
        private void ReportByStaffBookingDay()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            // A null cmbDonggoi selection still yields a query, since SqlText converts null
            // without throwing.
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "' AND PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbDonggoi.SelectedValue) + "'";
            sSQL += " AND DAY(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Day + "' AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// ReportByStaffMonth narrowed to the cmbDonggoi booking. The MaBK and month tests apply to
        /// the same sales row.
        /// </summary>
        private void ReportByStaffBookingMonth()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "' AND PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbDonggoi.SelectedValue) + "'";
            sSQL += " AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// ReportByStaffYear narrowed to the cmbDonggoi booking. The MaBK and year tests apply to
        /// the same sales row.
        /// </summary>
        private void ReportByStaffBookingYear()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "' AND PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbDonggoi.SelectedValue) + "'";
            sSQL += " AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput1.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Like ReportByStaffRange, also limited to the cmbDonggoi booking. The same
        /// whole-day date range is used.
        /// </summary>
        private void ReportByStaffBookingRange()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "' AND PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbDonggoi.SelectedValue) + "'";
            sSQL += " AND PHIEU_BAN_HANG.NgayBan >= '" + SqlDate(dateTimeInput3.Value) + "' AND PHIEU_BAN_HANG.NgayBan < '" + SqlDate(dateTimeInput2.Value.Date.AddDays(1)) + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// ReportByStaffAll narrowed to the cmbDonggoi booking, ordered by MA_KH, with no date
        /// test.
        /// </summary>
        private void ReportByStaffBookingAll()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE THANH_VIEN.Ma_TV =  '" + SqlText(cmbloaivv.SelectedValue) + "' AND PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbDonggoi.SelectedValue) + "'";
            sSQL += " ORDER BY KHACHHANG.MA_KH";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Callback handed to frmtimkhachang_booking as its GetData delegate. It writes ma into
        /// cmbnhanvien.Text, where the ReportByCustomer methods read the MA_KH to filter on.
        /// </summary>
        public void GetValue(string ma, string ten, string sdt)
        {
            cmbnhanvien.Text = ma;
        }

        /// <summary>
        /// Filters on KHACHHANG.MA_KH equal to cmbnhanvien.Text, whether the text was typed or set
        /// by GetValue, with the same day test as ReportByStaffDay. The text must equal MA_KH
        /// exactly; the "code | name" form shown in cmbma matches nothing.
        /// </summary>
        private void ReportByCustomerDay()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            // No THANH_VIEN filter is applied, but the inner join still needs a THANH_VIEN row for
            // the MA_NVKD of that KHACHHANG.
            sSQL += " WHERE KHACHHANG.MA_KH =  '" + SqlText(cmbnhanvien.Text) + "'";
            sSQL += " AND DAY(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Day + "' AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same MA_KH filter as ReportByCustomerDay, with the month and year of dateTimeInput5.
        /// </summary>
        private void ReportByCustomerMonth()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE KHACHHANG.MA_KH =  '" + SqlText(cmbnhanvien.Text) + "'";
            sSQL += " AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same MA_KH filter as ReportByCustomerDay, with only the year of dateTimeInput1.
        /// </summary>
        private void ReportByCustomerYear()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE KHACHHANG.MA_KH =  '" + SqlText(cmbnhanvien.Text) + "'";
            sSQL += " AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput1.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Customer report for the inclusive range from dateTimeInput3 to dateTimeInput2, covering
        /// whole days.
        /// </summary>
        private void ReportByCustomerRange()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE KHACHHANG.MA_KH =  '" + SqlText(cmbnhanvien.Text) + "'";
            // A start later than the end leaves the range empty, as in ReportByStaffRange.
            sSQL += " AND PHIEU_BAN_HANG.NgayBan >= '" + SqlDate(dateTimeInput3.Value) + "' AND PHIEU_BAN_HANG.NgayBan < '" + SqlDate(dateTimeInput2.Value.Date.AddDays(1)) + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same MA_KH filter with no date test. The result is one row for each distinct set of
        /// selected columns, ordered by MA_KH.
        /// </summary>
        private void ReportByCustomerAll()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE KHACHHANG.MA_KH =  '" + SqlText(cmbnhanvien.Text) + "'";
            sSQL += " ORDER BY KHACHHANG.MA_KH";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Filters on PHIEU_BAN_HANG.MaBK equal to the cmbdiachibk value. That MaBK comes from
        /// PHIEU_YEU_CAU_XUAT for the cmbma KHACHHANG, so only sales rows carrying the same MaBK
        /// match. The day test is that of ReportByStaffDay.
        /// </summary>
        private void ReportByBookingDay()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            // No THANH_VIEN or KHACHHANG filter is applied here; the rows shown are the KHACHHANG
            // of any matching sales row.
            sSQL += " WHERE PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbdiachibk.SelectedValue) + "'";
            sSQL += " AND DAY(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Day + "' AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput4.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same MaBK filter as ReportByBookingDay, with the month and year of dateTimeInput5.
        /// </summary>
        private void ReportByBookingMonth()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbdiachibk.SelectedValue) + "'";
            sSQL += " AND MONTH(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Month + "' AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput5.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same MaBK filter as ReportByBookingDay, with only the year of dateTimeInput1.
        /// </summary>
        private void ReportByBookingYear()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbdiachibk.SelectedValue) + "'";
            sSQL += " AND YEAR(PHIEU_BAN_HANG.NgayBan) = '" + dateTimeInput1.Value.Year + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same MaBK filter, with the whole-day range from dateTimeInput3 to dateTimeInput2.
        /// </summary>
        private void ReportByBookingRange()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbdiachibk.SelectedValue) + "'";
            sSQL += " AND PHIEU_BAN_HANG.NgayBan >= '" + SqlDate(dateTimeInput3.Value) + "' AND PHIEU_BAN_HANG.NgayBan < '" + SqlDate(dateTimeInput2.Value.Date.AddDays(1)) + "'";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Same MaBK filter with no date test, ordered by MA_KH.
        /// </summary>
        private void ReportByBookingAll()
        {
            string sSQL;
            sSQL = "SELECT DISTINCT ";
            sSQL += " KHACHHANG.MA_KH + ' | ' + KHACHHANG.TEN_KH   AS Ma_Ten , ";
            sSQL += " KHACHHANG.MA_KH, KHACHHANG.TEN_KH, KHACHHANG.DIACHI, KHACHHANG.MA_TINH, KHACHHANG.SDT_KH, KHACHHANG.FAX_KH, ";
            sSQL += " KHACHHANG.GIOITINH, KHACHHANG.NGAYSINH, KHACHHANG.EMAIL_KH, KHACHHANG.WEBSITE_KH, KHACHHANG.SO_CMND, KHACHHANG.NGAYCAP, ";
            sSQL += " KHACHHANG.NOICAP, KHACHHANG.NHANXET, KHACHHANG.MASOTHUE, ";
            sSQL += " KHACHHANG.MAUSO, KHACHHANG.KYHIEU, KHACHHANG.DIENGIAI, ";
            sSQL += " KHACHHANG.NGANHANGTRAGOP, KHACHHANG.SOTKNGANHANG, KHACHHANG.NGANHANG, ";
            sSQL += " KHACHHANG.SOHOPDONG, KHACHHANG.NGAYHOPDONG, KHACHHANG.SOTIENVAY, KHACHHANG.DUNO, KHACHHANG.ThoiDiemNoXau, ";
            sSQL += " KHACHHANG.KyHanTraNo , KHACHHANG.NgayPhaiTraNo, KHACHHANG.NgayTraNo, KHACHHANG.PhuongThucTraNo, ";
            sSQL += " THANH_VIEN.Ma_TV + ' | ' + THANH_VIEN.Ten_TV AS Ten ";
            sSQL += " FROM PHIEU_BAN_HANG";
            sSQL += " INNER JOIN KHACHHANG ON PHIEU_BAN_HANG.Ma_KH = KHACHHANG.MA_KH";
            sSQL += " INNER JOIN THANH_VIEN ON KHACHHANG.MA_NVKD = THANH_VIEN.Ma_TV";
            sSQL += " WHERE PHIEU_BAN_HANG.MaBK =  '" + SqlText(cmbdiachibk.SelectedValue) + "'";
            sSQL += " ORDER BY KHACHHANG.MA_KH";
            DataTable res = ketNoi.getData(sSQL);
            CrystalReport_lichsukh_no view_khachhang_no = new CrystalReport_lichsukh_no();
            view_khachhang_no.SetDataSource(res);
            CRposstimekeeping.ReportSource = view_khachhang_no;
            CRposstimekeeping.Zoom(1);
        }

        /// <summary>
        /// Tests twenty scope-and-period pairs one by one, and each true pair runs its report. The
        /// scope boxes are cbkhachhang, checkBoxX7 and checkBoxX6. The period boxes are checkBoxX5
        /// for a day, checkBoxX3 for a month, checkBoxX2 for a year, checkBoxX8 for a range and
        /// checkBoxX4 for all time. If no scope box or no period box is checked, nothing runs and
        /// the viewer keeps its previous report.
        /// </summary>
        private void btncvdiachibk_Click(object sender, EventArgs e)
        {
            // One try block covers every report. A failing query skips the reports after it, and a
            // report already shown earlier in the same click stays in the viewer.
            try
            {
                if (cbkhachhang.Checked && checkBoxX5.Checked)
                {
                    ReportByStaffDay();
                }
                if (cbkhachhang.Checked && checkBoxX3.Checked)
                {
                    ReportByStaffMonth();
                }
                if (cbkhachhang.Checked && checkBoxX2.Checked)
                {
                    ReportByStaffYear();
                }
                if (cbkhachhang.Checked && checkBoxX8.Checked)
                {
                    ReportByStaffRange();
                }
                if (cbkhachhang.Checked && checkBoxX4.Checked)
                {
                    ReportByStaffAll();
                }
                // With checkBoxX1 also checked, this booking-limited report runs after the plain
                // ReportByStaffDay above, so it is the one left in the viewer. The same holds for
                // the four pairs that follow.
                if (cbkhachhang.Checked && checkBoxX5.Checked && checkBoxX1.Checked)
                {
                    ReportByStaffBookingDay();
                }
                if (cbkhachhang.Checked && checkBoxX3.Checked && checkBoxX1.Checked)
                {
                    ReportByStaffBookingMonth();
                }
                if (cbkhachhang.Checked && checkBoxX2.Checked && checkBoxX1.Checked)
                {
                    ReportByStaffBookingYear();
                }
                if (cbkhachhang.Checked && checkBoxX8.Checked && checkBoxX1.Checked)
                {
                    ReportByStaffBookingRange();
                }
                if (cbkhachhang.Checked && checkBoxX4.Checked && checkBoxX1.Checked)
                {
                    ReportByStaffBookingAll();
                }
                // If cbkhachhang and checkBoxX7 are both checked along with checkBoxX5,
                // ReportByStaffDay runs first and ReportByCustomerDay second, so the MA_KH report
                // is the one shown.
                if (checkBoxX7.Checked && checkBoxX5.Checked)
                {
                    ReportByCustomerDay();
                }
                if (checkBoxX7.Checked && checkBoxX3.Checked)
                {
                    ReportByCustomerMonth();
                }
                if (checkBoxX7.Checked && checkBoxX2.Checked)
                {
                    ReportByCustomerYear();
                }
                if (checkBoxX7.Checked && checkBoxX8.Checked)
                {
                    ReportByCustomerRange();
                }
                if (checkBoxX7.Checked && checkBoxX4.Checked)
                {
                    ReportByCustomerAll();
                }
                // The checkBoxX6 pairs come last, so when they match they take the viewer over any
                // report run earlier in the click.
                if (checkBoxX6.Checked && checkBoxX5.Checked)
                {
                    ReportByBookingDay();
                }
                if (checkBoxX6.Checked && checkBoxX3.Checked)
                {
                    ReportByBookingMonth();
                }
                if (checkBoxX6.Checked && checkBoxX2.Checked)
                {
                    ReportByBookingYear();
                }
                if (checkBoxX6.Checked && checkBoxX8.Checked)
                {
                    ReportByBookingRange();
                }
                if (checkBoxX6.Checked && checkBoxX4.Checked)
                {
                    ReportByBookingAll();
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception text under a fixed caption; the returned result is not
                // acted on.
                var state = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Keeps the cmbdiachibk bookings in step with the KHACHHANG chosen in cmbma.
        /// </summary>
        private void cmbma_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadExportBookings();
        }

        /// <summary>
        /// Opens frmtimkhachang_booking modally, with GetValue as its GetData callback, so a value
        /// the dialog passes back lands in cmbnhanvien.Text. This happens on every click on the
        /// combo box.
        /// </summary>
        private void cmbnhanvien_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachang_booking form = new frmtimkhachang_booking();
                form.GetData = new frmtimkhachang_booking.GetString(GetValue);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure to open the dialog is shown as a message, and the form stays usable.
                var state = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
    }
}
