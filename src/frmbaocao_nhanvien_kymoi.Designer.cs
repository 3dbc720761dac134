namespace PellaLio.Admin
{
    partial class frmbaocao_nhanvien_kymoi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel_dieukien = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX_den = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_theothoigian = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dateTimeInput_tcc_ketthuc = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeInput_tcc_batdau = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.buttonX_xem = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX_nam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_thang = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_theonhanvien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_ngay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dateTimeInput_thang = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeInput_nam = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTimeInput_ngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dataGridViewX_tongdanhsach_tocamkethopdong = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel_dieukien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_tcc_ketthuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_tcc_batdau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_thang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_nam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_ngay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_tongdanhsach_tocamkethopdong)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel_dieukien
            // 
            this.groupPanel_dieukien.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_dieukien.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_dieukien.Controls.Add(this.buttonX4);
            this.groupPanel_dieukien.Controls.Add(this.labelX_den);
            this.groupPanel_dieukien.Controls.Add(this.checkBoxX_theothoigian);
            this.groupPanel_dieukien.Controls.Add(this.dateTimeInput_tcc_ketthuc);
            this.groupPanel_dieukien.Controls.Add(this.dateTimeInput_tcc_batdau);
            this.groupPanel_dieukien.Controls.Add(this.buttonX_xem);
            this.groupPanel_dieukien.Controls.Add(this.checkBoxX_nam);
            this.groupPanel_dieukien.Controls.Add(this.checkBoxX_thang);
            this.groupPanel_dieukien.Controls.Add(this.checkBoxX_theonhanvien);
            this.groupPanel_dieukien.Controls.Add(this.checkBoxX_ngay);
            this.groupPanel_dieukien.Controls.Add(this.dateTimeInput_thang);
            this.groupPanel_dieukien.Controls.Add(this.dateTimeInput_nam);
            this.groupPanel_dieukien.Controls.Add(this.dateTimeInput_ngay);
            this.groupPanel_dieukien.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_dieukien.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel_dieukien.Location = new System.Drawing.Point(0, 0);
            this.groupPanel_dieukien.Name = "groupPanel_dieukien";
            this.groupPanel_dieukien.Size = new System.Drawing.Size(884, 100);
            this.groupPanel_dieukien.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_dieukien.Style.BackColorGradientAngle = 90;
            this.groupPanel_dieukien.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_dieukien.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_dieukien.Style.BorderBottomWidth = 1;
            this.groupPanel_dieukien.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_dieukien.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_dieukien.Style.BorderLeftWidth = 1;
            this.groupPanel_dieukien.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_dieukien.Style.BorderRightWidth = 1;
            this.groupPanel_dieukien.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_dieukien.Style.BorderTopWidth = 1;
            this.groupPanel_dieukien.Style.CornerDiameter = 4;
            this.groupPanel_dieukien.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_dieukien.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_dieukien.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_dieukien.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel_dieukien.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_dieukien.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_dieukien.TabIndex = 0;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(720, 40);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(100, 23);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 12;
            this.buttonX4.Text = "Xem chi tiết";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // labelX_den
            // 
            this.labelX_den.BackColor = System.Drawing.Color.Transparent;
            this.labelX_den.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_den.Location = new System.Drawing.Point(240, 40);
            this.labelX_den.Name = "labelX_den";
            this.labelX_den.Size = new System.Drawing.Size(35, 23);
            this.labelX_den.TabIndex = 8;
            this.labelX_den.Text = "đến";
            // 
            // checkBoxX_theothoigian
            // 
            this.checkBoxX_theothoigian.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX_theothoigian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_theothoigian.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX_theothoigian.Location = new System.Drawing.Point(10, 40);
            this.checkBoxX_theothoigian.Name = "checkBoxX_theothoigian";
            this.checkBoxX_theothoigian.Size = new System.Drawing.Size(95, 23);
            this.checkBoxX_theothoigian.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_theothoigian.TabIndex = 6;
            this.checkBoxX_theothoigian.Text = "Từ ngày";
            this.checkBoxX_theothoigian.CheckedChanged += new System.EventHandler(this.checkBoxX_theothoigian_CheckedChanged);
            // 
            // dateTimeInput_tcc_ketthuc
            // 
            this.dateTimeInput_tcc_ketthuc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput_tcc_ketthuc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_ketthuc.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput_tcc_ketthuc.ButtonDropDown.Visible = true;
            this.dateTimeInput_tcc_ketthuc.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput_tcc_ketthuc.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput_tcc_ketthuc.IsPopupCalendarOpen = false;
            this.dateTimeInput_tcc_ketthuc.Location = new System.Drawing.Point(280, 40);
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput_tcc_ketthuc.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput_tcc_ketthuc.Name = "dateTimeInput_tcc_ketthuc";
            this.dateTimeInput_tcc_ketthuc.Size = new System.Drawing.Size(120, 20);
            this.dateTimeInput_tcc_ketthuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput_tcc_ketthuc.TabIndex = 9;
            // 
            // dateTimeInput_tcc_batdau
            // 
            this.dateTimeInput_tcc_batdau.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput_tcc_batdau.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_batdau.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput_tcc_batdau.ButtonDropDown.Visible = true;
            this.dateTimeInput_tcc_batdau.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput_tcc_batdau.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput_tcc_batdau.IsPopupCalendarOpen = false;
            this.dateTimeInput_tcc_batdau.Location = new System.Drawing.Point(110, 40);
            this.dateTimeInput_tcc_batdau.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_tcc_batdau.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput_tcc_batdau.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput_tcc_batdau.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_batdau.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimeInput_tcc_batdau.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput_tcc_batdau.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_tcc_batdau.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput_tcc_batdau.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_tcc_batdau.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput_tcc_batdau.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_tcc_batdau.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput_tcc_batdau.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput_tcc_batdau.Name = "dateTimeInput_tcc_batdau";
            this.dateTimeInput_tcc_batdau.Size = new System.Drawing.Size(120, 20);
            this.dateTimeInput_tcc_batdau.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput_tcc_batdau.TabIndex = 7;
            // 
            // buttonX_xem
            // 
            this.buttonX_xem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_xem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_xem.Location = new System.Drawing.Point(720, 10);
            this.buttonX_xem.Name = "buttonX_xem";
            this.buttonX_xem.Size = new System.Drawing.Size(100, 23);
            this.buttonX_xem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_xem.TabIndex = 11;
            this.buttonX_xem.Text = "Xem";
            this.buttonX_xem.Click += new System.EventHandler(this.buttonX_xem_Click);
            // 
            // checkBoxX_nam
            // 
            this.checkBoxX_nam.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX_nam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_nam.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX_nam.Location = new System.Drawing.Point(480, 10);
            this.checkBoxX_nam.Name = "checkBoxX_nam";
            this.checkBoxX_nam.Size = new System.Drawing.Size(60, 23);
            this.checkBoxX_nam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_nam.TabIndex = 4;
            this.checkBoxX_nam.Text = "Năm";
            this.checkBoxX_nam.CheckedChanged += new System.EventHandler(this.checkBoxX_nam_CheckedChanged);
            // 
            // checkBoxX_thang
            // 
            this.checkBoxX_thang.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX_thang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_thang.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX_thang.Location = new System.Drawing.Point(245, 10);
            this.checkBoxX_thang.Name = "checkBoxX_thang";
            this.checkBoxX_thang.Size = new System.Drawing.Size(65, 23);
            this.checkBoxX_thang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_thang.TabIndex = 2;
            this.checkBoxX_thang.Text = "Tháng";
            this.checkBoxX_thang.CheckedChanged += new System.EventHandler(this.checkBoxX_thang_CheckedChanged);
            // 
            // checkBoxX_theonhanvien
            // 
            this.checkBoxX_theonhanvien.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX_theonhanvien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_theonhanvien.Location = new System.Drawing.Point(480, 40);
            this.checkBoxX_theonhanvien.Name = "checkBoxX_theonhanvien";
            this.checkBoxX_theonhanvien.Size = new System.Drawing.Size(150, 23);
            this.checkBoxX_theonhanvien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_theonhanvien.TabIndex = 10;
            this.checkBoxX_theonhanvien.Text = "Theo nhân viên";
            this.checkBoxX_theonhanvien.CheckedChanged += new System.EventHandler(this.checkBoxX_theonhanvien_CheckedChanged);
            // 
            // checkBoxX_ngay
            // 
            this.checkBoxX_ngay.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_ngay.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX_ngay.Location = new System.Drawing.Point(10, 10);
            this.checkBoxX_ngay.Name = "checkBoxX_ngay";
            this.checkBoxX_ngay.Size = new System.Drawing.Size(95, 23);
            this.checkBoxX_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_ngay.TabIndex = 0;
            this.checkBoxX_ngay.Text = "Ngày";
            this.checkBoxX_ngay.CheckedChanged += new System.EventHandler(this.checkBoxX_ngay_CheckedChanged);
            // 
            // dateTimeInput_thang
            // 
            this.dateTimeInput_thang.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput_thang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_thang.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput_thang.ButtonDropDown.Visible = true;
            this.dateTimeInput_thang.CustomFormat = "MM/yyyy";
            this.dateTimeInput_thang.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput_thang.IsPopupCalendarOpen = false;
            this.dateTimeInput_thang.Location = new System.Drawing.Point(315, 10);
            this.dateTimeInput_thang.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_thang.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_thang.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput_thang.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput_thang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput_thang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_thang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput_thang.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput_thang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput_thang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput_thang.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_thang.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimeInput_thang.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput_thang.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_thang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput_thang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_thang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput_thang.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_thang.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput_thang.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput_thang.Name = "dateTimeInput_thang";
            this.dateTimeInput_thang.Size = new System.Drawing.Size(120, 20);
            this.dateTimeInput_thang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput_thang.TabIndex = 3;
            // 
            // dateTimeInput_nam
            // 
            this.dateTimeInput_nam.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput_nam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_nam.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput_nam.ButtonDropDown.Visible = true;
            this.dateTimeInput_nam.CustomFormat = "yyyy";
            this.dateTimeInput_nam.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput_nam.IsPopupCalendarOpen = false;
            this.dateTimeInput_nam.Location = new System.Drawing.Point(545, 10);
            this.dateTimeInput_nam.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_nam.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_nam.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput_nam.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput_nam.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput_nam.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_nam.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput_nam.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput_nam.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput_nam.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput_nam.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_nam.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimeInput_nam.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput_nam.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_nam.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput_nam.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_nam.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput_nam.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_nam.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput_nam.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput_nam.Name = "dateTimeInput_nam";
            this.dateTimeInput_nam.Size = new System.Drawing.Size(120, 20);
            this.dateTimeInput_nam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput_nam.TabIndex = 5;
            // 
            // dateTimeInput_ngay
            // 
            this.dateTimeInput_ngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput_ngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_ngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTimeInput_ngay.ButtonDropDown.Visible = true;
            this.dateTimeInput_ngay.CustomFormat = "dd/MM/yyyy";
            this.dateTimeInput_ngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput_ngay.IsPopupCalendarOpen = false;
            this.dateTimeInput_ngay.Location = new System.Drawing.Point(110, 10);
            this.dateTimeInput_ngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_ngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_ngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTimeInput_ngay.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput_ngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTimeInput_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_ngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTimeInput_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTimeInput_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTimeInput_ngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput_ngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_ngay.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dateTimeInput_ngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTimeInput_ngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTimeInput_ngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTimeInput_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput_ngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTimeInput_ngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTimeInput_ngay.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput_ngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTimeInput_ngay.Name = "dateTimeInput_ngay";
            this.dateTimeInput_ngay.Size = new System.Drawing.Size(120, 20);
            this.dateTimeInput_ngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput_ngay.TabIndex = 1;
            // 
            // dataGridViewX_tongdanhsach_tocamkethopdong
            // 
            this.dataGridViewX_tongdanhsach_tocamkethopdong.AllowUserToAddRows = false;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.AllowUserToDeleteRows = false;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.EnableHeadersVisualStyles = false;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX_tongdanhsach_tocamkethopdong.Location = new System.Drawing.Point(0, 100);
            this.dataGridViewX_tongdanhsach_tocamkethopdong.Name = "dataGridViewX_tongdanhsach_tocamkethopdong";
            this.dataGridViewX_tongdanhsach_tocamkethopdong.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.Size = new System.Drawing.Size(884, 461);
            this.dataGridViewX_tongdanhsach_tocamkethopdong.TabIndex = 1;
            this.dataGridViewX_tongdanhsach_tocamkethopdong.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewX1_RowPostPaint);
            // 
            // frmbaocao_nhanvien_kymoi
            // 
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.dataGridViewX_tongdanhsach_tocamkethopdong);
            this.Controls.Add(this.groupPanel_dieukien);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmbaocao_nhanvien_kymoi";
            this.Text = "Báo cáo nhân viên ký mới";
            this.Load += new System.EventHandler(this.frmbaocao_Load);
            this.groupPanel_dieukien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_tcc_ketthuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_tcc_batdau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_thang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_nam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeInput_ngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_tongdanhsach_tocamkethopdong)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_dieukien;
        private DevComponents.DotNetBar.LabelX labelX_den;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_theothoigian;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput_tcc_ketthuc;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput_tcc_batdau;
        private DevComponents.DotNetBar.ButtonX buttonX_xem;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_nam;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_thang;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_ngay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput_thang;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput_nam;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput_ngay;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX_tongdanhsach_tocamkethopdong;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_theonhanvien;
        private DevComponents.DotNetBar.ButtonX buttonX4;
    }
}
