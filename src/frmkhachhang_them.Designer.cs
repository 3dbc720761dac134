using System;

namespace PellaLio.Admin
{
	public partial class frmkhachhang_them : DevComponents.DotNetBar.OfficeForm
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private DevComponents.DotNetBar.LabelX LabelX13;
		private DevComponents.DotNetBar.LabelX LabelX12;
		private DevComponents.DotNetBar.LabelX LabelX9;
		private DevComponents.DotNetBar.LabelX LabelX8;
		private DevComponents.DotNetBar.LabelX LabelX7;
		private DevComponents.DotNetBar.LabelX LabelX6;
		private DevComponents.DotNetBar.LabelX LabelX5;
		private DevComponents.DotNetBar.LabelX LabelX4;
		private DevComponents.DotNetBar.LabelX LabelX3;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput cbongay;
		private DevComponents.DotNetBar.LabelX LabelX10;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1;
		private DevComponents.DotNetBar.LabelX LabelX25;
		private System.Windows.Forms.Timer Timer_print;
		private DevComponents.DotNetBar.LabelX LabelX23;
		private DevComponents.DotNetBar.Controls.RatingStar RatingStar1;
		private DevComponents.DotNetBar.ButtonX btnthemkhuvuc;
		private DevComponents.DotNetBar.ButtonX btnthemquan;

