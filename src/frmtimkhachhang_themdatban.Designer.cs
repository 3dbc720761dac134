namespace PellaLio.Admin
{
    partial class frmtimkhachhang_themdatban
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel_khachhang = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_khachhang = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_sodienthoai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel_phong = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_phong = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel_khachhang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khachhang)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtngay)).BeginInit();
            this.groupPanel_phong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_phong)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupPanel_khachhang);
            this.groupPanel1.Controls.Add(this.groupPanel_phong);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(784, 461);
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
            // groupPanel_khachhang
            // 
            this.groupPanel_khachhang.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_khachhang.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_khachhang.Controls.Add(this.dgv_khachhang);
            this.groupPanel_khachhang.Controls.Add(this.panel1);
            this.groupPanel_khachhang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel_khachhang.Location = new System.Drawing.Point(0, 0);
            this.groupPanel_khachhang.Name = "groupPanel_khachhang";
            this.groupPanel_khachhang.Size = new System.Drawing.Size(528, 455);
            this.groupPanel_khachhang.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_khachhang.Style.BackColorGradientAngle = 90;
            this.groupPanel_khachhang.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_khachhang.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_khachhang.Style.BorderBottomWidth = 1;
            this.groupPanel_khachhang.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_khachhang.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_khachhang.Style.BorderLeftWidth = 1;
            this.groupPanel_khachhang.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_khachhang.Style.BorderRightWidth = 1;
            this.groupPanel_khachhang.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_khachhang.Style.BorderTopWidth = 1;
            this.groupPanel_khachhang.Style.CornerDiameter = 4;
            this.groupPanel_khachhang.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_khachhang.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_khachhang.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_khachhang.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel_khachhang.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_khachhang.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_khachhang.TabIndex = 0;
            this.groupPanel_khachhang.Text = "Khách hàng";
            // 
            // dgv_khachhang
            // 
            this.dgv_khachhang.AllowUserToAddRows = false;
            this.dgv_khachhang.AllowUserToDeleteRows = false;
            this.dgv_khachhang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_khachhang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_khachhang.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_khachhang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_khachhang.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_khachhang.Location = new System.Drawing.Point(0, 35);
            this.dgv_khachhang.Name = "dgv_khachhang";
            this.dgv_khachhang.ReadOnly = true;
            this.dgv_khachhang.RowHeadersWidth = 30;
            this.dgv_khachhang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_khachhang.Size = new System.Drawing.Size(522, 398);
            this.dgv_khachhang.TabIndex = 1;
            this.dgv_khachhang.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_khachhang_CellFormatting);
            this.dgv_khachhang.DoubleClick += new System.EventHandler(this.dgv_khachhang_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_sodienthoai);
            this.panel1.Controls.Add(this.dtngay);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 35);
            this.panel1.TabIndex = 0;
            // 
            // txt_sodienthoai
            // 
            this.txt_sodienthoai.Border.Class = "TextBoxBorder";
            this.txt_sodienthoai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_sodienthoai.Location = new System.Drawing.Point(262, 6);
            this.txt_sodienthoai.Name = "txt_sodienthoai";
            this.txt_sodienthoai.Size = new System.Drawing.Size(250, 22);
            this.txt_sodienthoai.TabIndex = 2;
            this.txt_sodienthoai.WatermarkText = "Số điện thoại";
            this.txt_sodienthoai.TextChanged += new System.EventHandler(this.txt_sodienthoai_TextChanged);
            // 
            // dtngay
            // 
            this.dtngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtngay.ButtonDropDown.Visible = true;
            this.dtngay.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtngay.FocusHighlightEnabled = true;
            this.dtngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtngay.IsPopupCalendarOpen = false;
            this.dtngay.Location = new System.Drawing.Point(56, 6);
            this.dtngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtngay.MonthCalendar.ClearButtonVisible = true;
            this.dtngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngay.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.dtngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtngay.MonthCalendar.TodayButtonVisible = true;
            this.dtngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtngay.Name = "dtngay";
            this.dtngay.Size = new System.Drawing.Size(200, 22);
            this.dtngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtngay.TabIndex = 1;
            this.dtngay.ValueChanged += new System.EventHandler(this.dtngay_ValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(6, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(44, 22);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "Ngày";
            // 
            // groupPanel_phong
            // 
            this.groupPanel_phong.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_phong.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_phong.Controls.Add(this.dgv_phong);
            this.groupPanel_phong.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupPanel_phong.Location = new System.Drawing.Point(528, 0);
            this.groupPanel_phong.Name = "groupPanel_phong";
            this.groupPanel_phong.Size = new System.Drawing.Size(250, 455);
            this.groupPanel_phong.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_phong.Style.BackColorGradientAngle = 90;
            this.groupPanel_phong.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_phong.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_phong.Style.BorderBottomWidth = 1;
            this.groupPanel_phong.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_phong.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_phong.Style.BorderLeftWidth = 1;
            this.groupPanel_phong.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_phong.Style.BorderRightWidth = 1;
            this.groupPanel_phong.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_phong.Style.BorderTopWidth = 1;
            this.groupPanel_phong.Style.CornerDiameter = 4;
            this.groupPanel_phong.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_phong.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_phong.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_phong.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel_phong.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_phong.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_phong.TabIndex = 1;
            this.groupPanel_phong.Text = "Phòng";
            // 
            // dgv_phong
            // 
            this.dgv_phong.AllowUserToAddRows = false;
            this.dgv_phong.AllowUserToDeleteRows = false;
            this.dgv_phong.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_phong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_phong.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_phong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_phong.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_phong.Location = new System.Drawing.Point(0, 0);
            this.dgv_phong.Name = "dgv_phong";
            this.dgv_phong.ReadOnly = true;
            this.dgv_phong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_phong.Size = new System.Drawing.Size(244, 433);
            this.dgv_phong.TabIndex = 0;
            this.dgv_phong.DoubleClick += new System.EventHandler(this.dgv_phong_DoubleClick);
            this.dgv_phong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_phong_KeyDown);
            // 
            // frmtimkhachhang_themdatban
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmtimkhachhang_themdatban";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tìm khách hàng";
            this.Load += new System.EventHandler(this.frmtimkhachhang_themdatban_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel_khachhang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_khachhang)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtngay)).EndInit();
            this.groupPanel_phong.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_phong)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_phong;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_phong;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_khachhang;
        private System.Windows.Forms.Panel panel1;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dtngay;
        public DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_khachhang;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_sodienthoai;
    }
}
