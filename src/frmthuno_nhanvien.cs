/*
 * Records a customer's debt payment. A lookup dialog fills in the invoice id, customer code, name,
 * phone and debt amount through GetValue_tien, and the cashier types the amount paid into txtTra.
 * Each non-empty edit of txtN or txtTra is reformatted with group separators and then calls
 * tinhthungan, which writes debt minus paid into txtph_N. On load the form reads the server date,
 * the customer phone, the cashier name and printer settings from the registry. The btthoat button
 * checks the paid amount and runs Thucthi, which saves in one transaction, prints the receipt
 * print_number times and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PellaLio;
using Microsoft.Win32;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.Admin

{
    public partial class frmthuno_nhanvien : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public TextBoxX txtsodienthoaikh;
        public TextBoxX customerNameTextBox;
        public TextBoxX customerCodeTextBox;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private TextBoxX txtN;
        public DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxX txtTra;
        public DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxX txtph_N;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        public TextBoxX txtthungan;
        private DevComponents.DotNetBar.ButtonX btthoat;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaylap;
        public DevComponents.DotNetBar.LabelX labelX26;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public TextBoxX txtuser;
        public TextBoxX txtid;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbPhaiTra;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbno_tra;
        /// <summary>
        /// Account code set by the caller. On load it fills txtuser, and after a save it is passed
        /// to Insert_nhatky.
        /// </summary>
        public string taikhoan;
        /// <summary>
        /// Every database call goes through this object: the server date, table loads, the
        /// connection, and error and journal logging.
        /// </summary>
        ConnectionSettings class_duong = new ConnectionSettings();

        /// <summary>
        /// Re-entry flag for the txtN handler. It is true only between the handler's own
        /// reformatting write and the nested TextChanged event that write raises.
        /// </summary>
        public bool _khachphaitra = false;

        /// <summary>
        /// Lưu ngày tháng cập nhật trên server
        /// </summary>
        public DateTime dt_server;
        /// <summary>
        /// Printer name read by LayTenMay. It stays null when the registry key is missing.
        /// </summary>
        public string print_name;
        /// <summary>
        /// Number of receipts Thucthi prints after a commit. It defaults to 1, and zero or a
        /// negative value prints none.
        /// </summary>
        public int print_number;

        public frmthuno_nhanvien()
        {
            print_name = null;
            print_number = 1;
            // IsRefund and HasDebt act as the re-entry flags for the txtTra and txtph_N handlers,
            // the same way _khachphaitra does for txtN.
            IsRefund = false;
            HasDebt = false;
            InitializeComponent();
        }
        public bool IsRefund;
        public bool HasDebt;
        /// <summary>
        /// Both fields are replaced on every Thucthi run.
        /// </summary>
        private SqlConnection con;
        private SqlCommand cmd;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {            
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.customerCodeTextBox = new TextBoxX();
            this.txtsodienthoaikh = new TextBoxX();
            this.customerNameTextBox = new TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbno_tra = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbPhaiTra = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtuser = new TextBoxX();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dt_ngaylap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.btthoat = new DevComponents.DotNetBar.ButtonX();
            this.txtTra = new TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtid = new TextBoxX();
            this.txtthungan = new TextBoxX();
            this.txtph_N = new TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtN = new TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaylap)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtsodienthoaikh);
            this.groupPanel1.Controls.Add(this.customerNameTextBox);
            this.groupPanel1.Controls.Add(this.customerCodeTextBox);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(613, 142);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "Thông tin khách hàng";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(18, 14);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(103, 15);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "Mã khách hàng";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(18, 60);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(111, 15);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Số điện thoại khách";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(18, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(59, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Tên khách";
            // 
            // txtsodienthoaikh
            // 
            // 
            // 
            // 
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(137, 55);
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(341, 25);
            this.txtsodienthoaikh.TabIndex = 2;
            // 
            // customerNameTextBox
            // 
            // 
            // 
            // 
            this.customerNameTextBox.Border.Class = "TextBoxBorder";
            this.customerNameTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customerNameTextBox.Location = new System.Drawing.Point(137, 32);
            this.customerNameTextBox.Name = "txttenkh";
            this.customerNameTextBox.ReadOnly = true;
            this.customerNameTextBox.Size = new System.Drawing.Size(341, 25);
            this.customerNameTextBox.TabIndex = 1;
            // 
            // customerCodeTextBox
            // 
            // 
            // 
            // 
            this.customerCodeTextBox.Border.Class = "TextBoxBorder";
            this.customerCodeTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customerCodeTextBox.Location = new System.Drawing.Point(137, 9);
            this.customerCodeTextBox.Name = "txtmakh";
            this.customerCodeTextBox.ReadOnly = true;
            this.customerCodeTextBox.Size = new System.Drawing.Size(341, 25);
            this.customerCodeTextBox.TabIndex = 0;
            this.customerCodeTextBox.Click += new System.EventHandler(this.txtten_khachhang_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.cbPhaiTra);
            this.groupPanel2.Controls.Add(this.cbno_tra);
            this.groupPanel2.Controls.Add(this.txtuser);
            this.groupPanel2.Controls.Add(this.crystalReportViewer1);
            this.groupPanel2.Controls.Add(this.dt_ngaylap);
            this.groupPanel2.Controls.Add(this.labelX26);
            this.groupPanel2.Controls.Add(this.btthoat);
            this.groupPanel2.Controls.Add(this.txtph_N);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.txtid);
            this.groupPanel2.Controls.Add(this.txtthungan);
            this.groupPanel2.Controls.Add(this.txtTra);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.txtN);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 142);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(613, 149);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "Thông tin thu nợ";
            // 
            // cbno_tra
            // 
            this.cbno_tra.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbno_tra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbno_tra.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbno_tra.Location = new System.Drawing.Point(360, 54);
            this.cbno_tra.Name = "cbno_tra";
            this.cbno_tra.Size = new System.Drawing.Size(56, 20);
            this.cbno_tra.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbno_tra.TabIndex = 4;
            this.cbno_tra.Text = "Nợ";
            // 
            // cbPhaiTra
            // 
            this.cbPhaiTra.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbPhaiTra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbPhaiTra.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbPhaiTra.Location = new System.Drawing.Point(360, 26);
            this.cbPhaiTra.Name = "cbPhaiTra";
            this.cbPhaiTra.Size = new System.Drawing.Size(55, 20);
            this.cbPhaiTra.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbPhaiTra.TabIndex = 2;
            this.cbPhaiTra.Text = "Trả";
            // 
            // txtuser
            // 
            // 
            // 
            // 
            this.txtuser.Border.Class = "TextBoxBorder";
            this.txtuser.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtuser.Location = new System.Drawing.Point(137, 99);
            this.txtuser.Name = "txtuser";
            this.txtuser.ReadOnly = true;
            this.txtuser.Size = new System.Drawing.Size(165, 25);
            this.txtuser.TabIndex = 6;
            this.txtuser.Visible = false;
            this.txtuser.TextChanged += new System.EventHandler(this.txtuser_TextChanged);
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(504, 3);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(10, 12);
            this.crystalReportViewer1.TabIndex = 33;
            this.crystalReportViewer1.Visible = false;
            // 
            // dt_ngaylap
            // 
            // 
            // 
            // 
            this.dt_ngaylap.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaylap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaylap.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngaylap.ButtonDropDown.Visible = true;
            this.dt_ngaylap.CustomFormat = "dd/MM/yyyy";
            this.dt_ngaylap.Enabled = false;
            this.dt_ngaylap.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngaylap.IsPopupCalendarOpen = false;
            this.dt_ngaylap.Location = new System.Drawing.Point(137, 77);
            // 
            // 
            // 
            this.dt_ngaylap.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngaylap.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaylap.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngaylap.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngaylap.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaylap.MonthCalendar.DisplayMonth = new System.DateTime(2017, 12, 29, 10, 3, 46, 59);
            this.dt_ngaylap.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngaylap.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngaylap.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaylap.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaylap.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngaylap.Name = "dt_ngaylap";
            this.dt_ngaylap.Size = new System.Drawing.Size(165, 20);
            this.dt_ngaylap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_ngaylap.TabIndex = 5;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(36, 76);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(74, 15);
            this.labelX26.TabIndex = 26;
            this.labelX26.Text = "Ngày - tháng";
            // 
            // btthoat
            // 
            this.btthoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btthoat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btthoat.Location = new System.Drawing.Point(309, 99);
            this.btthoat.Name = "btthoat";
            this.btthoat.Size = new System.Drawing.Size(54, 25);
            this.btthoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btthoat.TabIndex = 14;
            this.btthoat.Text = "Thoát";
            this.btthoat.Click += new System.EventHandler(this.btoong_Click);
            // 
            // txtTra
            // 
            // 
            // 
            // 
            this.txtTra.Border.Class = "TextBoxBorder";
            this.txtTra.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTra.Location = new System.Drawing.Point(434, 22);
            this.txtTra.Name = "txtTra";
            this.txtTra.Size = new System.Drawing.Size(166, 25);
            this.txtTra.TabIndex = 3;
            this.txtTra.TextChanged += new System.EventHandler(this.txtTra_TextChanged);
            this.txtTra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTra_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(36, 120);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(104, 15);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "Thu ngân(user) : ";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(36, 54);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(88, 15);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "Thu còn dư (+):";
            // 
            // txtid
            // 
            // 
            // 
            // 
            this.txtid.Border.Class = "TextBoxBorder";
            this.txtid.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtid.Location = new System.Drawing.Point(434, 51);
            this.txtid.Name = "txtid";
            this.txtid.ReadOnly = true;
            this.txtid.Size = new System.Drawing.Size(166, 25);
            this.txtid.TabIndex = 26;
            this.txtid.Visible = false;
            // 
            // txtthungan
            // 
            // 
            // 
            // 
            this.txtthungan.Border.Class = "TextBoxBorder";
            this.txtthungan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthungan.Location = new System.Drawing.Point(137, 120);
            this.txtthungan.Name = "txtthungan";
            this.txtthungan.ReadOnly = true;
            this.txtthungan.Size = new System.Drawing.Size(463, 25);
            this.txtthungan.TabIndex = 7;
            // 
            // txtph_N
            // 
            // 
            // 
            // 
            this.txtph_N.Border.Class = "TextBoxBorder";
            this.txtph_N.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtph_N.Location = new System.Drawing.Point(137, 51);
            this.txtph_N.Name = "txtph_N";
            this.txtph_N.ReadOnly = true;
            this.txtph_N.Size = new System.Drawing.Size(165, 25);
            this.txtph_N.TabIndex = 1;
            this.txtph_N.TextChanged += new System.EventHandler(this.txtph_N_TextChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(307, 25);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(32, 15);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Trả :";
            // 
            // txtN
            // 
            // 
            // 
            // 
            this.txtN.Border.Class = "TextBoxBorder";
            this.txtN.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtN.Location = new System.Drawing.Point(137, 25);
            this.txtN.Name = "txtN";
            this.txtN.ReadOnly = true;
            this.txtN.Size = new System.Drawing.Size(165, 25);
            this.txtN.TabIndex = 0;
            this.txtN.TextChanged += new System.EventHandler(this.txt_khachphaitra_TextChanged);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(45, 29);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(79, 15);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "Số tiền nợ (-)> ";
            // 
            // frmthuno_nhanvien
            // 
            this.ClientSize = new System.Drawing.Size(613, 291);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmthuno_nhanvien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trả nợ";
            this.Load += new System.EventHandler(this.frm_elearning_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaylap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        // Tính thừa thiếu
        private void txt_khachphaitra_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (_khachphaitra != true)
                {
                    string khachphaitra = txtN.Text;

                    if (string.IsNullOrEmpty(khachphaitra))
                        return;
                    // Commas are removed before parsing. Under a culture whose group separator is
                    // a comma, "1500000" becomes "1,500,000". The custom format rounds away
                    // fractions (1234.6 gives "1,235") and pads to two digits (5 gives "05").
                    double tien0 = double.Parse(txtN.Text.Replace(",", "")); // Số tiền nhập
                    // The flag has to be set before the write below, because that write raises
                    // TextChanged again. The nested call takes the else branch, clears the flag
                    // and moves the caret to the end.
                    _khachphaitra = true;// phá vòng lặp
                    txtN.Text = string.Format("{0:0,0}", tien0); // Dùng string.format dể tách khoảng cách ra cho dễ nhìn
                }
                else
                {
                    _khachphaitra = false;
                    txtN.Select(txtN.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // A parse failure is only shown, and execution still falls through to tinhthungan.
                DialogResult lol = MessageBox.Show(ex.Message, "Cảnh báo");
            }
            // Runs in both branches, so one user edit recalculates twice: once in the nested call
            // and once in the outer call.
            tinhthungan();

        }

        #region việt

        private void frm_elearning_Load(object sender, System.EventArgs e)
        {
            // dt_server must be read first, because it becomes the date shown below and the update
            // date saved by Thucthi.
            dt_server = class_duong.ngayServer();
            // Only fills the phone if the caller set the customer code before showing the form.
            cmbkhachhang_SelectedIndexChanged();
            dt_ngaylap.Value = dt_server;

            if (taikhoan != null && taikhoan != "")
                txtuser.Text = vl.trimOne(taikhoan);
            if (txtuser.Text != "" && txtuser.Text != null)
                txtuser_TextChanged();
            LayTenMay();

        }

        /// <summary>
        /// Not wired to any event. It looks up dm_khachhang by customer code and shows the phone
        /// column (index 1), or "Không" when no row matches. Single quotes in the code are doubled
        /// before they go into the SQL text.
        /// </summary>
        private void cmbkhachhang_SelectedIndexChanged()
        {
            if (customerCodeTextBox.Text != "" && customerCodeTextBox.Text != null)
            {
                try
                {
                    var tam = "SELECT txtten,txtsodienthoai FROM dm_khachhang WHERE matext = '" + vl.trimOne(customerCodeTextBox.Text.Trim()).Replace("'", "''") + "'";
                    System.Data.DataTable tabel = class_duong.LoadDt(tam);
                    if (tabel.Rows.Count > 0)
                        txtsodienthoaikh.Text = vl.trimOne(tabel.Rows[0][1]);
                    else
                        txtsodienthoaikh.Text = "Không";
                }
                catch (Exception ex)
                {
                    DialogResult lol = MessageBox.Show(ex.Message, "Cảnh báo");
                    class_duong.Insert_loi(ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads the printer name and copy count from a key under HKEY_CURRENT_USER.
        /// </summary>
        private void LayTenMay()
        {
            try
            {
                RegistryKey khoatenmay = Registry.CurrentUser.OpenSubKey("Software\\velvevex");
                if (khoatenmay != null)
                {
                    print_name = vl.trimOne(khoatenmay.GetValue("print_name"));
                    // If this parse throws, the catch shows the message, print_number stays at 1,
                    // and print_name keeps the value just read.
                    print_number = int.Parse(vl.trimOne(khoatenmay.GetValue("printnamenumber")));
                }
                else
                {
                    // btthoat is the only control that leads to Thucthi, so a missing key stops
                    // the payment from being saved.
                    btthoat.Enabled = false;
                    DialogResult resultDialog = MessageBox.Show(@"Vui lòng chỉnh sửa dữ liệu trong form 'Thiết lập tên máy in'", @"Cảnh báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, @"Cảnh báo");
            }
        }

        /// <summary>
        /// Forwards to the parameterless lookup only when the text is non-empty.
        /// </summary>
        private void txtuser_TextChanged(object sender, System.EventArgs e)
        {
            if (txtuser.Text != "" && txtuser.Text != null)
                txtuser_TextChanged();
        }

        /// <summary>
        /// Tính số tiền khách hàng còn dư (+)
        /// </summary>
        private void txtTra_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (IsRefund != true)
                {
                    string xx = txtTra.Text;

                    if (string.IsNullOrEmpty(xx))
                        return;
                    // Same reformat-and-guard pattern as the txtN handler. KeyPress already limits
                    // this box to digits, control keys and commas.
                    double tien1 = double.Parse(txtTra.Text.Replace(",", "")); // Số tiền nhập
                    IsRefund = true;// phá vòng lặp
                    txtTra.Text = string.Format("{0:0,0}", tien1); // Dùng string.format dể tách khoảng cách ra cho dễ nhìn
                }
                else
                {
                    IsRefund = false;
                    txtTra.Select(txtTra.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult lol = MessageBox.Show(ex.Message, "Cảnh báo");
            }
            tinhthungan();
        }      

        /// <summary>
        /// Does not call tinhthungan, because tinhthungan writes this box. Calling it here would
        /// loop.
        /// </summary>
        private void txtph_N_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (HasDebt != true)
                {
                    string xx = txtph_N.Text;

                    if (string.IsNullOrEmpty(xx))
                        return;
                    double tien2 = double.Parse(txtph_N.Text.Replace(",", "")); // Số tiền nhập
                    HasDebt = true;// phá vòng lặp
                    // Turns tinhthungan's plain number into grouped text: -200000 becomes
                    // "-200,000".
                    txtph_N.Text = string.Format("{0:0,0}", tien2); // Dùng string.format dể tách khoảng cách ra cho dễ nhìn
                }
                else
                {
                    HasDebt = false;
                    txtph_N.Select(txtph_N.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult lol = MessageBox.Show(ex.Message, "Cảnh báo");
            }
        }

        private void tinhthungan()
        {
            // Skipped while nothing has been paid. If txtN is still empty, its Parse throws, and
            // the error is shown and logged.
            if (!(txtTra.Text == "" || txtTra.Text == null))
            {
                try
                {
                    double tienphaitra, tienthu;
                    tienphaitra = double.Parse(txtN.Text.Replace(",", ""));
                    tienthu = double.Parse(txtTra.Text.Replace(",", ""));
                    double tenghthu = 0.0;
                    // Example: debt 1,000,000 and paid 1,200,000 give -200000, which is an
                    // overpayment shown as a negative balance.
                    tenghthu = tenghthu + (tienphaitra - tienthu);
                    txtph_N.Text = tenghthu.ToString();
                }
                catch (Exception ex)
                {
                    DialogResult lol = MessageBox.Show(ex.Message, "Cảnh báo");
                    class_duong.Insert_loi(ex.Message);
                }
            }
        }

        private void Thucthi()
        {
            con = class_duong.Connect();
            SqlTransaction sqlTran = null;
            // Marks the commit, so that a later failure in journal logging, printing or Close does
            // not try to roll back a finished transaction.
            bool committed = false;
            try
            {
                try
                {
                    con.Open();
                    sqlTran = con.BeginTransaction();
                    double tienno, tientra;
                    tienno = double.Parse(txtph_N.Text.Replace(",", ""));
                    tientra = double.Parse(txtTra.Text.Replace(",", ""));

                    string loai;
                    // With neither radio option checked, the method returns before any command
                    // runs. Nothing is written, and finally closes the connection.
                    if (cbno_tra.Checked == true)
                        loai = "Nợ";
                    else if (cbPhaiTra.Checked == true)
                        loai = "Trả";
                    else
                        return;

                    string query_phieu;
                    // The invoice balance never goes negative. With tienno at -200000, dtphaithu
                    // becomes 0 while the customer's dt_ketchuyen below still gets -200000. The
                    // final else is reached only for NaN, because every comparison with NaN is
                    // false.
                    if (tienno <= 0)
                        query_phieu = "UPDATE hd_tong SET dtphaithu = 0 WHERE id = @id";
                    else if (tienno > 0)
                        query_phieu = "UPDATE hd_tong SET dtphaithu = @tienno WHERE id = @id";
                    else
                        return;

                    //---------------Bảng dm_khachhang----------------
                    cmd = new SqlCommand("UPDATE dm_khachhang SET dt_ketchuyen = @tienno, txtnguoicapnhat = @thungan, dtngaycapnhat = @ngay WHERE matext = @makh", con, sqlTran);
                    cmd.Parameters.AddWithValue("@tienno", tienno);
                    cmd.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    cmd.Parameters.AddWithValue("@ngay", dt_ngaylap.Value);
                    cmd.Parameters.AddWithValue("@makh", customerCodeTextBox.Text);
                    // All four commands share sqlTran, so either every customer, payment and
                    // invoice change is kept or none is.
                    cmd.ExecuteNonQuery();

                    //---------------Bảng tientking_nt_tamthu----------------
                    cmd = new SqlCommand("INSERT INTO tientking_nt_tamthu(txtmadoituong,dtdathu,dtngay,txtnguoigiaodich,dtngaycapnhat,txtlydo) " +
                                         "VALUES(@makh,@tientra,@ngay,@thungan,@ngaycapnhat,@loai)", con, sqlTran);
                    cmd.Parameters.AddWithValue("@makh", customerCodeTextBox.Text);
                    cmd.Parameters.AddWithValue("@tientra", tientra);
                    cmd.Parameters.AddWithValue("@ngay", dt_ngaylap.Value);
                    cmd.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    cmd.Parameters.AddWithValue("@ngaycapnhat", dt_server);
                    cmd.Parameters.AddWithValue("@loai", loai);
                    cmd.ExecuteNonQuery();

                    //---------------Bảng tientking_nt----------------
                    cmd = new SqlCommand("INSERT INTO tientking_nt(txtmadoituong,dtdathu,dtngay,txtnguoigiaodich,dtngaycapnhat,txtlydo,txtphieuketoan) " +
                                         "VALUES(@makh,@tientra,@ngay,@thungan,@ngaycapnhat,@loai,@id)", con, sqlTran);
                    cmd.Parameters.AddWithValue("@makh", customerCodeTextBox.Text);
                    cmd.Parameters.AddWithValue("@tientra", tientra);
                    cmd.Parameters.AddWithValue("@ngay", dt_ngaylap.Value);
                    cmd.Parameters.AddWithValue("@thungan", txtthungan.Text);
                    cmd.Parameters.AddWithValue("@ngaycapnhat", dt_server);
                    cmd.Parameters.AddWithValue("@loai", loai);
                    // txtid carries the invoice id from the lookup dialog. It links this row to
                    // hd_tong through txtphieuketoan.
                    cmd.Parameters.AddWithValue("@id", txtid.Text);
                    cmd.ExecuteNonQuery();

                    //---------------Bảng hd_tong----------------
                    cmd = new SqlCommand(query_phieu, con, sqlTran);
                    cmd.Parameters.AddWithValue("@tienno", tienno);
                    cmd.Parameters.AddWithValue("@id", txtid.Text);
                    cmd.ExecuteNonQuery();

                    sqlTran.Commit();
                    committed = true;
                    // Logging and printing come after the commit, so their failures cannot undo
                    // the saved payment.
                    class_duong.Insert_nhatky(vl.trimOne(taikhoan), "Thu nợ khách hàng", "Thêm");

                    for (int i = 0; i < print_number; i++)
                        In();

                    // Reached only if every print succeeded. A printing error leaves the form open
                    // with the data already saved.
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult lol = MessageBox.Show(ex.Message, "Cảnh báo");
                    if (!committed)
                        sqlTran?.Rollback();
                    class_duong.Insert_loi(ex.Message);
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns above.
                if (!(con.State == ConnectionState.Closed))
                    con.Close();
            }

        }

        private void In()
        {
            string sql;
            DataTable dthoadon;
            #region In80    

            sql = "SELECT t.txtphieuketoan, t.txtmadoituong, k.txtten, k.txtsodienthoai, t.dtdathu, t.dtngay, t.txtnguoigiaodich, k.dt_ketchuyen ";
            sql = sql + "FROM tientking_nt t INNER JOIN dm_khachhang k ON k.matext = t.txtmadoituong ";
            // Takes the row with the greatest id in tientking_nt at query time, so the receipt
            // depends on that being the row Thucthi just inserted.
            sql = sql + "WHERE t.id = (SELECT MAX(id) FROM tientking_nt)";
            dthoadon = class_duong.LoadDt(sql);
            CrystalReport_thuno_nhanvien cr80 = new CrystalReport_thuno_nhanvien();
            cr80.SetDataSource(dthoadon);
            crystalReportViewer1.ReportSource = cr80;
            CrystalDecisions.Shared.PageMargins margins;
            // Margins in left, top, right, bottom order.
            margins = new CrystalDecisions.Shared.PageMargins(1, 15, 1, 15);
            cr80.PrintOptions.ApplyPageMargins(margins);
            cr80.PrintOptions.PrinterName = print_name;
            // One copy, not collated, and start and end page 0, which prints all pages. Thucthi
            // repeats the call to get print_number copies.
            cr80.PrintToPrinter(1, false, 0, 0);

            #endregion
        }

        /// <summary>
        /// What still keeps the payment from being saved, "" when nothing does: the amount paid
        /// must be given and above zero.
        /// </summary>
        private string _sqlString_In()
        {
            if (txtTra.Text == "")
                return "chưa nhập số tiền trả)";
            // Example: "0" or "0,000" parses to 0 and is rejected. "1,000" passes.
            if (double.Parse(txtTra.Text.Replace(",", "")) <= 0)
                return "số tiền trả phải lớn hơn 0)";
            return "";
        }

        private void btoong_Click(object sender, System.EventArgs e)
        {
            string chuoi = _sqlString_In();
            // The returned text supplies the closing parenthesis of the warning message below.
            if (chuoi != "")
            {
                DialogResult xs = MessageBox.Show("Bạn còn lệnh nội dung tạo bán không( " + chuoi, "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Despite its caption, this button saves rather than closing directly. The form
                // closes only after Thucthi commits and prints.
                Thucthi();
            }

        }


        /// <summary>
        /// Callback handed to the lookup dialog. Setting txtN.Text triggers the reformatting and
        /// recalculation. The phone comes from the dialog, because
        /// cmbkhachhang_SelectedIndexChanged runs only on load.
        /// </summary>
        public void GetValue_tien(string ID, string makh, string tenkh, string sdtkh, string sotien)
        {
            txtid.Text = ID;
            customerCodeTextBox.Text = makh;
            customerNameTextBox.Text = tenkh;
            txtsodienthoaikh.Text = sdtkh;
            txtN.Text = sotien;
        }
        private void txtten_khachhang_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmtim_khachhang_thunonhanvien f = new frmtim_khachhang_thunonhanvien();
                f.LAYDL = new frmtim_khachhang_thunonhanvien.GetString(GetValue_tien);
                // Modal, so GetValue_tien has filled the fields by the time ShowDialog returns.
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult t = MessageBox.Show(ex.Message, "Cảnh báo");
                class_duong.Insert_loi(ex.Message);
            }
        }

        private void txtTra_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char dot = ',';
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // A comma is refused once the text already holds one. After formatting, "1,000"
                // already contains one, so any further comma is refused.
                if (e.KeyChar == dot && (txtTra.Text.IndexOf(dot) != -1))
                {
                    MessageBox.Show("Đã có dấu phẩy ( , )", "Cảnh báo", MessageBoxButtons.OK);
                    e.Handled = true;
                }
                else if (e.KeyChar != dot)
                    e.Handled = true;
            }
        }

        private void txtuser_TextChanged()
        {
            try
            {
                var sql = "SELECT txtten FROM dm_nhanvien WHERE matext = '" + txtuser.Text.Replace("'", "''") + "'";
                var dt = class_duong.LoadDt(sql);
                // Rows[0] throws when no employee matches. The catch shows and logs the error, and
                // txtthungan keeps its previous text.
                txtthungan.Text = vl.trimOne(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                DialogResult lol = MessageBox.Show(ex.Message, "Cảnh báo");
                class_duong.Insert_loi(ex.Message);
            }
        }
        #endregion
    }
}
