using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;

namespace PellaLio.Admin
{
    partial class frmbookingban_sua : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;

        public frmbookingban_sua()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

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
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_nhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.btnthemchitiet = new DevComponents.DotNetBar.ButtonX();
            this.dt_tgianden = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtmabk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dt_tgiandat = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtsonguoi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsdtnhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmanv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmafinger = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.checkFinger = new System.Windows.Forms.Timer(this.components);
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.checkFingerBooking = new System.Windows.Forms.Timer(this.components);
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_soDT = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgianden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgiandat)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.groupBox1);
            this.groupPanel1.Controls.Add(this.groupBox2);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(806, 356);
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
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.TabIndex = 3;
            this.groupPanel1.Text = "Cập nhật phiếu booking";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_soDT);
            this.groupBox1.Controls.Add(this.labelX8);
            this.groupBox1.Controls.Add(this.txt_nhanvien);
            this.groupBox1.Controls.Add(this.labelX11);
            this.groupBox1.Controls.Add(this.btnthemchitiet);
            this.groupBox1.Controls.Add(this.dt_tgianden);
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.txtmabk);
            this.groupBox1.Controls.Add(this.dt_tgiandat);
            this.groupBox1.Controls.Add(this.labelX3);
            this.groupBox1.Controls.Add(this.txtsonguoi);
            this.groupBox1.Controls.Add(this.labelX7);
            this.groupBox1.Controls.Add(this.labelX4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(806, 127);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // txt_nhanvien
            // 
            // 
            // 
            // 
            this.txt_nhanvien.Border.Class = "TextBoxBorder";
            this.txt_nhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_nhanvien.Location = new System.Drawing.Point(192, 81);
            this.txt_nhanvien.Name = "txt_nhanvien";
            this.txt_nhanvien.Size = new System.Drawing.Size(407, 27);
            this.txt_nhanvien.TabIndex = 40;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX11.Location = new System.Drawing.Point(192, 55);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(130, 20);
            this.labelX11.TabIndex = 56;
            this.labelX11.Text = "Nhân viên";
            // 
            // btnthemchitiet
            // 
            this.btnthemchitiet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthemchitiet.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnthemchitiet.Location = new System.Drawing.Point(608, 81);
            this.btnthemchitiet.Name = "btnthemchitiet";
            this.btnthemchitiet.Size = new System.Drawing.Size(75, 27);
            this.btnthemchitiet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnthemchitiet.TabIndex = 39;
            this.btnthemchitiet.Text = "Đặt";
            this.btnthemchitiet.Click += new System.EventHandler(this.btnthem_Click);
            // 
            // dt_tgianden
            // 
            // 
            // 
            // 
            this.dt_tgianden.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tgianden.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.dt_tgianden.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_tgianden.ButtonDropDown.Visible = true;
            this.dt_tgianden.CustomFormat = "yyyy-MM-dd HH:mm:ss.fff";
            this.dt_tgianden.Enabled = false;
            this.dt_tgianden.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_tgianden.IsPopupCalendarOpen = false;
            this.dt_tgianden.Location = new System.Drawing.Point(417, 36);
            // 
            // 
            // 
            this.dt_tgianden.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_tgianden.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dt_tgianden.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tgianden.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tgianden.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dt_tgianden.MonthCalendar.DisplayMonth = new System.DateTime(2017, 11, 1, 15, 24, 38, 0);
            this.dt_tgianden.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_tgianden.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tgianden.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dt_tgianden.MonthCalendar.TodayButtonVisible = true;
            this.dt_tgianden.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_tgianden.Name = "dt_tgianden";
            this.dt_tgianden.Size = new System.Drawing.Size(182, 27);
            this.dt_tgianden.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_tgianden.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX5.Location = new System.Drawing.Point(418, 10);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(130, 20);
            this.labelX5.TabIndex = 52;
            this.labelX5.Text = "Thời gian đến";
            // 
            // txtmabk
            // 
            // 
            // 
            // 
            this.txtmabk.Border.Class = "TextBoxBorder";
            this.txtmabk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmabk.Enabled = false;
            this.txtmabk.Location = new System.Drawing.Point(9, 36);
            this.txtmabk.Name = "txtmabk";
            this.txtmabk.ReadOnly = true;
            this.txtmabk.Size = new System.Drawing.Size(165, 27);
            this.txtmabk.TabIndex = 41;
            // 
            // dt_tgiandat
            // 
            // 
            // 
            // 
            this.dt_tgiandat.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dt_tgiandat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.dt_tgiandat.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dt_tgiandat.ButtonDropDown.Visible = true;
            this.dt_tgiandat.CustomFormat = "yyyy-MM-dd HH:mm:ss.fff";
            this.dt_tgiandat.Enabled = false;
            this.dt_tgiandat.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dt_tgiandat.IsPopupCalendarOpen = false;
            this.dt_tgiandat.Location = new System.Drawing.Point(193, 36);
            // 
            // 
            // 
            this.dt_tgiandat.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_tgiandat.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dt_tgiandat.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dt_tgiandat.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dt_tgiandat.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dt_tgiandat.MonthCalendar.DisplayMonth = new System.DateTime(2017, 11, 1, 15, 24, 38, 0);
            this.dt_tgiandat.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dt_tgiandat.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dt_tgiandat.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dt_tgiandat.MonthCalendar.TodayButtonVisible = true;
            this.dt_tgiandat.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dt_tgiandat.Name = "dt_tgiandat";
            this.dt_tgiandat.Size = new System.Drawing.Size(182, 27);
            this.dt_tgiandat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dt_tgiandat.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX3.Location = new System.Drawing.Point(192, 10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(121, 20);
            this.labelX3.TabIndex = 50;
            this.labelX3.Text = "Ngày giờ đăng ký";
            // 
            // txtsonguoi
            // 
            // 
            // 
            // 
            this.txtsonguoi.Border.Class = "TextBoxBorder";
            this.txtsonguoi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtsonguoi.Location = new System.Drawing.Point(9, 81);
            this.txtsonguoi.Name = "txtsonguoi";
            this.txtsonguoi.Size = new System.Drawing.Size(165, 27);
            this.txtsonguoi.TabIndex = 0;
            this.txtsonguoi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsonguoi_KeyPress);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX7.Location = new System.Drawing.Point(8, 10);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(135, 20);
            this.labelX7.TabIndex = 47;
            this.labelX7.Text = "Mã booking";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX4.Location = new System.Drawing.Point(8, 55);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(184, 20);
            this.labelX4.TabIndex = 46;
            this.labelX4.Text = "Số người đi ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.labelX1);
            this.groupBox2.Controls.Add(this.txtsodienthoaikh);
            this.groupBox2.Controls.Add(this.txttenkh);
            this.groupBox2.Controls.Add(this.txtmakh);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(806, 105);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX6.Location = new System.Drawing.Point(12, 7);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(110, 20);
            this.labelX6.TabIndex = 45;
            this.labelX6.Text = "Mã khách hàng";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX2.Location = new System.Drawing.Point(206, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(120, 20);
            this.labelX2.TabIndex = 40;
            this.labelX2.Text = "Tên khách hàng";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX1.Location = new System.Drawing.Point(560, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(190, 20);
            this.labelX1.TabIndex = 39;
            this.labelX1.Text = "Số điện thoại (*)";
            // 
            // txtsodienthoaikh
            // 
            // 
            // 
            // 
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(560, 29);
            this.txtsodienthoaikh.Multiline = true;
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.Size = new System.Drawing.Size(236, 27);
            this.txtsodienthoaikh.TabIndex = 1;
            // 
            // txttenkh
            // 
            // 
            // 
            // 
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txttenkh.Location = new System.Drawing.Point(206, 29);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.Size = new System.Drawing.Size(342, 27);
            this.txttenkh.TabIndex = 1;
            // 
            // txtmakh
            // 
            // 
            // 
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmakh.Location = new System.Drawing.Point(9, 29);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(181, 27);
            this.txtmakh.TabIndex = 0;
            // 
            // txtsdtnhanvien
            // 
            // 
            // 
            // 
            this.txtsdtnhanvien.Border.Class = "TextBoxBorder";
            this.txtsdtnhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtsdtnhanvien.Location = new System.Drawing.Point(9, 90);
            this.txtsdtnhanvien.Name = "txtsdtnhanvien";
            this.txtsdtnhanvien.ReadOnly = true;
            this.txtsdtnhanvien.Size = new System.Drawing.Size(350, 27);
            this.txtsdtnhanvien.TabIndex = 8;
            // 
            // txtbophan
            // 
            // 
            // 
            // 
            this.txtbophan.Border.Class = "TextBoxBorder";
            this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtbophan.Location = new System.Drawing.Point(368, 90);
            this.txtbophan.Name = "txtbophan";
            this.txtbophan.ReadOnly = true;
            this.txtbophan.Size = new System.Drawing.Size(384, 27);
            this.txtbophan.TabIndex = 7;
            // 
            // txtmanv
            // 
            // 
            // 
            // 
            this.txtmanv.Border.Class = "TextBoxBorder";
            this.txtmanv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmanv.Location = new System.Drawing.Point(9, 32);
            this.txtmanv.Name = "txtmanv";
            this.txtmanv.ReadOnly = true;
            this.txtmanv.Size = new System.Drawing.Size(181, 27);
            this.txtmanv.TabIndex = 2;
            // 
            // txtmafinger
            // 
            // 
            // 
            // 
            this.txtmafinger.Border.Class = "TextBoxBorder";
            this.txtmafinger.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmafinger.Location = new System.Drawing.Point(8, 150);
            this.txtmafinger.Name = "txtmafinger";
            this.txtmafinger.Size = new System.Drawing.Size(743, 27);
            this.txtmafinger.TabIndex = 39;
            this.txtmafinger.Visible = false;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX16.Location = new System.Drawing.Point(9, 125);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(126, 26);
            this.labelX16.TabIndex = 38;
            this.labelX16.Text = "Mã Finger";
            // 
            // txtngaysinh
            // 
            // 
            // 
            // 
            this.txtngaysinh.Border.Class = "TextBoxBorder";
            this.txtngaysinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtngaysinh.Location = new System.Drawing.Point(533, 31);
            this.txtngaysinh.Name = "txtngaysinh";
            this.txtngaysinh.ReadOnly = true;
            this.txtngaysinh.Size = new System.Drawing.Size(219, 27);
            this.txtngaysinh.TabIndex = 35;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX15.Location = new System.Drawing.Point(530, 7);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(70, 20);
            this.labelX15.TabIndex = 34;
            this.labelX15.Text = "Ngày sinh";
            // 
            // txthotennv
            // 
            // 
            // 
            // 
            this.txthotennv.Border.Class = "TextBoxBorder";
            this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txthotennv.Location = new System.Drawing.Point(206, 32);
            this.txthotennv.Name = "txthotennv";
            this.txthotennv.ReadOnly = true;
            this.txthotennv.Size = new System.Drawing.Size(313, 27);
            this.txthotennv.TabIndex = 33;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX14.Location = new System.Drawing.Point(203, 8);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(88, 20);
            this.labelX14.TabIndex = 32;
            this.labelX14.Text = "Họ và tên";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX12.Location = new System.Drawing.Point(12, 8);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(169, 20);
            this.labelX12.TabIndex = 30;
            this.labelX12.Text = "Mã nhân viên";
            // 
            // checkFinger
            // 
            this.checkFinger.Enabled = true;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX17.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX17.ForeColor = System.Drawing.Color.Blue;
            this.labelX17.Location = new System.Drawing.Point(0, 0);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(300, 30);
            this.labelX17.TabIndex = 50;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX18.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX18.ForeColor = System.Drawing.Color.Red;
            this.labelX18.Location = new System.Drawing.Point(500, 0);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(300, 30);
            this.labelX18.TabIndex = 28;
            // 
            // checkFingerBooking
            // 
            this.checkFingerBooking.Enabled = true;
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.txtmanv);
            this.groupPanel3.Controls.Add(this.txtbophan);
            this.groupPanel3.Controls.Add(this.txtsdtnhanvien);
            this.groupPanel3.Controls.Add(this.labelX16);
            this.groupPanel3.Controls.Add(this.txtmafinger);
            this.groupPanel3.Controls.Add(this.txtngaysinh);
            this.groupPanel3.Controls.Add(this.labelX15);
            this.groupPanel3.Controls.Add(this.txthotennv);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.Controls.Add(this.labelX12);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel3.Location = new System.Drawing.Point(0, 356);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(806, 210);
            // 
            // 
            // 
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.TabIndex = 14;
            this.groupPanel3.Text = "Chi tiết phiếu booking";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX13.Location = new System.Drawing.Point(12, 65);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(170, 20);
            this.labelX13.TabIndex = 41;
            this.labelX13.Text = "Thông tin nhân viên";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.labelX18);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 566);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(806, 40);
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
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.TabIndex = 15;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX8.Location = new System.Drawing.Point(610, 10);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(130, 20);
            this.labelX8.TabIndex = 58;
            this.labelX8.Text = "Số điện thoại";
            // 
            // txt_soDT
            // 
            // 
            // 
            // 
            this.txt_soDT.Border.Class = "TextBoxBorder";
            this.txt_soDT.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txt_soDT.Location = new System.Drawing.Point(607, 36);
            this.txt_soDT.Multiline = true;
            this.txt_soDT.Name = "txt_soDT";
            this.txt_soDT.Size = new System.Drawing.Size(156, 27);
            this.txt_soDT.TabIndex = 57;
            this.txt_soDT.WatermarkText = "Số điện thoại";
            // 
            // frmbookingban_sua
            // 
            this.ClientSize = new System.Drawing.Size(806, 606);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel3);
            this.Controls.Add(this.groupPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmbookingban_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Booking Bàn";
            this.Load += new System.EventHandler(this.frmgiatri_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgianden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tgiandat)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btnthemchitiet;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tgianden;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmabk;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_tgiandat;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsonguoi;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.GroupBox groupBox2;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdtnhanvien;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmafinger;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.Timer checkFinger;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private System.Windows.Forms.Timer checkFingerBooking;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_nhanvien;
        public DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_soDT;
        public DevComponents.DotNetBar.LabelX labelX8;
        public string USER_suabooking;

        private System.Data.SqlClient.SqlConnection cnn;
        private System.Data.SqlClient.SqlCommand cmd;
    }
}
