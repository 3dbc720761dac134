namespace PellaLio.Admin
{
    partial class frmkiemtrahoadon_ketoan
    {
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

        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_hoadon_kemtheo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.chk_co_hoadon_kemtheo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_khong_co_hoadon_kemtheo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.txtngaylap = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtngaylap2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtngaylap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngaylap2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngay)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txt_hoadon_kemtheo);
            this.groupPanel1.Controls.Add(this.labelX16);
            this.groupPanel1.Controls.Add(this.chk_co_hoadon_kemtheo);
            this.groupPanel1.Controls.Add(this.chk_khong_co_hoadon_kemtheo);
            this.groupPanel1.Controls.Add(this.btnOk);
            this.groupPanel1.Controls.Add(this.txtngaylap);
            this.groupPanel1.Controls.Add(this.txtngaylap2);
            this.groupPanel1.Controls.Add(this.txtngay);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1290, 121);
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
            // 
            // txt_hoadon_kemtheo
            // 
            // 
            // 
            // 
            this.txt_hoadon_kemtheo.Border.Class = "TextBoxBorder";
            this.txt_hoadon_kemtheo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_hoadon_kemtheo.Location = new System.Drawing.Point(33, 12);
            this.txt_hoadon_kemtheo.Name = "txt_hoadon_kemtheo";
            this.txt_hoadon_kemtheo.Size = new System.Drawing.Size(257, 27);
            this.txt_hoadon_kemtheo.TabIndex = 24;
            this.txt_hoadon_kemtheo.WatermarkText = "";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX16.Location = new System.Drawing.Point(33, -1);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(248, 23);
            this.labelX16.TabIndex = 23;
            this.labelX16.Text = "Chương trình phần mềm kế toán xuất hóa đơn";
            // 
            // chk_co_hoadon_kemtheo
            // 
            this.chk_co_hoadon_kemtheo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_co_hoadon_kemtheo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.chk_co_hoadon_kemtheo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_co_hoadon_kemtheo.Checked = true;
            this.chk_co_hoadon_kemtheo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_co_hoadon_kemtheo.CheckValue = "Y";
            this.chk_co_hoadon_kemtheo.Location = new System.Drawing.Point(297, 10);
            this.chk_co_hoadon_kemtheo.Name = "chk_co_hoadon_kemtheo";
            this.chk_co_hoadon_kemtheo.Size = new System.Drawing.Size(103, 26);
            this.chk_co_hoadon_kemtheo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_co_hoadon_kemtheo.TabIndex = 21;
            this.chk_co_hoadon_kemtheo.Text = "Hóa đơn Bán hàng kèm theo ";
            this.chk_co_hoadon_kemtheo.CheckedChanged += new System.EventHandler(this.chk_co_hoadon_kemtheo_CheckedChanged);
            // 
            // chk_khong_co_hoadon_kemtheo
            // 
            this.chk_khong_co_hoadon_kemtheo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chk_khong_co_hoadon_kemtheo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.chk_khong_co_hoadon_kemtheo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chk_khong_co_hoadon_kemtheo.Location = new System.Drawing.Point(600, 10);
            this.chk_khong_co_hoadon_kemtheo.Name = "chk_khong_co_hoadon_kemtheo";
            this.chk_khong_co_hoadon_kemtheo.Size = new System.Drawing.Size(105, 26);
            this.chk_khong_co_hoadon_kemtheo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_khong_co_hoadon_kemtheo.TabIndex = 20;
            this.chk_khong_co_hoadon_kemtheo.Text = "Hiển thị thuế suất";
            this.chk_khong_co_hoadon_kemtheo.CheckedChanged += new System.EventHandler(this.chk_khong_co_hoadon_kemtheo_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(884, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(89, 28);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "Kiểm tra";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtngaylap
            // 
            // 
            // 
            // 
            this.txtngaylap.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtngaylap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngaylap.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtngaylap.ButtonDropDown.Visible = true;
            this.txtngaylap.CustomFormat = "dd/MM/yyyy";
            this.txtngaylap.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtngaylap.IsPopupCalendarOpen = false;
            this.txtngaylap.Location = new System.Drawing.Point(600, 40);
            // 
            // 
            // 
            this.txtngaylap.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtngaylap.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngaylap.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtngaylap.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtngaylap.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtngaylap.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtngaylap.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtngaylap.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngaylap.MonthCalendar.DisplayMonth = new System.DateTime(2018, 8, 1, 0, 0, 0, 0);
            this.txtngaylap.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtngaylap.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtngaylap.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtngaylap.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtngaylap.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaylap.MonthCalendar.TodayButtonVisible = true;
            this.txtngaylap.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtngaylap.Name = "txtngaylap";
            this.txtngaylap.Size = new System.Drawing.Size(120, 27);
            this.txtngaylap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtngaylap.TabIndex = 7;
            // 
            // txtngaylap2
            // 
            // 
            // 
            // 
            this.txtngaylap2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtngaylap2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngaylap2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtngaylap2.ButtonDropDown.Visible = true;
            this.txtngaylap2.CustomFormat = "dd/MM/yyyy";
            this.txtngaylap2.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtngaylap2.IsPopupCalendarOpen = false;
            this.txtngaylap2.Location = new System.Drawing.Point(422, 40);
            // 
            // 
            // 
            this.txtngaylap2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtngaylap2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngaylap2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtngaylap2.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtngaylap2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtngaylap2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtngaylap2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtngaylap2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtngaylap2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtngaylap2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtngaylap2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngaylap2.MonthCalendar.DisplayMonth = new System.DateTime(2018, 8, 1, 0, 0, 0, 0);
            this.txtngaylap2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtngaylap2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtngaylap2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtngaylap2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtngaylap2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtngaylap2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngaylap2.MonthCalendar.TodayButtonVisible = true;
            this.txtngaylap2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtngaylap2.Name = "txtngaylap2";
            this.txtngaylap2.Size = new System.Drawing.Size(120, 27);
            this.txtngaylap2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtngaylap2.TabIndex = 6;
            // 
            // txtngay
            // 
            // 
            // 
            // 
            this.txtngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtngay.ButtonDropDown.Visible = true;
            this.txtngay.CustomFormat = "dd/MM/yyyy";
            this.txtngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtngay.IsPopupCalendarOpen = false;
            this.txtngay.Location = new System.Drawing.Point(33, 68);
            // 
            // 
            // 
            this.txtngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtngay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngay.MonthCalendar.DisplayMonth = new System.DateTime(2018, 8, 1, 0, 0, 0, 0);
            this.txtngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngay.MonthCalendar.TodayButtonVisible = true;
            this.txtngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtngay.Name = "txtngay";
            this.txtngay.Size = new System.Drawing.Size(115, 27);
            this.txtngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtngay.TabIndex = 3;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 121);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1290, 598);
            this.reportViewer1.TabIndex = 2;
            // 
            // frmkiemtrahoadon_ketoan
            // 
            this.ClientSize = new System.Drawing.Size(1290, 719);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmkiemtrahoadon_ketoan";
            this.Text = "frmkiemtrahoadon_ketoan";
            this.Load += new System.EventHandler(this.frmkiemtrahoadon_ketoan_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtngaylap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngaylap2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_co_hoadon_kemtheo;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_khong_co_hoadon_kemtheo;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtngaylap;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtngaylap2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtngay;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_hoadon_kemtheo;
    }
}