		//Lưu ý: Thủ tục dưới đây được yêu cầu bởi Trình thiết kế Windows Form
		//Có thể được chỉnh sửa bằng cách sử dụng Trình thiết kế Windows Form.  
		//Không chỉnh sửa bằng cách sử dụng trình soạn thảo mã.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtTenKhachHang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.LabelX9 = new DevComponents.DotNetBar.LabelX();
            this.LabelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtemail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX25 = new DevComponents.DotNetBar.LabelX();
            this.LabelX23 = new DevComponents.DotNetBar.LabelX();
            this.cbtinhcontent = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbongay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtnguoilienlac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX5 = new DevComponents.DotNetBar.LabelX();
            this.LabelX6 = new DevComponents.DotNetBar.LabelX();
            this.LabelX7 = new DevComponents.DotNetBar.LabelX();
            this.btndongy = new DevComponents.DotNetBar.ButtonX();
            this.GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.LabelX24 = new DevComponents.DotNetBar.LabelX();
            this.lblthongbaoloi = new DevComponents.DotNetBar.LabelX();
            this.Timer_print = new System.Windows.Forms.Timer(this.components);
            this.RatingStar1 = new DevComponents.DotNetBar.Controls.RatingStar();
            this.cmbkhuvuc = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbquan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.LabelX12 = new DevComponents.DotNetBar.LabelX();
            this.LabelX13 = new DevComponents.DotNetBar.LabelX();
            this.btnthemkhuvuc = new DevComponents.DotNetBar.ButtonX();
            this.btnthemquan = new DevComponents.DotNetBar.ButtonX();
            this.txtmanhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX8 = new DevComponents.DotNetBar.LabelX();
            this.txttennhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsodienthoai = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.cbongay)).BeginInit();
            this.GroupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtmakh
            // 
            // 
            // 
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh.Location = new System.Drawing.Point(41, 7);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(137, 22);
            this.txtmakh.TabIndex = 126;
            // 
            // LabelX3
            // 
            // 
            // 
            // 
            this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX3.Location = new System.Drawing.Point(3, 8);
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.Size = new System.Drawing.Size(39, 14);
            this.LabelX3.TabIndex = 130;
            this.LabelX3.Text = "Mã NCC:";
            // 
            // txtTenKhachHang
            // 
            // 
            // 
            // 
            this.txtTenKhachHang.Border.Class = "TextBoxBorder";
            this.txtTenKhachHang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTenKhachHang.Location = new System.Drawing.Point(479, 5);
            this.txtTenKhachHang.Name = "txtTenKhachHang";
            this.txtTenKhachHang.Size = new System.Drawing.Size(163, 22);
            this.txtTenKhachHang.TabIndex = 127;
            this.txtTenKhachHang.TextChanged += new System.EventHandler(this.txtTenKhachHang_TextChanged);
            this.txtTenKhachHang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTenKhachHang_KeyDown);
            // 
            // LabelX4
            // 
            // 
            // 
            // 
            this.LabelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX4.Location = new System.Drawing.Point(324, 7);
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.Size = new System.Drawing.Size(40, 14);
            this.LabelX4.TabIndex = 131;
            this.LabelX4.Text = "Tên NCC:";
            // 
            // LabelX9
            // 
            // 
            // 
            // 
            this.LabelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX9.Location = new System.Drawing.Point(324, 67);
            this.LabelX9.Name = "LabelX9";
            this.LabelX9.Size = new System.Drawing.Size(49, 14);
            this.LabelX9.TabIndex = 140;
            this.LabelX9.Text = "Số điện t.:";
            // 
            // LabelX10
            // 
            // 
            // 
            // 
            this.LabelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX10.Location = new System.Drawing.Point(324, 46);
            this.LabelX10.Name = "LabelX10";
            this.LabelX10.Size = new System.Drawing.Size(84, 14);
            this.LabelX10.TabIndex = 141;
            this.LabelX10.Text = "Người liên lạc:";
            // 
            // txtemail
            // 
            // 
            // 
            // 
            this.txtemail.Border.Class = "TextBoxBorder";
            this.txtemail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtemail.Location = new System.Drawing.Point(41, 27);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(160, 22);
            this.txtemail.TabIndex = 143;
            // 
            // LabelX25
            // 
            // 
            // 
            // 
            this.LabelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX25.Location = new System.Drawing.Point(87, 85);
            this.LabelX25.Name = "LabelX25";
            this.LabelX25.Size = new System.Drawing.Size(73, 14);
            this.LabelX25.TabIndex = 147;
            this.LabelX25.Text = "LabelX25(Info)";
            // 
            // LabelX23
            // 
            // 
            // 
            // 
            this.LabelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX23.Location = new System.Drawing.Point(3, 86);
            this.LabelX23.Name = "LabelX23";
            this.LabelX23.Size = new System.Drawing.Size(79, 14);
            this.LabelX23.TabIndex = 145;
            this.LabelX23.Text = "Thông báo lỗi: ";
            // 
            // cbtinhcontent
            // 
            // 
            // 
            // 
            this.cbtinhcontent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbtinhcontent.Location = new System.Drawing.Point(649, 11);
            this.cbtinhcontent.Name = "cbtinhcontent";
            this.cbtinhcontent.Size = new System.Drawing.Size(134, 23);
            this.cbtinhcontent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbtinhcontent.TabIndex = 0;
            this.cbtinhcontent.Text = "Tên NCC(content):";
            // 
            // cbongay
            // 
            // 
            // 
            // 
            this.cbongay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cbongay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbongay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.cbongay.ButtonDropDown.Visible = true;
            this.cbongay.IsPopupCalendarOpen = false;
            this.cbongay.Location = new System.Drawing.Point(649, 69);
            // 
            // 
            // 
            this.cbongay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbongay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbongay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.cbongay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.cbongay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.cbongay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.cbongay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.cbongay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cbongay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.cbongay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.cbongay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbongay.MonthCalendar.DisplayMonth = new System.DateTime(2018, 7, 1, 0, 0, 0, 0);
            this.cbongay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.cbongay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.cbongay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cbongay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.cbongay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cbongay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbongay.MonthCalendar.TodayButtonVisible = true;
            this.cbongay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.cbongay.Name = "cbongay";
            this.cbongay.Size = new System.Drawing.Size(138, 20);
            this.cbongay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbongay.TabIndex = 2;
            // 
            // txtnguoilienlac
            // 
            // 
            // 
            // 
            this.txtnguoilienlac.Border.Class = "TextBoxBorder";
            this.txtnguoilienlac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnguoilienlac.Location = new System.Drawing.Point(416, 43);
            this.txtnguoilienlac.Name = "txtnguoilienlac";
            this.txtnguoilienlac.Size = new System.Drawing.Size(226, 22);
            this.txtnguoilienlac.TabIndex = 145;
            // 
            // txttang
            // 
            // 
            // 
            // 
            this.txttang.Border.Class = "TextBoxBorder";
            this.txttang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttang.Location = new System.Drawing.Point(505, 66);
            this.txttang.Name = "txttang";
            this.txttang.Size = new System.Drawing.Size(137, 22);
            this.txttang.TabIndex = 142;
            this.txttang.TextChanged += new System.EventHandler(this.txttang_TextChanged);
            // 
            // LabelX5
            // 
            // 
            // 
            // 
            this.LabelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX5.Location = new System.Drawing.Point(3, 27);
            this.LabelX5.Name = "LabelX5";
            this.LabelX5.Size = new System.Drawing.Size(35, 14);
            this.LabelX5.TabIndex = 146;
            this.LabelX5.Text = "Email: ";
            // 
            // LabelX6
            // 
            // 
            // 
            // 
            this.LabelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX6.Location = new System.Drawing.Point(218, 67);
            this.LabelX6.Name = "LabelX6";
            this.LabelX6.Size = new System.Drawing.Size(73, 14);
            this.LabelX6.TabIndex = 137;
            this.LabelX6.Text = "TT cán bộ lấy:";
            // 
            // LabelX7
            // 
            // 
            // 
            // 
            this.LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX7.Location = new System.Drawing.Point(507, 46);
            this.LabelX7.Name = "LabelX7";
            this.LabelX7.Size = new System.Drawing.Size(45, 14);
            this.LabelX7.TabIndex = 140;
            this.LabelX7.Text = "Ghi chú:";
            // 
            // btndongy
            // 
            this.btndongy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndongy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndongy.Location = new System.Drawing.Point(694, 92);
            this.btndongy.Name = "btndongy";
            this.btndongy.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.EnterOrSpace);
            this.btndongy.Size = new System.Drawing.Size(89, 27);
            this.btndongy.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btndongy.TabIndex = 4;
            this.btndongy.Text = "Đồng ý";
            this.btndongy.Click += new System.EventHandler(this.btndongy_Click);
            // 
            // GroupPanel1
            // 
            this.GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.GroupPanel1.Controls.Add(this.LabelX24);
            this.GroupPanel1.Controls.Add(this.lblthongbaoloi);
            this.GroupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GroupPanel1.Location = new System.Drawing.Point(0, 134);
            this.GroupPanel1.Name = "GroupPanel1";
            this.GroupPanel1.Size = new System.Drawing.Size(785, 26);
            // 
            // 
            // 
            this.GroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanel1.Style.BackColorGradientAngle = 90;
            this.GroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderBottomWidth = 1;
            this.GroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderLeftWidth = 1;
            this.GroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderRightWidth = 1;
            this.GroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanel1.Style.BorderTopWidth = 1;
            this.GroupPanel1.Style.CornerDiameter = 4;
            this.GroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.GroupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GroupPanel1.TabIndex = 12;
            // 
            // LabelX24
            // 
            this.LabelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX24.Dock = System.Windows.Forms.DockStyle.Right;
            this.LabelX24.ForeColor = System.Drawing.Color.Blue;
            this.LabelX24.Location = new System.Drawing.Point(634, 0);
            this.LabelX24.Name = "LabelX24";
            this.LabelX24.Size = new System.Drawing.Size(145, 20);
            this.LabelX24.TabIndex = 138;
            // 
            // lblthongbaoloi
            // 
            this.lblthongbaoloi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblthongbaoloi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblthongbaoloi.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblthongbaoloi.ForeColor = System.Drawing.Color.Red;
            this.lblthongbaoloi.Location = new System.Drawing.Point(0, 0);
            this.lblthongbaoloi.Name = "lblthongbaoloi";
            this.lblthongbaoloi.Size = new System.Drawing.Size(400, 20);
            this.lblthongbaoloi.TabIndex = 139;
            // 
            // Timer_print
            // 
            this.Timer_print.Enabled = true;
            this.Timer_print.Tick += new System.EventHandler(this.Timer_print_Tick);
            // 
            // RatingStar1
            // 
            // 
            // 
            // 
            this.RatingStar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RatingStar1.ForeColor = System.Drawing.Color.Red;
            this.RatingStar1.Location = new System.Drawing.Point(419, 84);
            this.RatingStar1.Name = "RatingStar1";
            this.RatingStar1.Size = new System.Drawing.Size(159, 27);
            this.RatingStar1.TabIndex = 301;
            this.RatingStar1.Text = "Đánh giá";
            this.RatingStar1.TextColor = System.Drawing.Color.Empty;
            // 
            // cmbkhuvuc
            // 
            this.cmbkhuvuc.DisplayMember = "Text";
            this.cmbkhuvuc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbkhuvuc.FormattingEnabled = true;
            this.cmbkhuvuc.ItemHeight = 15;
            this.cmbkhuvuc.Location = new System.Drawing.Point(649, 45);
            this.cmbkhuvuc.Name = "cmbkhuvuc";
            this.cmbkhuvuc.Size = new System.Drawing.Size(134, 21);
            this.cmbkhuvuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cmbkhuvuc.TabIndex = 152;
            this.cmbkhuvuc.SelectedIndexChanged += new System.EventHandler(this.cmbkhuvuc_SelectedIndexChanged);
            this.cmbkhuvuc.TextChanged += new System.EventHandler(this.cmbkhuvuc_TextChanged);
            // 
            // cmbquan
            // 
            this.cmbquan.DisplayMember = "Text";
            this.cmbquan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbquan.FormattingEnabled = true;
            this.cmbquan.ItemHeight = 15;
            this.cmbquan.Location = new System.Drawing.Point(479, 110);
            this.cmbquan.Name = "cmbquan";
            this.cmbquan.Size = new System.Drawing.Size(163, 21);
            this.cmbquan.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.cmbquan.TabIndex = 153;
            // 
            // LabelX12
            // 
            // 
            // 
            // 
            this.LabelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX12.Location = new System.Drawing.Point(3, 67);
            this.LabelX12.Name = "LabelX12";
            this.LabelX12.Size = new System.Drawing.Size(37, 14);
            this.LabelX12.TabIndex = 140;
            this.LabelX12.Text = "4. TP.lấy:";
            // 
            // LabelX13
            // 
            // 
            // 
            // 
            this.LabelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX13.Location = new System.Drawing.Point(324, 27);
            this.LabelX13.Name = "LabelX13";
            this.LabelX13.Size = new System.Drawing.Size(65, 14);
            this.LabelX13.TabIndex = 143;
            this.LabelX13.Text = "Mã nhân sự:";
            // 
            // btnthemkhuvuc
            // 
            this.btnthemkhuvuc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthemkhuvuc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthemkhuvuc.Location = new System.Drawing.Point(518, 87);
            this.btnthemkhuvuc.Name = "btnthemkhuvuc";
            this.btnthemkhuvuc.Size = new System.Drawing.Size(91, 19);
            this.btnthemkhuvuc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnthemkhuvuc.TabIndex = 100;
            this.btnthemkhuvuc.Text = "Tạo mới";
            this.btnthemkhuvuc.Click += new System.EventHandler(this.btnthemkhuvuc_Click);
            // 
            // btnthemquan
            // 
            this.btnthemquan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthemquan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnthemquan.Location = new System.Drawing.Point(694, 12);
            this.btnthemquan.Name = "btnthemquan";
            this.btnthemquan.Size = new System.Drawing.Size(89, 27);
            this.btnthemquan.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnthemquan.TabIndex = 102;
            this.btnthemquan.Text = "Tạo mới";
            this.btnthemquan.Click += new System.EventHandler(this.btnthemquan_Click);
            // 
            // txtmanhanvien
            // 
            // 
            // 
            // 
            this.txtmanhanvien.Border.Class = "TextBoxBorder";
            this.txtmanhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmanhanvien.Location = new System.Drawing.Point(416, 24);
            this.txtmanhanvien.Name = "txtmanhanvien";
            this.txtmanhanvien.Size = new System.Drawing.Size(92, 21);
            this.txtmanhanvien.TabIndex = 151;
            this.txtmanhanvien.TextChanged += new System.EventHandler(this.txtmanhanvien_TextChanged);
            this.txtmanhanvien.DoubleClick += new System.EventHandler(this.txtmanhanvien_DoubleClick);
            // 
            // LabelX8
            // 
            // 
            // 
            // 
            this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelX8.Location = new System.Drawing.Point(507, 25);
            this.LabelX8.Name = "LabelX8";
            this.LabelX8.Size = new System.Drawing.Size(64, 14);
            this.LabelX8.TabIndex = 130;
            this.LabelX8.Text = "Tên nhân sự:";
            // 
            // txttennhanvien
            // 
            // 
            // 
            // 
            this.txttennhanvien.Border.Class = "TextBoxBorder";
            this.txttennhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttennhanvien.Location = new System.Drawing.Point(572, 24);
            this.txttennhanvien.Name = "txttennhanvien";
            this.txttennhanvien.Size = new System.Drawing.Size(210, 22);
            this.txttennhanvien.TabIndex = 24;
            // 
            // txtsodienthoai
            // 
            // 
            // 
            // 
            this.txtsodienthoai.Border.Class = "TextBoxBorder";
            this.txtsodienthoai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoai.Location = new System.Drawing.Point(47, 63);
            this.txtsodienthoai.Name = "txtsodienthoai";
            this.txtsodienthoai.Size = new System.Drawing.Size(131, 22);
            this.txtsodienthoai.TabIndex = 144;
            // 
            // frmkhachhang_them
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(785, 160);
            this.Controls.Add(this.txttennhanvien);
            this.Controls.Add(this.txtmanhanvien);
            this.Controls.Add(this.btnthemquan);
            this.Controls.Add(this.btnthemkhuvuc);
            this.Controls.Add(this.cmbquan);
            this.Controls.Add(this.cmbkhuvuc);
            this.Controls.Add(this.RatingStar1);
            this.Controls.Add(this.GroupPanel1);
            this.Controls.Add(this.btndongy);
            this.Controls.Add(this.cbongay);
            this.Controls.Add(this.LabelX8);
            this.Controls.Add(this.cbtinhcontent);
            this.Controls.Add(this.LabelX7);
            this.Controls.Add(this.LabelX6);
            this.Controls.Add(this.LabelX23);
            this.Controls.Add(this.LabelX5);
            this.Controls.Add(this.LabelX25);
            this.Controls.Add(this.LabelX10);
            this.Controls.Add(this.LabelX13);
            this.Controls.Add(this.LabelX12);
            this.Controls.Add(this.LabelX9);
            this.Controls.Add(this.LabelX4);
            this.Controls.Add(this.LabelX3);
            this.Controls.Add(this.txttang);
            this.Controls.Add(this.txtsodienthoai);
            this.Controls.Add(this.txtnguoilienlac);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.txtTenKhachHang);
            this.Controls.Add(this.txtmakh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmkhachhang_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm mới nhà cung cấp";
            this.Load += new System.EventHandler(this.frmkhachhang_them_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbongay)).EndInit();
            this.GroupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        private DevComponents.DotNetBar.LabelX LabelX24;
        private DevComponents.DotNetBar.LabelX lblthongbaoloi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtTenKhachHang;
        private DevComponents.DotNetBar.Controls.TextBoxX txtnguoilienlac;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbtinhcontent;
        private DevComponents.DotNetBar.Controls.TextBoxX txtemail;
        private DevComponents.DotNetBar.Controls.TextBoxX txttang;
        private DevComponents.DotNetBar.ButtonX btndongy;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbkhuvuc;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbquan;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanhanvien;
        private DevComponents.DotNetBar.Controls.TextBoxX txttennhanvien;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoai;
    }
}
