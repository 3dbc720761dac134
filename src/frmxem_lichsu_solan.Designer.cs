namespace PellaLio.Admin
{
    partial class frmxem_lichsu_solan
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

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.cboKhachHang = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dtTuNgay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtDenNgay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtNgay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cboPhieu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPhieu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboNhanVien = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblNhanVien = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblMaKH = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblTuNgay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblDenNgay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblNgay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTK = new DevComponents.DotNetBar.LabelX();
            this.cboKhachHang2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnXem = new DevComponents.DotNetBar.ButtonX();
            this.lblKhachHang = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtTuNgay2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtDenNgay2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblTungay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblDenngay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cboDichVu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dtTuNgay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDenNgay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNgay)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTuNgay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDenNgay2)).BeginInit();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(930, 588);
            this.crystalReportViewer1.TabIndex = 5018;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // cboKhachHang
            // 
            this.cboKhachHang.DisplayMember = "Text";
            this.cboKhachHang.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboKhachHang.FormattingEnabled = true;
            this.cboKhachHang.ItemHeight = 15;
            this.cboKhachHang.Location = new System.Drawing.Point(84, 59);
            this.cboKhachHang.Name = "cboKhachHang";
            this.cboKhachHang.Size = new System.Drawing.Size(204, 21);
            this.cboKhachHang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboKhachHang.TabIndex = 1;
            this.cboKhachHang.Click += new System.EventHandler(this.cboKhachHang_Click);
            // 
            // dtTuNgay
            // 
            // 
            // 
            // 
            this.dtTuNgay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtTuNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dtTuNgay.ButtonFreeText.Visible = true;
            this.dtTuNgay.CustomFormat = "dd-MM-yyyy";
            this.dtTuNgay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtTuNgay.IsPopupCalendarOpen = false;
            this.dtTuNgay.Location = new System.Drawing.Point(590, 59);
            // 
            // 
            // 
            this.dtTuNgay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtTuNgay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtTuNgay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtTuNgay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay.MonthCalendar.DisplayMonth = new System.DateTime(2013, 2, 1, 0, 0, 0, 0);
            this.dtTuNgay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtTuNgay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtTuNgay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay.MonthCalendar.TodayButtonVisible = true;
            this.dtTuNgay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtTuNgay.Name = "dtTuNgay";
            this.dtTuNgay.Size = new System.Drawing.Size(109, 21);
            this.dtTuNgay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtTuNgay.TabIndex = 2;
            // 
            // dtDenNgay
            // 
            // 
            // 
            // 
            this.dtDenNgay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDenNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dtDenNgay.ButtonFreeText.Visible = true;
            this.dtDenNgay.CustomFormat = "dd-MM-yyyy";
            this.dtDenNgay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtDenNgay.IsPopupCalendarOpen = false;
            this.dtDenNgay.Location = new System.Drawing.Point(590, 33);
            // 
            // 
            // 
            this.dtDenNgay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtDenNgay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtDenNgay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDenNgay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay.MonthCalendar.DisplayMonth = new System.DateTime(2013, 2, 1, 0, 0, 0, 0);
            this.dtDenNgay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtDenNgay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtDenNgay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay.MonthCalendar.TodayButtonVisible = true;
            this.dtDenNgay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtDenNgay.Name = "dtDenNgay";
            this.dtDenNgay.Size = new System.Drawing.Size(109, 21);
            this.dtDenNgay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDenNgay.TabIndex = 4;
            // 
            // dtNgay
            // 
            // 
            // 
            // 
            this.dtNgay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtNgay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dtNgay.ButtonFreeText.Visible = true;
            this.dtNgay.CustomFormat = "dd-MM-yyyy";
            this.dtNgay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtNgay.IsPopupCalendarOpen = false;
            this.dtNgay.Location = new System.Drawing.Point(590, 7);
            // 
            // 
            // 
            this.dtNgay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtNgay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtNgay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtNgay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtNgay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtNgay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtNgay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtNgay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtNgay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtNgay.MonthCalendar.DisplayMonth = new System.DateTime(2013, 2, 1, 0, 0, 0, 0);
            this.dtNgay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtNgay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtNgay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtNgay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtNgay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtNgay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtNgay.MonthCalendar.TodayButtonVisible = true;
            this.dtNgay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtNgay.Name = "dtNgay";
            this.dtNgay.Size = new System.Drawing.Size(109, 21);
            this.dtNgay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtNgay.TabIndex = 5;
            // 
            // cboPhieu
            // 
            this.cboPhieu.DisplayMember = "Text";
            this.cboPhieu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPhieu.FormattingEnabled = true;
            this.cboPhieu.ItemHeight = 15;
            this.cboPhieu.Location = new System.Drawing.Point(84, 33);
            this.cboPhieu.Name = "cboPhieu";
            this.cboPhieu.Size = new System.Drawing.Size(204, 21);
            this.cboPhieu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboPhieu.TabIndex = 6;
            // 
            // lblPhieu
            // 
            this.lblPhieu.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblPhieu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhieu.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.lblPhieu.Location = new System.Drawing.Point(510, 58);
            this.lblPhieu.Name = "lblPhieu";
            this.lblPhieu.Size = new System.Drawing.Size(69, 23);
            this.lblPhieu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblPhieu.TabIndex = 5007;
            this.lblPhieu.Text = "Mã Phiếu";
            // 
            // cboNhanVien
            // 
            this.cboNhanVien.DisplayMember = "Text";
            this.cboNhanVien.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboNhanVien.FormattingEnabled = true;
            this.cboNhanVien.ItemHeight = 15;
            this.cboNhanVien.Location = new System.Drawing.Point(84, 7);
            this.cboNhanVien.Name = "cboNhanVien";
            this.cboNhanVien.Size = new System.Drawing.Size(204, 21);
            this.cboNhanVien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboNhanVien.TabIndex = 11;
            this.cboNhanVien.SelectedIndexChanged += new System.EventHandler(this.cboNhanVien_SelectedIndexChanged);
            // 
            // lblNhanVien
            // 
            this.lblNhanVien.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNhanVien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNhanVien.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.lblNhanVien.Location = new System.Drawing.Point(510, 32);
            this.lblNhanVien.Name = "lblNhanVien";
            this.lblNhanVien.Size = new System.Drawing.Size(77, 23);
            this.lblNhanVien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblNhanVien.TabIndex = 5014;
            this.lblNhanVien.Text = "Nhân Viên";
            // 
            // lblMaKH
            // 
            this.lblMaKH.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblMaKH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMaKH.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.lblMaKH.Location = new System.Drawing.Point(510, 6);
            this.lblMaKH.Name = "lblMaKH";
            this.lblMaKH.Size = new System.Drawing.Size(63, 23);
            this.lblMaKH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblMaKH.TabIndex = 5015;
            this.lblMaKH.Text = "KH/NCC";
            // 
            // lblTuNgay
            // 
            this.lblTuNgay.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTuNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTuNgay.Location = new System.Drawing.Point(3, 58);
            this.lblTuNgay.Name = "lblTuNgay";
            this.lblTuNgay.Size = new System.Drawing.Size(75, 23);
            this.lblTuNgay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTuNgay.TabIndex = 5017;
            this.lblTuNgay.Text = "Từ ngày";
            // 
            // lblDenNgay
            // 
            this.lblDenNgay.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDenNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDenNgay.Location = new System.Drawing.Point(3, 32);
            this.lblDenNgay.Name = "lblDenNgay";
            this.lblDenNgay.Size = new System.Drawing.Size(75, 23);
            this.lblDenNgay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblDenNgay.TabIndex = 5019;
            this.lblDenNgay.Text = "Đến ngày";
            // 
            // lblNgay
            // 
            this.lblNgay.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNgay.Location = new System.Drawing.Point(3, 6);
            this.lblNgay.Name = "lblNgay";
            this.lblNgay.Size = new System.Drawing.Size(75, 23);
            this.lblNgay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblNgay.TabIndex = 5021;
            this.lblNgay.Text = "Ngày In";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.crystalReportViewer1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 118);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(936, 594);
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
            this.panelEx1.TabIndex = 5037;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.cboDichVu);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.lblTK);
            this.panelEx2.Controls.Add(this.cboKhachHang2);
            this.panelEx2.Controls.Add(this.btnXem);
            this.panelEx2.Controls.Add(this.lblKhachHang);
            this.panelEx2.Controls.Add(this.dtTuNgay2);
            this.panelEx2.Controls.Add(this.dtDenNgay2);
            this.panelEx2.Controls.Add(this.lblTungay);
            this.panelEx2.Controls.Add(this.lblDenngay);
            this.panelEx2.Controls.Add(this.cboKhachHang);
            this.panelEx2.Controls.Add(this.dtTuNgay);
            this.panelEx2.Controls.Add(this.dtDenNgay);
            this.panelEx2.Controls.Add(this.dtNgay);
            this.panelEx2.Controls.Add(this.cboPhieu);
            this.panelEx2.Controls.Add(this.lblPhieu);
            this.panelEx2.Controls.Add(this.cboNhanVien);
            this.panelEx2.Controls.Add(this.lblNhanVien);
            this.panelEx2.Controls.Add(this.lblMaKH);
            this.panelEx2.Controls.Add(this.lblTuNgay);
            this.panelEx2.Controls.Add(this.lblDenNgay);
            this.panelEx2.Controls.Add(this.lblNgay);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(936, 118);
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
            this.panelEx2.TabIndex = 5038;
            // 
            // lblTK
            // 
            this.lblTK.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTK.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTK.Location = new System.Drawing.Point(294, 59);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(75, 23);
            this.lblTK.TabIndex = 6001;
            this.lblTK.Text = "";
            // 
            // cboKhachHang2
            // 
            this.cboKhachHang2.DisplayMember = "Text";
            this.cboKhachHang2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboKhachHang2.FormattingEnabled = true;
            this.cboKhachHang2.ItemHeight = 15;
            this.cboKhachHang2.Location = new System.Drawing.Point(294, 85);
            this.cboKhachHang2.Name = "cboKhachHang2";
            this.cboKhachHang2.Size = new System.Drawing.Size(204, 21);
            this.cboKhachHang2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboKhachHang2.TabIndex = 1;
            // 
            // btnXem
            // 
            this.btnXem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnXem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnXem.Location = new System.Drawing.Point(820, 7);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new System.Drawing.Size(75, 21);
            this.btnXem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnXem.TabIndex = 2;
            this.btnXem.Text = "Chọn";
            this.btnXem.Click += new System.EventHandler(this.btnXem_Click);
            // 
            // lblKhachHang
            // 
            this.lblKhachHang.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblKhachHang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblKhachHang.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.lblKhachHang.Location = new System.Drawing.Point(510, 84);
            this.lblKhachHang.Name = "lblKhachHang";
            this.lblKhachHang.Size = new System.Drawing.Size(63, 23);
            this.lblKhachHang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblKhachHang.TabIndex = 5015;
            this.lblKhachHang.Text = "KH/NCC";
            // 
            // dtTuNgay2
            // 
            // 
            // 
            // 
            this.dtTuNgay2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtTuNgay2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dtTuNgay2.ButtonFreeText.Visible = true;
            this.dtTuNgay2.CustomFormat = "dd-MM-yyyy";
            this.dtTuNgay2.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtTuNgay2.IsPopupCalendarOpen = false;
            this.dtTuNgay2.Location = new System.Drawing.Point(590, 85);
            // 
            // 
            // 
            this.dtTuNgay2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtTuNgay2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtTuNgay2.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtTuNgay2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtTuNgay2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtTuNgay2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtTuNgay2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtTuNgay2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtTuNgay2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtTuNgay2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay2.MonthCalendar.DisplayMonth = new System.DateTime(2013, 2, 1, 0, 0, 0, 0);
            this.dtTuNgay2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtTuNgay2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtTuNgay2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtTuNgay2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtTuNgay2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtTuNgay2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTuNgay2.MonthCalendar.TodayButtonVisible = true;
            this.dtTuNgay2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtTuNgay2.Name = "dtTuNgay2";
            this.dtTuNgay2.Size = new System.Drawing.Size(109, 21);
            this.dtTuNgay2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtTuNgay2.TabIndex = 2;
            // 
            // dtDenNgay2
            // 
            // 
            // 
            // 
            this.dtDenNgay2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDenNgay2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dtDenNgay2.ButtonFreeText.Visible = true;
            this.dtDenNgay2.CustomFormat = "dd-MM-yyyy";
            this.dtDenNgay2.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtDenNgay2.IsPopupCalendarOpen = false;
            this.dtDenNgay2.Location = new System.Drawing.Point(765, 85);
            // 
            // 
            // 
            this.dtDenNgay2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtDenNgay2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtDenNgay2.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtDenNgay2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtDenNgay2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDenNgay2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtDenNgay2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtDenNgay2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtDenNgay2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDenNgay2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay2.MonthCalendar.DisplayMonth = new System.DateTime(2013, 2, 1, 0, 0, 0, 0);
            this.dtDenNgay2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtDenNgay2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtDenNgay2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtDenNgay2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDenNgay2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtDenNgay2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDenNgay2.MonthCalendar.TodayButtonVisible = true;
            this.dtDenNgay2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtDenNgay2.Name = "dtDenNgay2";
            this.dtDenNgay2.Size = new System.Drawing.Size(109, 21);
            this.dtDenNgay2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDenNgay2.TabIndex = 4;
            // 
            // lblTungay
            // 
            this.lblTungay.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblTungay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTungay.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.lblTungay.Location = new System.Drawing.Point(720, 6);
            this.lblTungay.Name = "lblTungay";
            this.lblTungay.Size = new System.Drawing.Size(75, 23);
            this.lblTungay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTungay.TabIndex = 5017;
            this.lblTungay.Text = "Từ ngày";
            // 
            // lblDenngay
            // 
            this.lblDenngay.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblDenngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDenngay.Location = new System.Drawing.Point(3, 84);
            this.lblDenngay.Name = "lblDenngay";
            this.lblDenngay.Size = new System.Drawing.Size(75, 23);
            this.lblDenngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblDenngay.TabIndex = 5019;
            this.lblDenngay.Text = "Đến ngày";
            // 
            // cboDichVu
            // 
            this.cboDichVu.DisplayMember = "Text";
            this.cboDichVu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDichVu.FormattingEnabled = true;
            this.cboDichVu.ItemHeight = 15;
            this.cboDichVu.Location = new System.Drawing.Point(84, 85);
            this.cboDichVu.Name = "cboDichVu";
            this.cboDichVu.Size = new System.Drawing.Size(204, 21);
            this.cboDichVu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboDichVu.TabIndex = 6;
            this.cboDichVu.SelectedIndexChanged += new System.EventHandler(this.cboDichVu_SelectedIndexChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(700, 84);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(60, 23);
            this.labelX3.TabIndex = 11522;
            this.labelX3.Text = "";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(720, 32);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.TabIndex = 11521;
            this.labelX2.Text = "";
            // 
            // frmxem_lichsu_solan
            // 
            this.ClientSize = new System.Drawing.Size(936, 712);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmxem_lichsu_solan";
            this.Text = "frmxem_lichsu_solan";
            this.Load += new System.EventHandler(this.frmReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtTuNgay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDenNgay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNgay)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtTuNgay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDenNgay2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboKhachHang;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTuNgay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDenNgay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtNgay;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboPhieu;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblPhieu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboNhanVien;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblNhanVien;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblMaKH;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblTuNgay;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblDenNgay;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblNgay;
        private DevComponents.DotNetBar.Controls.GroupPanel panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel panelEx2;
        private DevComponents.DotNetBar.LabelX lblTK;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboKhachHang2;
        private DevComponents.DotNetBar.ButtonX btnXem;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblKhachHang;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTuNgay2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDenNgay2;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblTungay;
        private DevComponents.DotNetBar.Controls.CheckBoxX lblDenngay;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDichVu;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
    }
}
