namespace JalteZo.Admin
{
    partial class frmmasokhuyenmai_them
    {
        System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lbsomathe = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnInRaa = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlInsert = new DevComponents.DotNetBar.ButtonX();
            this.tbUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.tb_noidung = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_ngaytao = new DevComponents.DotNetBar.LabelX();
            this.dt_denngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dt_tungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.txtSoluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbngaytao = new DevComponents.DotNetBar.LabelX();
            this.btn_tao = new DevComponents.DotNetBar.ButtonX();
            this.btnhuy = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_denngay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tungay)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lbsomathe);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(440, 169);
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
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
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
            // lbsomathe
            // 
            this.lbsomathe.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lbsomathe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbsomathe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbsomathe.ForeColor = System.Drawing.Color.Blue;
            this.lbsomathe.Location = new System.Drawing.Point(20, 106);
            this.lbsomathe.Name = "lbsomathe";
            this.lbsomathe.Size = new System.Drawing.Size(397, 23);
            this.lbsomathe.TabIndex = 32;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(283, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(134, 23);
            this.labelX2.TabIndex = 31;
            // 
            // btnInRaa
            // 
            this.btnInRaa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInRaa.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnInRaa.Location = new System.Drawing.Point(12, 135);
            this.btnInRaa.Name = "btnInRaa";
            this.btnInRaa.Size = new System.Drawing.Size(56, 25);
            this.btnInRaa.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnInRaa.TabIndex = 30;
            this.btnInRaa.Text = "In RA";
            this.btnInRaa.Click += new System.EventHandler(this.btn_tao_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlInsert
            // 
            this.pnlInsert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.pnlInsert.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.pnlInsert.Location = new System.Drawing.Point(94, 65);
            this.pnlInsert.Name = "pnlInsert";
            this.pnlInsert.Size = new System.Drawing.Size(114, 24);
            this.pnlInsert.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlInsert.TabIndex = 29;
            this.pnlInsert.Text = "Tạo mã từ ngẫu nhiên";
            this.pnlInsert.Click += new System.EventHandler(this.ThemTheCao);
            // 
            // tbUserName
            // 
            // 
            // 
            // 
            this.tbUserName.Border.Class = "TextBoxBorder";
            this.tbUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbUserName.Location = new System.Drawing.Point(283, 33);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(134, 22);
            this.tbUserName.TabIndex = 28;
            this.tbUserName.TextChanged += new System.EventHandler(this.tbUserName_TextChanged);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(192, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 27;
            this.labelX1.Text = "<b>Số lượng</b>";
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnImport.Location = new System.Drawing.Point(283, 65);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(134, 24);
            this.btnImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnImport.TabIndex = 25;
            this.btnImport.Text = "Lấy số seri";
            this.btnImport.Click += new System.EventHandler(this.ExportTheCao);
            // 
            // tb_noidung
            // 
            // 
            // 
            // 
            this.tb_noidung.Border.Class = "TextBoxBorder";
            this.tb_noidung.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_noidung.Location = new System.Drawing.Point(192, 33);
            this.tb_noidung.Multiline = true;
            this.tb_noidung.Name = "tb_noidung";
            this.tb_noidung.Size = new System.Drawing.Size(85, 22);
            this.tb_noidung.TabIndex = 24;
            // 
            // lb_ngaytao
            // 
            // 
            // 
            // 
            this.lb_ngaytao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_ngaytao.Location = new System.Drawing.Point(12, 9);
            this.lb_ngaytao.Name = "lb_ngaytao";
            this.lb_ngaytao.Size = new System.Drawing.Size(100, 23);
            this.lb_ngaytao.TabIndex = 23;
            this.lb_ngaytao.Text = "<b>Từ ngày</b>";
            // 
            // dt_denngay
            // 
            // 
            // 
            // 
            this.dt_denngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_denngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_denngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F4;
            this.dt_denngay.ButtonDropDown.Visible = true;
            this.dt_denngay.CustomFormat = "dd/MM/yyyy";
            this.dt_denngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_denngay.IsPopupCalendarOpen = false;
            this.dt_denngay.Location = new System.Drawing.Point(104, 33);
            // 
            // 
            // 
            this.dt_denngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_denngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_denngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_denngay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_denngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_denngay.MonthCalendar.DisplayMonth = new System.DateTime(2015, 3, 1, 0, 0, 0, 0);
            this.dt_denngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_denngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_denngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_denngay.MonthCalendar.TodayButtonVisible = true;
            this.dt_denngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_denngay.Name = "dt_denngay";
            this.dt_denngay.Size = new System.Drawing.Size(82, 22);
            this.dt_denngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dt_denngay.TabIndex = 22;
            // 
            // dt_tungay
            // 
            // 
            // 
            // 
            this.dt_tungay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tungay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tungay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.F4;
            this.dt_tungay.ButtonDropDown.Visible = true;
            this.dt_tungay.CustomFormat = "dd/MM/yyyy";
            this.dt_tungay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_tungay.IsPopupCalendarOpen = false;
            this.dt_tungay.Location = new System.Drawing.Point(12, 33);
            // 
            // 
            // 
            this.dt_tungay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_tungay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tungay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tungay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_tungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_tungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tungay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tungay.MonthCalendar.DisplayMonth = new System.DateTime(2015, 3, 1, 0, 0, 0, 0);
            this.dt_tungay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_tungay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_tungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_tungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_tungay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_tungay.MonthCalendar.TodayButtonVisible = true;
            this.dt_tungay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_tungay.Name = "dt_tungay";
            this.dt_tungay.Size = new System.Drawing.Size(87, 22);
            this.dt_tungay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dt_tungay.TabIndex = 21;
            // 
            // label1
            // 
            // 
            // 
            // 
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(104, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 23);
            this.label1.TabIndex = 6;
            this.label1.Text = "<b>Đến ngày</b>";
            // 
            // txtSoluong
            // 
            // 
            // 
            // 
            this.txtSoluong.Border.Class = "TextBoxBorder";
            this.txtSoluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSoluong.Location = new System.Drawing.Point(192, 65);
            this.txtSoluong.Name = "txtSoluong";
            this.txtSoluong.Size = new System.Drawing.Size(85, 22);
            this.txtSoluong.TabIndex = 5;
            this.txtSoluong.TextChanged += new System.EventHandler(this.txtSoluong_TextChanged);
            // 
            // lbngaytao
            // 
            // 
            // 
            // 
            this.lbngaytao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbngaytao.Location = new System.Drawing.Point(0, 0);
            this.lbngaytao.Name = "lbngaytao";
            this.lbngaytao.Size = new System.Drawing.Size(0, 0);
            this.lbngaytao.TabIndex = 0;
            this.lbngaytao.Text = Support.ResourceStrings.ReadString(28783);
            // 
            // btn_tao
            // 
            this.btn_tao.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_tao.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_tao.Location = new System.Drawing.Point(283, 100);
            this.btn_tao.Name = "btn_tao";
            this.btn_tao.Size = new System.Drawing.Size(65, 29);
            this.btn_tao.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_tao.TabIndex = 4;
            this.btn_tao.Text = "Tạo";
            this.btn_tao.Click += new System.EventHandler(this.CopyMaThe);
            // 
            // btnhuy
            // 
            this.btnhuy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnhuy.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnhuy.Location = new System.Drawing.Point(352, 100);
            this.btnhuy.Name = "btnhuy";
            this.btnhuy.Size = new System.Drawing.Size(65, 29);
            this.btnhuy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnhuy.TabIndex = 3;
            this.btnhuy.Text = "Hủy";
            this.btnhuy.Click += new System.EventHandler(this.InRa);
            // 
            // frmmasokhuyenmai_them
            // 
            this.ClientSize = new System.Drawing.Size(440, 169);
            this.Controls.Add(this.btnhuy);
            this.Controls.Add(this.btn_tao);
            this.Controls.Add(this.lb_ngaytao);
            this.Controls.Add(this.dt_denngay);
            this.Controls.Add(this.dt_tungay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_noidung);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.btnInRaa);
            this.Controls.Add(this.lbngaytao);
            this.Controls.Add(this.pnlInsert);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtSoluong);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmmasokhuyenmai_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập thông tin mã số khuyến mại";
            this.Load += new System.EventHandler(this.frmmasokhuyenmai_them_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_denngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tungay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel panelEx1;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSoluong;
        private DevComponents.DotNetBar.LabelX lbngaytao;
        private DevComponents.DotNetBar.ButtonX btn_tao;
        private DevComponents.DotNetBar.ButtonX btnhuy;
        private DevComponents.DotNetBar.LabelX lb_ngaytao;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_denngay;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tungay;
        private DevComponents.DotNetBar.ButtonX btnImport;
        private DevComponents.DotNetBar.Controls.TextBoxX tb_noidung;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbUserName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnInRaa;
        private DevComponents.DotNetBar.ButtonX pnlInsert;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX lbsomathe;
    }
}
