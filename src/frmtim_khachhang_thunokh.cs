/*
 * Shows a dialog that lists customer rows for event id 8, filtered by one chosen day or one chosen
 * month, and hands the picked customer back to whoever opened it. The Find button runs lst1 or
 * lst2, depending on which option is checked. Typing in the name box runs lst3 or lst4, which use
 * the same date filter plus a LIKE match on tenkh. Each query goes through cl_ketnoi.laydl and is
 * bound to the grid. A double-click reads cells by position, sends five strings through LAYDL and
 * hides the form, so the select column order must stay fixed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
namespace PellaLio.Admin
{
    public partial class frmtim_khachhang_thunokh : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Callback signature with five strings, filled from the grid row on double-click.
        /// </summary>
        public delegate void GetString(string chuoi1, string chuoi2, string chuoi3, string chuoi4, string chuoi5);
        /// <summary>
        /// Set by the opener. If it is left null, a double-click only hides the form.
        /// </summary>
        public GetString LAYDL;
        /// <summary>
        /// Shared by all four queries. laydl takes the SQL text and returns a DataTable.
        /// </summary>
        ConnectionSettings cl_ketnoi = new ConnectionSettings();

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.ButtonX chonduc;
        /// <summary>
        /// Day picker, shown as dd/MM/yyyy. Only lst1 and lst3 read it.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngaybatdau;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX txttimtenkh;
        /// <summary>
        /// Month picker, shown as MM/yyyy. lst2 and lst4 read only its Month and Year.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngayketthuc;
        /// <summary>
        /// Radio-style day mode, checked first by both the button and the name box. No Checked
        /// value is set here, so the form opens with no mode chosen.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;

        public frmtim_khachhang_thunokh()
        {
            InitializeComponent();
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
        /// Builds the layout and wires Load, the Find click, the name box TextChanged, and the grid
        /// RowPrePaint and DoubleClick handlers. The grid is read-only and selects whole rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txttimtenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtpngayketthuc = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpngaybatdau = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.chonduc = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngayketthuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngaybatdau)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(784, 462);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "Danh sách khách hàng";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.dataGridViewX1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 385);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(772, 366);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewX1_RowPrePaint);
            this.dataGridViewX1.DoubleClick += new System.EventHandler(this.dataGridViewX1_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.checkBoxX1);
            this.groupBox2.Controls.Add(this.checkBoxX2);
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.txttimtenkh);
            this.groupBox2.Controls.Add(this.dtpngayketthuc);
            this.groupBox2.Controls.Add(this.dtpngaybatdau);
            this.groupBox2.Controls.Add(this.chonduc);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(778, 56);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX1.Location = new System.Drawing.Point(6, 19);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(100, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX1.TabIndex = 0;
            this.checkBoxX1.Text = "Theo ngày";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX2.Location = new System.Drawing.Point(230, 19);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(100, 23);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX2.TabIndex = 2;
            this.checkBoxX2.Text = "Theo tháng";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(456, 19);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(50, 23);
            this.labelX7.TabIndex = 4;
            this.labelX7.Text = "Tên KH:";
            // 
            // txttimtenkh
            // 
            this.txttimtenkh.Border.Class = "TextBoxBorder";
            this.txttimtenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttimtenkh.Location = new System.Drawing.Point(512, 20);
            this.txttimtenkh.Name = "txttimtenkh";
            this.txttimtenkh.Size = new System.Drawing.Size(150, 20);
            this.txttimtenkh.TabIndex = 5;
            this.txttimtenkh.WatermarkText = "Tên khách hàng";
            this.txttimtenkh.TextChanged += new System.EventHandler(this.txttimtenkh_TextChanged);
            // 
            // dtpngayketthuc
            // 
            this.dtpngayketthuc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpngayketthuc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngayketthuc.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpngayketthuc.ButtonDropDown.Visible = true;
            this.dtpngayketthuc.CustomFormat = "MM/yyyy";
            this.dtpngayketthuc.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpngayketthuc.IsPopupCalendarOpen = false;
            this.dtpngayketthuc.Location = new System.Drawing.Point(336, 20);
            this.dtpngayketthuc.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpngayketthuc.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngayketthuc.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpngayketthuc.MonthCalendar.ClearButtonVisible = true;
            this.dtpngayketthuc.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpngayketthuc.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngayketthuc.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpngayketthuc.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpngayketthuc.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpngayketthuc.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpngayketthuc.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngayketthuc.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtpngayketthuc.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpngayketthuc.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpngayketthuc.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpngayketthuc.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngayketthuc.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpngayketthuc.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngayketthuc.MonthCalendar.TodayButtonVisible = true;
            this.dtpngayketthuc.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpngayketthuc.Name = "dtpngayketthuc";
            this.dtpngayketthuc.Size = new System.Drawing.Size(110, 20);
            this.dtpngayketthuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpngayketthuc.TabIndex = 3;
            // 
            // dtpngaybatdau
            // 
            this.dtpngaybatdau.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpngaybatdau.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngaybatdau.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpngaybatdau.ButtonDropDown.Visible = true;
            this.dtpngaybatdau.CustomFormat = "dd/MM/yyyy";
            this.dtpngaybatdau.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpngaybatdau.IsPopupCalendarOpen = false;
            this.dtpngaybatdau.Location = new System.Drawing.Point(112, 20);
            this.dtpngaybatdau.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpngaybatdau.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngaybatdau.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpngaybatdau.MonthCalendar.ClearButtonVisible = true;
            this.dtpngaybatdau.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpngaybatdau.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngaybatdau.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpngaybatdau.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpngaybatdau.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpngaybatdau.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpngaybatdau.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngaybatdau.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtpngaybatdau.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpngaybatdau.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpngaybatdau.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpngaybatdau.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngaybatdau.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpngaybatdau.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngaybatdau.MonthCalendar.TodayButtonVisible = true;
            this.dtpngaybatdau.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpngaybatdau.Name = "dtpngaybatdau";
            this.dtpngaybatdau.Size = new System.Drawing.Size(110, 20);
            this.dtpngaybatdau.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpngaybatdau.TabIndex = 1;
            // 
            // chonduc
            // 
            this.chonduc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.chonduc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.chonduc.Location = new System.Drawing.Point(676, 17);
            this.chonduc.Name = "chonduc";
            this.chonduc.Size = new System.Drawing.Size(75, 25);
            this.chonduc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chonduc.TabIndex = 6;
            this.chonduc.Text = "Tìm";
            this.chonduc.Click += new System.EventHandler(this.chonduc_Click);
            // 
            // frmtim_khachhang_thunokh
            // 
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmtim_khachhang_thunokh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm khách hàng thu nợ";
            this.Load += new System.EventHandler(this.frmtim_khanhang_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpngayketthuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngaybatdau)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts both pickers at today, so a first search targets the current day or the current
        /// month.
        /// </summary>
        private void frmtim_khanhang_Load(object sender, EventArgs e)
        {
            dtpngaybatdau.Value = DateTime.Today;
            dtpngayketthuc.Value = DateTime.Today;
        }

        /// <summary>
        /// Day search. Each date part is compared on its own, so 05/03/2024 adds day = '5', month =
        /// '3' and year = '2024' to the filter.
        /// </summary>
        private void lst1() 
        {
            try {
                    string cm = "select khachhangid,bangsukienxayra.sukienid,sukienthanhtoan,make,makh,tenkh,dienthoai,diachi,quanhuyen,tinhthanh,dtbanhang,dtsudung,dtnokh,ghichu,msthue,sodon from bangsukienxayra";
                    cm += " inner join bangloaisukien on bangsukienxayra.sukienid = bangloaisukien.sukienid";
                     cm +=" inner join qlmp1.bangkhachhang on bangkhachhang.khachhangid = bangsukienxayra.makh";
                    cm += " where bangsukienxayra.sukienid = '8'";
                    cm = cm + " and day(ngaysukienxayra) = '" + dtpngaybatdau.Value.Day + "' and month(ngaysukienxayra) = '" + dtpngaybatdau.Value.Month + "' and year(ngaysukienxayra) = '" + dtpngaybatdau.Value.Year + "'";
                    DataTable dt = cl_ketnoi.laydl(cm);
                    // An empty result sets DataSource to null, which clears both rows and columns.
                    // When an exception occurs, the grid keeps its previous content and the full
                    // exception text is shown.
                    if (dt.Rows.Count <= 0) { dataGridViewX1.DataSource = null; } else { dataGridViewX1.DataSource = dt; }
                }
            catch (Exception exx) { MessageBox.Show(exx.ToString(), "Thông báo"); }
        
        }
        /// <summary>
        /// Month search. All rows dated in the picked month and year match, whatever the day.
        /// </summary>
        private void lst2()
        {
            try
            {
                string cm = "select khachhangid,bangsukienxayra.sukienid,sukienthanhtoan,make,makh,tenkh,dienthoai,diachi,quanhuyen,tinhthanh,dtbanhang,dtsudung,dtnokh,ghichu,msthue,sodon from bangsukienxayra";
                cm += " inner join bangloaisukien on bangsukienxayra.sukienid = bangloaisukien.sukienid";
                cm += " inner join qlmp1.bangkhachhang on bangkhachhang.khachhangid = bangsukienxayra.makh";
                    cm += " where bangsukienxayra.sukienid = '8'";
                    cm = cm + " and month(ngaysukienxayra) = '" + dtpngayketthuc.Value.Month + "' and year(ngaysukienxayra) = '" + dtpngayketthuc.Value.Year + "'";
                DataTable dt = cl_ketnoi.laydl(cm);
                if (dt.Rows.Count <= 0) { dataGridViewX1.DataSource = null; } else { dataGridViewX1.DataSource = dt; }
            }
            catch (Exception exx) { MessageBox.Show(exx.ToString(), "Thông báo"); }    
        }
        /// <summary>
        /// Day search narrowed by name.
        /// </summary>
        private void lst3()
        {
            try
            {
                string cm = "select khachhangid,bangsukienxayra.sukienid,sukienthanhtoan,make,makh,tenkh,dienthoai,diachi,quanhuyen,tinhthanh,dtbanhang,dtsudung,dtnokh,ghichu,msthue,sodon from bangsukienxayra";
                cm += " inner join bangloaisukien on bangsukienxayra.sukienid = bangloaisukien.sukienid";
                cm += " inner join qlmp1.bangkhachhang on bangkhachhang.khachhangid = bangsukienxayra.makh";
                cm += " where bangsukienxayra.sukienid = '8'";
                cm = cm + " and day(ngaysukienxayra) = '" + dtpngaybatdau.Value.Day + "' and month(ngaysukienxayra) = '" + dtpngaybatdau.Value.Month + "' and year(ngaysukienxayra) = '" + dtpngaybatdau.Value.Year + "'";
                // Empty text gives LIKE '%%', which matches every non-null name and so equals the
                // plain day search.
                cm = cm + " and tenkh like '%" + chuoitimkiem(txttimtenkh.Text) + "%'";
                DataTable dt = cl_ketnoi.laydl(cm);
                if (dt.Rows.Count <= 0) { dataGridViewX1.DataSource = null; } else { dataGridViewX1.DataSource = dt; }
            }
            catch (Exception exx) { MessageBox.Show(exx.ToString(), "Thông báo"); }
        }
        /// <summary>
        /// Month search narrowed by name.
        /// </summary>
        private void lst4()
        {
            try
            {
                string cm = "select khachhangid,bangsukienxayra.sukienid,sukienthanhtoan,make,makh,tenkh,dienthoai,diachi,quanhuyen,tinhthanh,dtbanhang,dtsudung,dtnokh,ghichu,msthue,sodon from bangsukienxayra";
                cm += " inner join bangloaisukien on bangsukienxayra.sukienid = bangloaisukien.sukienid";
                cm += " inner join qlmp1.bangkhachhang on bangkhachhang.khachhangid = bangsukienxayra.makh";
                cm += " where bangsukienxayra.sukienid = '8'";
                cm = cm + " and month(ngaysukienxayra) = '" + dtpngayketthuc.Value.Month + "' and year(ngaysukienxayra) = '" + dtpngayketthuc.Value.Year + "'";
                cm = cm + " and tenkh like '%" + chuoitimkiem(txttimtenkh.Text) + "%'";
                DataTable dt = cl_ketnoi.laydl(cm);
                if (dt.Rows.Count <= 0) { dataGridViewX1.DataSource = null; } else { dataGridViewX1.DataSource = dt; }
            }
            catch (Exception exx) { MessageBox.Show(exx.ToString(), "Thông báo"); }
        }
        /// <summary>
        /// Turns null into an empty string, doubles each backslash and then each quote, so O'Ha\
        /// becomes O''Ha\\.
        /// </summary>
        private static string chuoitimkiem(string s)
        {
            return (s ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }
        private void dataGridViewX1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dataGridViewX1.Rows.Count > 0)
            {
                // Column 2 is sukienthanhtoan, taken from the select list order.
                for (int iRow = dataGridViewX1.RowCount - 1; iRow >= 0; iRow--)
                {
                    // Colours rows by the text of column 2: "0" gives white and "1" gives
                    // YellowGreen. Any other value keeps its current colour. The whole grid is
                    // recoloured on each row paint.
                    if (dataGridViewX1.Rows[iRow].Cells[2].Value.ToString() == "0")
                    {
                        dataGridViewX1.Rows[iRow].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        if (dataGridViewX1.Rows[iRow].Cells[2].Value.ToString() == "1")
                        {
                            dataGridViewX1.Rows[iRow].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                        }
                    }
                }
            }
        }

        private void dataGridViewX1_DoubleClick(object sender, EventArgs e)
        {
            // With no current row, the form stays open and nothing is sent.
            if (dataGridViewX1.CurrentRow == null)
            {
                return;
            }
            // These indices follow the select list: 4 makh, 5 tenkh, 6 dienthoai, 7 diachi, 14
            // msthue.
            string tenkh = dataGridViewX1.CurrentRow.Cells[5].Value.ToString();
            string diachi = dataGridViewX1.CurrentRow.Cells[7].Value.ToString();
            string dienthoai = dataGridViewX1.CurrentRow.Cells[6].Value.ToString();
            string msthue = dataGridViewX1.CurrentRow.Cells[14].Value.ToString();
            string 	makh = dataGridViewX1.CurrentRow.Cells[4].Value.ToString();
            if (LAYDL != null)
            {
                // Arguments go in the receiver's order (frmthuno_khachhang.GetValue_tien): id (0
                // khachhangid), customer code, name, phone, debt (12 dtnokh).
                LAYDL(dataGridViewX1.CurrentRow.Cells[0].Value.ToString(), makh, tenkh, dienthoai, dataGridViewX1.CurrentRow.Cells[12].Value.ToString());
            }
            // Hide, not Close, keeps this instance and its last results alive, so it can be shown
            // again.
            this.Hide();
        }

        /// <summary>Narrows the day or month search to the customers whose name holds the typed text.</summary>
        private void txttimtenkh_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the whole query. With no mode checked, typing does nothing.
            if (checkBoxX1.Checked == true)
            {
                lst3();
            }
            else if (checkBoxX2.Checked == true)
            {
                lst4();
            }
        }

        /// <summary>
        /// Day mode is tested first, and month mode is tested only when day mode is not checked.
        /// With neither checked, the grid is left unchanged.
        /// </summary>
        private void chonduc_Click(object sender, EventArgs e)
        {
            if (checkBoxX1.Checked == true)
            {
                lst1();
            }
            else
            {
                if (checkBoxX2.Checked == true)
                {
                    lst2();
                }
            }
        }
    }
}
