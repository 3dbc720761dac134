namespace PellaLio.Admin
{
    partial class frmtim_khachhang_thunonhanvien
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.data_khc = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_daxacnhan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb_chuaxacnhan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtp2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_xem = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_khc)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp1)).BeginInit();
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
            this.groupPanel1.Size = new System.Drawing.Size(900, 500);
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
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.data_khc);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(894, 434);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // data_khc
            // 
            this.data_khc.AllowUserToAddRows = false;
            this.data_khc.AllowUserToDeleteRows = false;
            this.data_khc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.data_khc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.data_khc.DefaultCellStyle = dataGridViewCellStyle1;
            this.data_khc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.data_khc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.data_khc.Location = new System.Drawing.Point(3, 16);
            this.data_khc.Name = "data_khc";
            this.data_khc.ReadOnly = true;
            this.data_khc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_khc.Size = new System.Drawing.Size(888, 415);
            this.data_khc.TabIndex = 0;
            this.data_khc.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.data_ped_RowPrePaint);
            this.data_khc.DoubleClick += new System.EventHandler(this.btnlay_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.cb_daxacnhan);
            this.groupBox2.Controls.Add(this.cb_chuaxacnhan);
            this.groupBox2.Controls.Add(this.dtp2);
            this.groupBox2.Controls.Add(this.dtp1);
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.txtbophan);
            this.groupBox2.Controls.Add(this.txthotennv);
            this.groupBox2.Controls.Add(this.txtmanv);
            this.groupBox2.Controls.Add(this.btn_xem);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(894, 60);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // cb_daxacnhan
            // 
            this.cb_daxacnhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_daxacnhan.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cb_daxacnhan.Location = new System.Drawing.Point(12, 20);
            this.cb_daxacnhan.Name = "cb_daxacnhan";
            this.cb_daxacnhan.Size = new System.Drawing.Size(90, 23);
            this.cb_daxacnhan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_daxacnhan.TabIndex = 0;
            this.cb_daxacnhan.Text = "Theo ngày";
            // 
            // cb_chuaxacnhan
            // 
            this.cb_chuaxacnhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb_chuaxacnhan.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cb_chuaxacnhan.Location = new System.Drawing.Point(226, 20);
            this.cb_chuaxacnhan.Name = "cb_chuaxacnhan";
            this.cb_chuaxacnhan.Size = new System.Drawing.Size(90, 23);
            this.cb_chuaxacnhan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_chuaxacnhan.TabIndex = 2;
            this.cb_chuaxacnhan.Text = "Theo tháng";
            // 
            // dtp2
            // 
            this.dtp2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp2.ButtonDropDown.Visible = true;
            this.dtp2.CustomFormat = "MM/yyyy";
            this.dtp2.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp2.IsPopupCalendarOpen = false;
            this.dtp2.Location = new System.Drawing.Point(322, 21);
            this.dtp2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtp2.MonthCalendar.ClearButtonVisible = true;
            this.dtp2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp2.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtp2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp2.MonthCalendar.TodayButtonVisible = true;
            this.dtp2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp2.Name = "dtp2";
            this.dtp2.Size = new System.Drawing.Size(90, 20);
            this.dtp2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp2.TabIndex = 3;
            // 
            // dtp1
            // 
            this.dtp1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp1.ButtonDropDown.Visible = true;
            this.dtp1.CustomFormat = "dd/MM/yyyy";
            this.dtp1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp1.IsPopupCalendarOpen = false;
            this.dtp1.Location = new System.Drawing.Point(108, 21);
            this.dtp1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtp1.MonthCalendar.ClearButtonVisible = true;
            this.dtp1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp1.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtp1.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtp1.MonthCalendar.TodayButtonVisible = true;
            this.dtp1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp1.Name = "dtp1";
            this.dtp1.Size = new System.Drawing.Size(110, 20);
            this.dtp1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp1.TabIndex = 1;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(424, 20);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(60, 23);
            this.labelX7.TabIndex = 4;
            this.labelX7.Text = "Nhân viên:";
            // 
            // txtbophan
            // 
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophan.Location = new System.Drawing.Point(716, 21);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.ReadOnly = true;
            this.txtbophan.Size = new System.Drawing.Size(90, 20);
            this.txtbophan.TabIndex = 7;
            // 
            // txthotennv
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennv.Location = new System.Drawing.Point(570, 21);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(140, 20);
            this.txthotennv.TabIndex = 6;
            // 
            // txtmanv
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanv.Location = new System.Drawing.Point(490, 21);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(74, 20);
            this.txtmanv.TabIndex = 5;
            this.txtmanv.TextChanged += new System.EventHandler(this.txtmanv_TextChanged);
            this.txtmanv.DoubleClick += new System.EventHandler(this.btntimnv_Click);
            // 
            // btn_xem
            // 
            this.btn_xem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_xem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_xem.Location = new System.Drawing.Point(814, 18);
            this.btn_xem.Name = "btn_xem";
            this.btn_xem.Size = new System.Drawing.Size(70, 26);
            this.btn_xem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_xem.TabIndex = 8;
            this.btn_xem.Text = "Xem";
            this.btn_xem.Click += new System.EventHandler(this.btn_xem_Click);
            // 
            // frmtim_khachhang_thunonhanvien
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmtim_khachhang_thunonhanvien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm khách hàng thu nợ nhân viên";
            this.Load += new System.EventHandler(this.frmtim_khachhang_thunonhanvien_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.data_khc)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX data_khc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.ButtonX btn_xem;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_daxacnhan;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_chuaxacnhan;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp1;
    }
}
