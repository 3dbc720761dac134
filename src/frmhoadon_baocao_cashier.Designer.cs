using Support;

namespace PellaLio.Admin
{
    partial class frmhoadon_baocao_cashier
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtMaHD = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cb_C8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dte_tokhaibb_sc = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dte_tokhaibb_c = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnGetdata = new DevComponents.DotNetBar.ButtonX();
            this.cb_Day = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_Month = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_Year = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dteto_ngayxacnhan = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtefrom_ngayxacnhan = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtetokhaibb_11 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvThongTinHoaDon = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cms_custommenu = new System.Windows.Forms.Panel();
            this.txtMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBill = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dte_tokhaibb_sc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_tokhaibb_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteto_ngayxacnhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtefrom_ngayxacnhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtetokhaibb_11)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThongTinHoaDon)).BeginInit();
            this.cms_custommenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtMaHD);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.cb_C8);
            this.groupPanel1.Controls.Add(this.dte_tokhaibb_sc);
            this.groupPanel1.Controls.Add(this.dte_tokhaibb_c);
            this.groupPanel1.Controls.Add(this.btnGetdata);
            this.groupPanel1.Controls.Add(this.cb_Day);
            this.groupPanel1.Controls.Add(this.cb_Month);
            this.groupPanel1.Controls.Add(this.cb_Year);
            this.groupPanel1.Controls.Add(this.dteto_ngayxacnhan);
            this.groupPanel1.Controls.Add(this.dtefrom_ngayxacnhan);
            this.groupPanel1.Controls.Add(this.dtetokhaibb_11);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1384, 62);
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
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.groupPanel1.TabIndex = 2;
            // 
            // txtMaHD
            // 
            // 
            // 
            // 
            this.txtMaHD.Border.Class = "TextBoxBorder";
            this.txtMaHD.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaHD.Location = new System.Drawing.Point(735, 4);
            this.txtMaHD.Name = "txtMaHD";
            this.txtMaHD.Size = new System.Drawing.Size(167, 22);
            this.txtMaHD.TabIndex = 35;
            this.txtMaHD.WatermarkText = "Mã Hóa đơn";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(915, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(112, 23);
            this.labelX1.TabIndex = 33;
            this.labelX1.Text = "Tìm kiếm theo mã";
            // 
            // cb_C8
            // 
            this.cb_C8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_C8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_C8.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cb_C8.Location = new System.Drawing.Point(503, 31);
            this.cb_C8.Name = "cb_C8";
            this.cb_C8.Size = new System.Drawing.Size(89, 23);
            this.cb_C8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_C8.TabIndex = 31;
            this.cb_C8.Text = "Tìm kiếm 2";
            // 
            // dte_tokhaibb_sc
            // 
            // 
            // 
            // 
            this.dte_tokhaibb_sc.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dte_tokhaibb_sc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_sc.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dte_tokhaibb_sc.ButtonDropDown.Visible = true;
            this.dte_tokhaibb_sc.CustomFormat = "dd/MM/yyyy";
            this.dte_tokhaibb_sc.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dte_tokhaibb_sc.IsPopupCalendarOpen = false;
            this.dte_tokhaibb_sc.Location = new System.Drawing.Point(277, 33);
            // 
            // 
            // 
            this.dte_tokhaibb_sc.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dte_tokhaibb_sc.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_sc.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dte_tokhaibb_sc.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dte_tokhaibb_sc.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dte_tokhaibb_sc.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dte_tokhaibb_sc.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dte_tokhaibb_sc.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dte_tokhaibb_sc.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dte_tokhaibb_sc.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dte_tokhaibb_sc.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_sc.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dte_tokhaibb_sc.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dte_tokhaibb_sc.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dte_tokhaibb_sc.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dte_tokhaibb_sc.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dte_tokhaibb_sc.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dte_tokhaibb_sc.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_sc.MonthCalendar.TodayButtonVisible = true;
            this.dte_tokhaibb_sc.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dte_tokhaibb_sc.Name = "dte_tokhaibb_sc";
            this.dte_tokhaibb_sc.Size = new System.Drawing.Size(179, 22);
            this.dte_tokhaibb_sc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dte_tokhaibb_sc.TabIndex = 28;
            // 
            // dte_tokhaibb_c
            // 
            // 
            // 
            // 
            this.dte_tokhaibb_c.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dte_tokhaibb_c.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_c.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dte_tokhaibb_c.ButtonDropDown.Visible = true;
            this.dte_tokhaibb_c.CustomFormat = "dd/MM/yyyy";
            this.dte_tokhaibb_c.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dte_tokhaibb_c.IsPopupCalendarOpen = false;
            this.dte_tokhaibb_c.Location = new System.Drawing.Point(87, 30);
            // 
            // 
            // 
            this.dte_tokhaibb_c.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dte_tokhaibb_c.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_c.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dte_tokhaibb_c.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dte_tokhaibb_c.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dte_tokhaibb_c.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dte_tokhaibb_c.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dte_tokhaibb_c.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dte_tokhaibb_c.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dte_tokhaibb_c.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dte_tokhaibb_c.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_c.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dte_tokhaibb_c.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dte_tokhaibb_c.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dte_tokhaibb_c.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dte_tokhaibb_c.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dte_tokhaibb_c.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dte_tokhaibb_c.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dte_tokhaibb_c.MonthCalendar.TodayButtonVisible = true;
            this.dte_tokhaibb_c.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dte_tokhaibb_c.Name = "dte_tokhaibb_c";
            this.dte_tokhaibb_c.Size = new System.Drawing.Size(179, 22);
            this.dte_tokhaibb_c.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dte_tokhaibb_c.TabIndex = 27;
            // 
            // btnGetdata
            // 
            this.btnGetdata.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetdata.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetdata.Location = new System.Drawing.Point(1155, 1);
            this.btnGetdata.Name = "btnGetdata";
            this.btnGetdata.Size = new System.Drawing.Size(102, 25);
            this.btnGetdata.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnGetdata.TabIndex = 18;
            this.btnGetdata.Text = "  Tìm kiếm";
            this.btnGetdata.Click += new System.EventHandler(this.btnGetdata_Click);
            // 
            // cb_Day
            // 
            this.cb_Day.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_Day.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_Day.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cb_Day.Location = new System.Drawing.Point(2, 31);
            this.cb_Day.Name = "cb_Day";
            this.cb_Day.Size = new System.Drawing.Size(89, 23);
            this.cb_Day.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_Day.TabIndex = 22;
            this.cb_Day.Text = "Tìm kiếm 1";
            // 
            // cb_Month
            // 
            this.cb_Month.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_Month.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_Month.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cb_Month.Location = new System.Drawing.Point(987, 31);
            this.cb_Month.Name = "cb_Month";
            this.cb_Month.Size = new System.Drawing.Size(110, 23);
            this.cb_Month.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_Month.TabIndex = 24;
            this.cb_Month.Text = "Tìm kiếm 3";
            // 
            // cb_Year
            // 
            this.cb_Year.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cb_Year.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_Year.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cb_Year.Location = new System.Drawing.Point(987, 4);
            this.cb_Year.Name = "cb_Year";
            this.cb_Year.Size = new System.Drawing.Size(84, 23);
            this.cb_Year.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_Year.TabIndex = 25;
            this.cb_Year.Text = "Tìm kiếm 4";
            // 
            // dteto_ngayxacnhan
            // 
            // 
            // 
            // 
            this.dteto_ngayxacnhan.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dteto_ngayxacnhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dteto_ngayxacnhan.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dteto_ngayxacnhan.ButtonDropDown.Visible = true;
            this.dteto_ngayxacnhan.CustomFormat = "dd/MM/yyyy";
            this.dteto_ngayxacnhan.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dteto_ngayxacnhan.IsPopupCalendarOpen = false;
            this.dteto_ngayxacnhan.Location = new System.Drawing.Point(277, 3);
            // 
            // 
            // 
            this.dteto_ngayxacnhan.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dteto_ngayxacnhan.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dteto_ngayxacnhan.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dteto_ngayxacnhan.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dteto_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dteto_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dteto_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dteto_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dteto_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dteto_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dteto_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dteto_ngayxacnhan.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dteto_ngayxacnhan.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dteto_ngayxacnhan.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dteto_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dteto_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dteto_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dteto_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dteto_ngayxacnhan.MonthCalendar.TodayButtonVisible = true;
            this.dteto_ngayxacnhan.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dteto_ngayxacnhan.Name = "dteto_ngayxacnhan";
            this.dteto_ngayxacnhan.Size = new System.Drawing.Size(179, 22);
            this.dteto_ngayxacnhan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dteto_ngayxacnhan.TabIndex = 26;
            // 
            // dtefrom_ngayxacnhan
            // 
            // 
            // 
            // 
            this.dtefrom_ngayxacnhan.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtefrom_ngayxacnhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtefrom_ngayxacnhan.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtefrom_ngayxacnhan.ButtonDropDown.Visible = true;
            this.dtefrom_ngayxacnhan.CustomFormat = "dd/MM/yyyy";
            this.dtefrom_ngayxacnhan.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtefrom_ngayxacnhan.IsPopupCalendarOpen = false;
            this.dtefrom_ngayxacnhan.Location = new System.Drawing.Point(87, 3);
            // 
            // 
            // 
            this.dtefrom_ngayxacnhan.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtefrom_ngayxacnhan.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtefrom_ngayxacnhan.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtefrom_ngayxacnhan.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtefrom_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtefrom_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtefrom_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtefrom_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtefrom_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtefrom_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtefrom_ngayxacnhan.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtefrom_ngayxacnhan.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtefrom_ngayxacnhan.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtefrom_ngayxacnhan.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtefrom_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtefrom_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtefrom_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtefrom_ngayxacnhan.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtefrom_ngayxacnhan.MonthCalendar.TodayButtonVisible = true;
            this.dtefrom_ngayxacnhan.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtefrom_ngayxacnhan.Name = "dtefrom_ngayxacnhan";
            this.dtefrom_ngayxacnhan.Size = new System.Drawing.Size(179, 22);
            this.dtefrom_ngayxacnhan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtefrom_ngayxacnhan.TabIndex = 30;
            // 
            // dtetokhaibb_11
            // 
            // 
            // 
            // 
            this.dtetokhaibb_11.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtetokhaibb_11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtetokhaibb_11.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtetokhaibb_11.ButtonDropDown.Visible = true;
            this.dtetokhaibb_11.CustomFormat = "dd/MM/yyyy";
            this.dtetokhaibb_11.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtetokhaibb_11.IsPopupCalendarOpen = false;
            this.dtetokhaibb_11.Location = new System.Drawing.Point(503, 2);
            // 
            // 
            // 
            this.dtetokhaibb_11.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtetokhaibb_11.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtetokhaibb_11.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtetokhaibb_11.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtetokhaibb_11.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtetokhaibb_11.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtetokhaibb_11.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtetokhaibb_11.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtetokhaibb_11.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtetokhaibb_11.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtetokhaibb_11.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtetokhaibb_11.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtetokhaibb_11.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtetokhaibb_11.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtetokhaibb_11.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtetokhaibb_11.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtetokhaibb_11.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtetokhaibb_11.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtetokhaibb_11.MonthCalendar.TodayButtonVisible = true;
            this.dtetokhaibb_11.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtetokhaibb_11.Name = "dtetokhaibb_11";
            this.dtetokhaibb_11.Size = new System.Drawing.Size(179, 22);
            this.dtetokhaibb_11.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtetokhaibb_11.TabIndex = 29;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dgvThongTinHoaDon);
            this.groupPanel2.Controls.Add(this.cms_custommenu);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 63);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1384, 549);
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
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.groupPanel2.TabIndex = 3;
            // 
            // dgvThongTinHoaDon
            // 
            this.dgvThongTinHoaDon.AllowUserToAddRows = false;
            this.dgvThongTinHoaDon.AllowUserToDeleteRows = false;
            this.dgvThongTinHoaDon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvThongTinHoaDon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvThongTinHoaDon.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvThongTinHoaDon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvThongTinHoaDon.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvThongTinHoaDon.Location = new System.Drawing.Point(0, 50);
            this.dgvThongTinHoaDon.Name = "dgvThongTinHoaDon";
            this.dgvThongTinHoaDon.ReadOnly = true;
            this.dgvThongTinHoaDon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThongTinHoaDon.Size = new System.Drawing.Size(1378, 473);
            this.dgvThongTinHoaDon.TabIndex = 32;
            // 
            // cms_custommenu
            // 
            this.cms_custommenu.BackColor = System.Drawing.Color.White;
            this.cms_custommenu.Controls.Add(this.txtMoney);
            this.cms_custommenu.Controls.Add(this.txtPax);
            this.cms_custommenu.Controls.Add(this.txtBill);
            this.cms_custommenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cms_custommenu.Location = new System.Drawing.Point(0, 523);
            this.cms_custommenu.Name = "cms_custommenu";
            this.cms_custommenu.Size = new System.Drawing.Size(1378, 0);
            this.cms_custommenu.TabIndex = 33;
            // 
            // txtMoney
            // 
            // 
            // 
            // 
            this.txtMoney.Border.Class = "TextBoxBorder";
            this.txtMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMoney.Location = new System.Drawing.Point(576, 0);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(123, 22);
            this.txtMoney.TabIndex = 34;
            // 
            // txtPax
            // 
            // 
            // 
            // 
            this.txtPax.Border.Class = "TextBoxBorder";
            this.txtPax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPax.Location = new System.Drawing.Point(390, 1);
            this.txtPax.Name = "txtPax";
            this.txtPax.ReadOnly = true;
            this.txtPax.Size = new System.Drawing.Size(123, 22);
            this.txtPax.TabIndex = 33;
            // 
            // txtBill
            // 
            // 
            // 
            // 
            this.txtBill.Border.Class = "TextBoxBorder";
            this.txtBill.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBill.Location = new System.Drawing.Point(199, 1);
            this.txtBill.Name = "txtBill";
            this.txtBill.ReadOnly = true;
            this.txtBill.Size = new System.Drawing.Size(123, 22);
            this.txtBill.TabIndex = 32;
            this.txtBill.Text = ResourceStrings.ReadString(65152);
            // 
            // frmhoadon_baocao_cashier
            // 
            this.ClientSize = new System.Drawing.Size(1384, 612);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmhoadon_baocao_cashier";
            this.Text = "frmhoadon_baocao_cashier";
            this.Load += new System.EventHandler(this.frmhoadon_baocao_cashier_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dte_tokhaibb_sc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_tokhaibb_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteto_ngayxacnhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtefrom_ngayxacnhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtetokhaibb_11)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThongTinHoaDon)).EndInit();
            this.cms_custommenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaHD;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_C8;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dte_tokhaibb_sc;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dte_tokhaibb_c;
        private DevComponents.DotNetBar.ButtonX btnGetdata;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_Day;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_Month;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_Year;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dteto_ngayxacnhan;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtefrom_ngayxacnhan;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtetokhaibb_11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvThongTinHoaDon;
        private System.Windows.Forms.Panel cms_custommenu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBill;
    }
}
