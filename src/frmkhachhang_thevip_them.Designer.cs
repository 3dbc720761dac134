namespace PellaLio.Admin
{
    partial class frmkhachhang_thevip_them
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
            this.components = new System.ComponentModel.Container();
            this.lblnamegd = new DevComponents.DotNetBar.LabelX();
            this.lblupdatetime = new DevComponents.DotNetBar.LabelX();
            this.cmbloaithe = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ttcThongBao = new System.Windows.Forms.Timer(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnthem = new DevComponents.DotNetBar.ButtonX();
            this.dt_ngaykichhoat = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtthoihan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh_the = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtmasothe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaykichhoat)).BeginInit();
            this.SuspendLayout();
            // 
            // lblnamegd
            // 
            this.lblnamegd.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblnamegd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblnamegd.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblnamegd.ForeColor = System.Drawing.Color.Blue;
            this.lblnamegd.Location = new System.Drawing.Point(0, 0);
            this.lblnamegd.Name = "lblnamegd";
            this.lblnamegd.Size = new System.Drawing.Size(400, 34);
            this.lblnamegd.TabIndex = 0;
            // 
            // lblupdatetime
            // 
            this.lblupdatetime.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblupdatetime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblupdatetime.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblupdatetime.ForeColor = System.Drawing.Color.Black;
            this.lblupdatetime.Location = new System.Drawing.Point(584, 0);
            this.lblupdatetime.Name = "lblupdatetime";
            this.lblupdatetime.Size = new System.Drawing.Size(160, 34);
            this.lblupdatetime.TabIndex = 1;
            // 
            // cmbloaithe
            // 
            this.cmbloaithe.DisplayMember = "Text";
            this.cmbloaithe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbloaithe.FormattingEnabled = true;
            this.cmbloaithe.ItemHeight = 14;
            this.cmbloaithe.Location = new System.Drawing.Point(246, 272);
            this.cmbloaithe.Name = "cmbloaithe";
            this.cmbloaithe.Size = new System.Drawing.Size(431, 20);
            this.cmbloaithe.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbloaithe.TabIndex = 6;
            // 
            // ttcThongBao
            // 
            this.ttcThongBao.Enabled = true;
            this.ttcThongBao.Tick += new System.EventHandler(this.ttcThongBao_Tick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblupdatetime);
            this.groupPanel1.Controls.Add(this.lblnamegd);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 536);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(750, 40);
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
            this.groupPanel1.TabIndex = 76;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(121, 19);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 37);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "Sửa";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnthem
            // 
            this.btnthem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthem.Location = new System.Drawing.Point(19, 19);
            this.btnthem.Name = "btnthem";
            this.btnthem.Size = new System.Drawing.Size(75, 37);
            this.btnthem.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnthem.TabIndex = 1;
            this.btnthem.Text = "Thêm";
            this.btnthem.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // dt_ngaykichhoat
            // 
            // 
            // 
            // 
            this.dt_ngaykichhoat.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_ngaykichhoat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_ngaykichhoat.ButtonDropDown.Visible = true;
            this.dt_ngaykichhoat.CustomFormat = "dd/MM/yyyy";
            this.dt_ngaykichhoat.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_ngaykichhoat.IsPopupCalendarOpen = false;
            this.dt_ngaykichhoat.Location = new System.Drawing.Point(246, 432);
            // 
            // 
            // 
            this.dt_ngaykichhoat.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngaykichhoat.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_ngaykichhoat.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_ngaykichhoat.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.MonthCalendar.DisplayMonth = new System.DateTime(2014, 6, 1, 0, 0, 0, 0);
            this.dt_ngaykichhoat.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_ngaykichhoat.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dt_ngaykichhoat.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dt_ngaykichhoat.MonthCalendar.TodayButtonVisible = true;
            this.dt_ngaykichhoat.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_ngaykichhoat.Name = "dt_ngaykichhoat";
            this.dt_ngaykichhoat.Size = new System.Drawing.Size(431, 20);
            this.dt_ngaykichhoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dt_ngaykichhoat.TabIndex = 9;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(39, 113);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(180, 23);
            this.labelX3.TabIndex = 62;
            this.labelX3.Text = "Mã khách hàng";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(39, 153);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(180, 23);
            this.labelX4.TabIndex = 63;
            this.labelX4.Text = "Tên khách hàng";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(39, 192);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(180, 23);
            this.labelX5.TabIndex = 64;
            this.labelX5.Text = "Mã thẻ";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(39, 432);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(180, 23);
            this.labelX6.TabIndex = 65;
            this.labelX6.Text = "Ngày kích hoạt";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(39, 312);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(180, 23);
            this.labelX7.TabIndex = 66;
            this.labelX7.Text = "Thời hạn sử dụng";
            // 
            // txtthoihan
            // 
            // 
            // 
            // 
            this.txtthoihan.Border.Class = "TextBoxBorder";
            this.txtthoihan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthoihan.Location = new System.Drawing.Point(246, 312);
            this.txtthoihan.Name = "txtthoihan";
            this.txtthoihan.Size = new System.Drawing.Size(431, 20);
            this.txtthoihan.TabIndex = 8;
            this.txtthoihan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtthoihan_KeyPress);
            // 
            // txtmakh
            // 
            // 
            // 
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh.Location = new System.Drawing.Point(246, 113);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(431, 20);
            this.txtmakh.TabIndex = 0;
            this.txtmakh.Click += new System.EventHandler(this.txtmakh_Click);
            // 
            // txttenkh
            // 
            // 
            // 
            // 
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkh.Location = new System.Drawing.Point(246, 153);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.ReadOnly = true;
            this.txttenkh.Size = new System.Drawing.Size(431, 20);
            this.txttenkh.TabIndex = 1;
            // 
            // txtmakh_the
            // 
            // 
            // 
            // 
            this.txtmakh_the.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh_the.Location = new System.Drawing.Point(246, 192);
            this.txtmakh_the.Name = "txtmakh_the";
            this.txtmakh_the.ReadOnly = true;
            this.txtmakh_the.Size = new System.Drawing.Size(431, 20);
            this.txtmakh_the.TabIndex = 2;
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(39, 232);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(180, 23);
            this.labelX10.TabIndex = 76;
            this.labelX10.Text = "Mã số thẻ";
            // 
            // txtmasothe
            // 
            // 
            // 
            // 
            this.txtmasothe.Border.Class = "TextBoxBorder";
            this.txtmasothe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmasothe.Location = new System.Drawing.Point(246, 232);
            this.txtmasothe.Name = "txtmasothe";
            this.txtmasothe.Size = new System.Drawing.Size(431, 20);
            this.txtmasothe.TabIndex = 3;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(683, 113);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(12, 24);
            this.labelX11.TabIndex = 68;
            this.labelX11.Text = "*";
            // 
            // txtsodienthoaikh
            // 
            // 
            // 
            // 
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(246, 392);
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(431, 20);
            this.txtsodienthoaikh.TabIndex = 4;
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(39, 392);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(180, 23);
            this.labelX12.TabIndex = 67;
            this.labelX12.Text = "SĐT";
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(39, 272);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(180, 23);
            this.labelX13.TabIndex = 69;
            this.labelX13.Text = "Loại thẻ";
            // 
            // frmkhachhang_thevip_them
            // 
            this.ClientSize = new System.Drawing.Size(750, 576);
            this.Controls.Add(this.cmbloaithe);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.btnthem);
            this.Controls.Add(this.dt_ngaykichhoat);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.txtmasothe);
            this.Controls.Add(this.txtthoihan);
            this.Controls.Add(this.txtmakh);
            this.Controls.Add(this.txtsodienthoaikh);
            this.Controls.Add(this.txttenkh);
            this.Controls.Add(this.txtmakh_the);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmkhachhang_thevip_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm thẻ khách hàng";
            this.Load += new System.EventHandler(this.frmkhachhang_thevip_them_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_ngaykichhoat)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 

        private DevComponents.DotNetBar.LabelX lblnamegd;
        private DevComponents.DotNetBar.LabelX lblupdatetime;
        private System.Windows.Forms.Timer ttcThongBao;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.ButtonX btnthem;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaykichhoat;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaithe;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthoihan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh_the;
        private DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmasothe;
        private DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
    }
}
