/*
 * Records a cash payout voucher and prints it. On load the form reads the server time, fills the
 * cashier box from the employee row matching USER, fills both combos from one stored procedure and
 * generates a voucher number. A manager is picked through a lookup dialog, and a bill can be
 * picked the same way. Bill total times percent gives txtthanhtien, which is copied into txtsotien
 * unless CheckBoxX4 is checked. Saving validates, inserts one row in a transaction, prints it and
 * closes. Three bool flags stop each money box's reformatting from running forever when its
 * TextChanged handler rewrites the text.
 */
using CauHinhSerVer_version2;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Strings = Microsoft.VisualBasic.Strings;
using Information = Microsoft.VisualBasic.Information;

namespace PellaLio.Admin
{
	public class frmphieuchi_cashier_them : OfficeForm
	{
		public frmphieuchi_cashier_them()
		{
			// All three flags start true, so the first TextChanged of each money box counts as an
			// edit to reformat.
			_fSetText = true;
			_fthanhtien = true;
			_ftongtien_bill = true;

			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.LabelX8 = new DevComponents.DotNetBar.LabelX();
			this.LabelX19 = new DevComponents.DotNetBar.LabelX();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtsotien = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.GroupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.cmdLuu = new DevComponents.DotNetBar.ButtonX();
			this.LabelX3 = new DevComponents.DotNetBar.LabelX();
			this.txtsophieuchi = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.LabelX18 = new DevComponents.DotNetBar.LabelX();
			this.GetNgay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.GroupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtbophan = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtmathungan = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX13 = new DevComponents.DotNetBar.LabelX();
			this.labelX12 = new DevComponents.DotNetBar.LabelX();
			this.labelX14 = new DevComponents.DotNetBar.LabelX();
			this.txthotennv = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX15 = new DevComponents.DotNetBar.LabelX();
			this.txtngaysinh = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX16 = new DevComponents.DotNetBar.LabelX();
			this.txtchichoai = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.GroupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.CrystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.txtmaquanly = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.txthotenql = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.GroupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.GroupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtmahoadon = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX10 = new DevComponents.DotNetBar.LabelX();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.labelX17 = new DevComponents.DotNetBar.LabelX();
			this.labelX11 = new DevComponents.DotNetBar.LabelX();
			this.txtphantram_trich = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtthanhtien = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txttongtien_bill = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.CheckBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.ButtonX2 = new DevComponents.DotNetBar.ButtonX();
			this.cmb_quay = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.cmbban = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.LabelX7 = new DevComponents.DotNetBar.LabelX();
			this.GroupPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GetNgay)).BeginInit();
			this.GroupPanel3.SuspendLayout();
			this.GroupPanel5.SuspendLayout();
			this.GroupPanel1.SuspendLayout();
			this.GroupPanel2.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// LabelX8
			// 
			this.LabelX8.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.LabelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX8.Location = new System.Drawing.Point(330, 10);
			this.LabelX8.Name = "LabelX8";
			this.LabelX8.Size = new System.Drawing.Size(110, 20);
			this.LabelX8.TabIndex = 2;
			this.LabelX8.Text = "Ngày tháng";
			// 
			// LabelX19
			// 
			this.LabelX19.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.LabelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX19.Location = new System.Drawing.Point(10, 10);
			this.LabelX19.Name = "LabelX19";
			this.LabelX19.Size = new System.Drawing.Size(110, 20);
			this.LabelX19.TabIndex = 0;
			this.LabelX19.Text = "Số phiếu chi";
			// 
			// LabelX1
			// 
			this.LabelX1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX1.Dock = System.Windows.Forms.DockStyle.Right;
			this.LabelX1.ForeColor = System.Drawing.Color.Blue;
			this.LabelX1.Location = new System.Drawing.Point(823, 0);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(200, 22);
			this.LabelX1.TabIndex = 1;
			// 
			// txtghichu
			// 
			// 
			// 
			// 
			this.txtghichu.Border.Class = "TextBoxBorder";
			this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtghichu.Location = new System.Drawing.Point(130, 43);
			this.txtghichu.Multiline = true;
			this.txtghichu.Name = "txtghichu";
			this.txtghichu.Size = new System.Drawing.Size(769, 80);
			this.txtghichu.TabIndex = 5;
			this.txtghichu.WatermarkText = "Ghi chú";
			// 
			// txtsotien
			// 
			// 
			// 
			// 
			this.txtsotien.Border.Class = "TextBoxBorder";
			this.txtsotien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtsotien.Location = new System.Drawing.Point(720, 8);
			this.txtsotien.Name = "txtsotien";
			this.txtsotien.Size = new System.Drawing.Size(179, 23);
			this.txtsotien.TabIndex = 3;
			this.txtsotien.TextChanged += new System.EventHandler(this.txtsotien_TextChanged);
			this.txtsotien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotien_KeyPress);
			// 
			// Timer1
			// 
			this.Timer1.Enabled = true;
			this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
			// 
			// GroupPanel4
			// 
			this.GroupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel4.Controls.Add(this.LabelX1);
			this.GroupPanel4.Controls.Add(this.LabelX2);
			this.GroupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
			this.GroupPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.GroupPanel4.Location = new System.Drawing.Point(0, 570);
			this.GroupPanel4.Name = "GroupPanel4";
			this.GroupPanel4.Size = new System.Drawing.Size(1031, 30);
			// 
			// 
			// 
			this.GroupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel4.Style.BackColorGradientAngle = 90;
			this.GroupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel4.Style.BorderBottomWidth = 1;
			this.GroupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel4.Style.BorderLeftWidth = 1;
			this.GroupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel4.Style.BorderRightWidth = 1;
			this.GroupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel4.Style.BorderTopWidth = 1;
			this.GroupPanel4.Style.CornerDiameter = 4;
			this.GroupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.GroupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.GroupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GroupPanel4.TabIndex = 3;
			// 
			// LabelX2
			// 
			this.LabelX2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX2.Dock = System.Windows.Forms.DockStyle.Left;
			this.LabelX2.ForeColor = System.Drawing.Color.Red;
			this.LabelX2.Location = new System.Drawing.Point(0, 0);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(600, 22);
			this.LabelX2.TabIndex = 0;
			// 
			// cmdLuu
			// 
			this.cmdLuu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmdLuu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.cmdLuu.Location = new System.Drawing.Point(860, 505);
			this.cmdLuu.Name = "cmdLuu";
			this.cmdLuu.Size = new System.Drawing.Size(150, 45);
			this.cmdLuu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.cmdLuu.TabIndex = 4;
			this.cmdLuu.Text = "Lưu";
			this.cmdLuu.Click += new System.EventHandler(this.cmdLuu_Click);
			// 
			// LabelX3
			// 
			this.LabelX3.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.LabelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX3.Location = new System.Drawing.Point(600, 10);
			this.LabelX3.Name = "LabelX3";
			this.LabelX3.Size = new System.Drawing.Size(110, 20);
			this.LabelX3.TabIndex = 2;
			this.LabelX3.Text = "Số tiền chi";
			this.LabelX3.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// txtsophieuchi
			// 
			// 
			// 
			// 
			this.txtsophieuchi.Border.Class = "TextBoxBorder";
			this.txtsophieuchi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtsophieuchi.Location = new System.Drawing.Point(130, 8);
			this.txtsophieuchi.Name = "txtsophieuchi";
			this.txtsophieuchi.ReadOnly = true;
			this.txtsophieuchi.Size = new System.Drawing.Size(176, 23);
			this.txtsophieuchi.TabIndex = 1;
			// 
			// LabelX18
			// 
			this.LabelX18.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.LabelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX18.Location = new System.Drawing.Point(10, 45);
			this.LabelX18.Name = "LabelX18";
			this.LabelX18.Size = new System.Drawing.Size(110, 20);
			this.LabelX18.TabIndex = 4;
			this.LabelX18.Text = "Loại chi";
			// 
			// GetNgay
			// 
			// 
			// 
			// 
			this.GetNgay.BackgroundStyle.Class = "DateTimeInputBackground";
			this.GetNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GetNgay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.GetNgay.ButtonDropDown.Visible = true;
			this.GetNgay.CustomFormat = "dd/MM/yyyy";
			this.GetNgay.Enabled = false;
			this.GetNgay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.GetNgay.IsPopupCalendarOpen = false;
			this.GetNgay.Location = new System.Drawing.Point(450, 8);
			// 
			// 
			// 
			this.GetNgay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.GetNgay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GetNgay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.GetNgay.MonthCalendar.ClearButtonVisible = true;
			// 
			// 
			// 
			this.GetNgay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.GetNgay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.GetNgay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.GetNgay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GetNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.GetNgay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.GetNgay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GetNgay.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
			this.GetNgay.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.GetNgay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			// 
			// 
			// 
			this.GetNgay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GetNgay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.GetNgay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GetNgay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GetNgay.MonthCalendar.TodayButtonVisible = true;
			this.GetNgay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.GetNgay.Name = "GetNgay";
			this.GetNgay.Size = new System.Drawing.Size(150, 22);
			this.GetNgay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GetNgay.TabIndex = 3;
			// 
			// GroupPanel3
			// 
			this.GroupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel3.Controls.Add(this.txtbophan);
			this.GroupPanel3.Controls.Add(this.txtmathungan);
			this.GroupPanel3.Controls.Add(this.labelX13);
			this.GroupPanel3.Controls.Add(this.labelX12);
			this.GroupPanel3.Controls.Add(this.labelX14);
			this.GroupPanel3.Controls.Add(this.txthotennv);
			this.GroupPanel3.Controls.Add(this.txtPhone);
			this.GroupPanel3.Controls.Add(this.labelX15);
			this.GroupPanel3.Controls.Add(this.txtngaysinh);
			this.GroupPanel3.Controls.Add(this.labelX16);
			this.GroupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
			this.GroupPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupPanel3.Location = new System.Drawing.Point(0, 0);
			this.GroupPanel3.Name = "GroupPanel3";
			this.GroupPanel3.Size = new System.Drawing.Size(1031, 110);
			// 
			// 
			// 
			this.GroupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel3.Style.BackColorGradientAngle = 90;
			this.GroupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderBottomWidth = 1;
			this.GroupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderLeftWidth = 1;
			this.GroupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderRightWidth = 1;
			this.GroupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel3.Style.BorderTopWidth = 1;
			this.GroupPanel3.Style.CornerDiameter = 4;
			this.GroupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.GroupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.GroupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GroupPanel3.TabIndex = 2;
			this.GroupPanel3.Click += new System.EventHandler(this.GroupPanel3_Click);
			// 
			// txtbophan
			// 
			// 
			// 
			// 
			this.txtbophan.Border.Class = "TextBoxBorder";
			this.txtbophan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtbophan.Location = new System.Drawing.Point(450, 43);
			this.txtbophan.Name = "txtbophan";
			this.txtbophan.ReadOnly = true;
			this.txtbophan.Size = new System.Drawing.Size(225, 23);
			this.txtbophan.TabIndex = 9;
			// 
			// txtmathungan
			// 
			// 
			// 
			// 
			this.txtmathungan.Border.Class = "TextBoxBorder";
			this.txtmathungan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtmathungan.Location = new System.Drawing.Point(130, 6);
			this.txtmathungan.Name = "txtmathungan";
			this.txtmathungan.ReadOnly = true;
			this.txtmathungan.Size = new System.Drawing.Size(176, 23);
			this.txtmathungan.TabIndex = 1;
			// 
			// labelX13
			// 
			this.labelX13.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX13.Location = new System.Drawing.Point(10, 8);
			this.labelX13.Name = "labelX13";
			this.labelX13.Size = new System.Drawing.Size(110, 20);
			this.labelX13.TabIndex = 0;
			this.labelX13.Text = "Mã thu ngân";
			// 
			// labelX12
			// 
			this.labelX12.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX12.Location = new System.Drawing.Point(330, 45);
			this.labelX12.Name = "labelX12";
			this.labelX12.Size = new System.Drawing.Size(110, 20);
			this.labelX12.TabIndex = 8;
			this.labelX12.Text = "Người tạo";
			// 
			// labelX14
			// 
			this.labelX14.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX14.Location = new System.Drawing.Point(330, 8);
			this.labelX14.Name = "labelX14";
			this.labelX14.Size = new System.Drawing.Size(110, 20);
			this.labelX14.TabIndex = 2;
			this.labelX14.Text = "Tên nhân viên";
			// 
			// txthotennv
			// 
			// 
			// 
			// 
			this.txthotennv.Border.Class = "TextBoxBorder";
			this.txthotennv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txthotennv.Location = new System.Drawing.Point(450, 6);
			this.txthotennv.Name = "txthotennv";
			this.txthotennv.ReadOnly = true;
			this.txthotennv.Size = new System.Drawing.Size(225, 23);
			this.txthotennv.TabIndex = 3;
			// 
			// txtPhone
			// 
			// 
			// 
			// 
			this.txtPhone.Border.Class = "TextBoxBorder";
			this.txtPhone.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtPhone.Location = new System.Drawing.Point(130, 43);
			this.txtPhone.Name = "txtsdtnhanvien";
			this.txtPhone.ReadOnly = true;
			this.txtPhone.Size = new System.Drawing.Size(176, 23);
			this.txtPhone.TabIndex = 7;
			// 
			// labelX15
			// 
			this.labelX15.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX15.Location = new System.Drawing.Point(10, 45);
			this.labelX15.Name = "labelX15";
			this.labelX15.Size = new System.Drawing.Size(110, 20);
			this.labelX15.TabIndex = 6;
			this.labelX15.Text = "Số điện thoại";
			// 
			// txtngaysinh
			// 
			// 
			// 
			// 
			this.txtngaysinh.Border.Class = "TextBoxBorder";
			this.txtngaysinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtngaysinh.Location = new System.Drawing.Point(800, 6);
			this.txtngaysinh.Name = "txtngaysinh";
			this.txtngaysinh.ReadOnly = true;
			this.txtngaysinh.Size = new System.Drawing.Size(200, 23);
			this.txtngaysinh.TabIndex = 5;
			// 
			// labelX16
			// 
			this.labelX16.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX16.Location = new System.Drawing.Point(700, 8);
			this.labelX16.Name = "labelX16";
			this.labelX16.Size = new System.Drawing.Size(90, 20);
			this.labelX16.TabIndex = 4;
			this.labelX16.Text = "Ngày sinh";
			// 
			// txtchichoai
			// 
			// 
			// 
			// 
			this.txtchichoai.Border.Class = "TextBoxBorder";
			this.txtchichoai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtchichoai.Location = new System.Drawing.Point(130, 8);
			this.txtchichoai.Name = "txtchichoai";
			this.txtchichoai.Size = new System.Drawing.Size(441, 23);
			this.txtchichoai.TabIndex = 1;
			this.txtchichoai.WatermarkText = "Chi cho ai";
			this.txtchichoai.Click += new System.EventHandler(this.txtchichoai_Click);
			// 
			// labelX4
			// 
			this.labelX4.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX4.Location = new System.Drawing.Point(10, 45);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new System.Drawing.Size(110, 20);
			this.labelX4.TabIndex = 4;
			this.labelX4.Text = "Ghi chú";
			this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// GroupPanel5
			// 
			this.GroupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel5.Controls.Add(this.CrystalReportViewer1);
			this.GroupPanel5.Controls.Add(this.txtmaquanly);
			this.GroupPanel5.Controls.Add(this.labelX5);
			this.GroupPanel5.Controls.Add(this.labelX6);
			this.GroupPanel5.Controls.Add(this.txthotenql);
			this.GroupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
			this.GroupPanel5.Location = new System.Drawing.Point(0, 495);
			this.GroupPanel5.Name = "GroupPanel5";
			this.GroupPanel5.Size = new System.Drawing.Size(830, 70);
			// 
			// 
			// 
			this.GroupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel5.Style.BackColorGradientAngle = 90;
			this.GroupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel5.Style.BorderBottomWidth = 1;
			this.GroupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel5.Style.BorderLeftWidth = 1;
			this.GroupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel5.Style.BorderRightWidth = 1;
			this.GroupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel5.Style.BorderTopWidth = 1;
			this.GroupPanel5.Style.CornerDiameter = 4;
			this.GroupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.GroupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.GroupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GroupPanel5.TabIndex = 1;
			this.GroupPanel5.Text = "NGƯỜI KIỂM TRA";
			// 
			// CrystalReportViewer1
			// 
			this.CrystalReportViewer1.ActiveViewIndex = -1;
			this.CrystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CrystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.CrystalReportViewer1.Location = new System.Drawing.Point(6, 5);
			this.CrystalReportViewer1.Name = "CrystalReportViewer1";
			this.CrystalReportViewer1.Size = new System.Drawing.Size(119, 31);
			this.CrystalReportViewer1.TabIndex = 4;
			this.CrystalReportViewer1.Visible = false;
			// 
			// txtmaquanly
			// 
			// 
			// 
			// 
			this.txtmaquanly.Border.Class = "TextBoxBorder";
			this.txtmaquanly.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtmaquanly.Location = new System.Drawing.Point(130, 10);
			this.txtmaquanly.Name = "txtmaquanly";
			this.txtmaquanly.ReadOnly = true;
			this.txtmaquanly.Size = new System.Drawing.Size(177, 23);
			this.txtmaquanly.TabIndex = 1;
			this.txtmaquanly.TextChanged += new System.EventHandler(this.txtmaquanly_TextChanged);
			this.txtmaquanly.Click += new System.EventHandler(this.txtmaquanly_Click);
			// 
			// labelX5
			// 
			this.labelX5.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX5.Location = new System.Drawing.Point(10, 12);
			this.labelX5.Name = "labelX5";
			this.labelX5.Size = new System.Drawing.Size(110, 20);
			this.labelX5.TabIndex = 0;
			this.labelX5.Text = "Mã quản lý";
			// 
			// labelX6
			// 
			this.labelX6.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX6.Location = new System.Drawing.Point(330, 12);
			this.labelX6.Name = "labelX6";
			this.labelX6.Size = new System.Drawing.Size(110, 20);
			this.labelX6.TabIndex = 2;
			this.labelX6.Text = "Người kiểm tra";
			// 
			// txthotenql
			// 
			// 
			// 
			// 
			this.txthotenql.Border.Class = "TextBoxBorder";
			this.txthotenql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txthotenql.Location = new System.Drawing.Point(450, 10);
			this.txthotenql.Name = "txthotenql";
			this.txthotenql.ReadOnly = true;
			this.txthotenql.Size = new System.Drawing.Size(241, 23);
			this.txthotenql.TabIndex = 3;
			// 
			// GroupPanel1
			// 
			this.GroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel1.Controls.Add(this.GroupPanel2);
			this.GroupPanel1.Controls.Add(this.CheckBoxX4);
			this.GroupPanel1.Controls.Add(this.ButtonX2);
			this.GroupPanel1.Controls.Add(this.cmb_quay);
			this.GroupPanel1.Controls.Add(this.cmbban);
			this.GroupPanel1.Controls.Add(this.Panel2);
			this.GroupPanel1.Controls.Add(this.GetNgay);
			this.GroupPanel1.Controls.Add(this.LabelX7);
			this.GroupPanel1.Controls.Add(this.LabelX18);
			this.GroupPanel1.Controls.Add(this.LabelX8);
			this.GroupPanel1.Controls.Add(this.LabelX19);
			this.GroupPanel1.Controls.Add(this.txtsophieuchi);
			this.GroupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.GroupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupPanel1.Location = new System.Drawing.Point(0, 110);
			this.GroupPanel1.Name = "GroupPanel1";
			this.GroupPanel1.Size = new System.Drawing.Size(1031, 385);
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
			this.GroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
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
			this.GroupPanel1.TabIndex = 0;
			// 
			// GroupPanel2
			// 
			this.GroupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.GroupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.GroupPanel2.Controls.Add(this.txtmahoadon);
			this.GroupPanel2.Controls.Add(this.labelX10);
			this.GroupPanel2.Controls.Add(this.labelX9);
			this.GroupPanel2.Controls.Add(this.labelX17);
			this.GroupPanel2.Controls.Add(this.labelX11);
			this.GroupPanel2.Controls.Add(this.txtphantram_trich);
			this.GroupPanel2.Controls.Add(this.txtthanhtien);
			this.GroupPanel2.Controls.Add(this.txttongtien_bill);
			this.GroupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.GroupPanel2.Location = new System.Drawing.Point(10, 110);
			this.GroupPanel2.Name = "GroupPanel2";
			this.GroupPanel2.Size = new System.Drawing.Size(1000, 100);
			// 
			// 
			// 
			this.GroupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.GroupPanel2.Style.BackColorGradientAngle = 90;
			this.GroupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.GroupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderBottomWidth = 1;
			this.GroupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.GroupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderLeftWidth = 1;
			this.GroupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderRightWidth = 1;
			this.GroupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.GroupPanel2.Style.BorderTopWidth = 1;
			this.GroupPanel2.Style.CornerDiameter = 4;
			this.GroupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.GroupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.GroupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.GroupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.GroupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.GroupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.GroupPanel2.TabIndex = 9;
			// 
			// txtmahoadon
			// 
			// 
			// 
			// 
			this.txtmahoadon.Border.Class = "TextBoxBorder";
			this.txtmahoadon.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtmahoadon.Location = new System.Drawing.Point(130, 8);
			this.txtmahoadon.Name = "txtmahoadon";
			this.txtmahoadon.ReadOnly = true;
			this.txtmahoadon.Size = new System.Drawing.Size(176, 23);
			this.txtmahoadon.TabIndex = 1;
			this.txtmahoadon.TextChanged += new System.EventHandler(this.txtmahoadon_TextChanged);
			this.txtmahoadon.Click += new System.EventHandler(this.txtmahoadon_Click);
			// 
			// labelX10
			// 
			this.labelX10.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX10.Location = new System.Drawing.Point(10, 10);
			this.labelX10.Name = "labelX10";
			this.labelX10.Size = new System.Drawing.Size(110, 20);
			this.labelX10.TabIndex = 0;
			this.labelX10.Text = "Hóa đơn";
			// 
			// labelX9
			// 
			this.labelX9.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX9.Location = new System.Drawing.Point(330, 10);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new System.Drawing.Size(110, 20);
			this.labelX9.TabIndex = 2;
			this.labelX9.Text = "Số tiền";
			// 
			// labelX17
			// 
			this.labelX17.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX17.Location = new System.Drawing.Point(330, 45);
			this.labelX17.Name = "labelX17";
			this.labelX17.Size = new System.Drawing.Size(110, 20);
			this.labelX17.TabIndex = 6;
			this.labelX17.Text = "Thành tiền";
			this.labelX17.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// labelX11
			// 
			this.labelX11.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX11.Location = new System.Drawing.Point(10, 45);
			this.labelX11.Name = "labelX11";
			this.labelX11.Size = new System.Drawing.Size(110, 20);
			this.labelX11.TabIndex = 4;
			this.labelX11.Text = "Số tiền trích";
			this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// txtphantram_trich
			// 
			// 
			// 
			// 
			this.txtphantram_trich.Border.Class = "TextBoxBorder";
			this.txtphantram_trich.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtphantram_trich.Location = new System.Drawing.Point(130, 43);
			this.txtphantram_trich.Name = "txtphantram_trich";
			this.txtphantram_trich.Size = new System.Drawing.Size(176, 23);
			this.txtphantram_trich.TabIndex = 5;
			this.txtphantram_trich.Text = "0";
			this.txtphantram_trich.TextChanged += new System.EventHandler(this.txtphantram_trich_TextChanged);
			this.txtphantram_trich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphantram_trich_KeyPress);
			// 
			// txtthanhtien
			// 
			// 
			// 
			// 
			this.txtthanhtien.Border.Class = "TextBoxBorder";
			this.txtthanhtien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtthanhtien.Location = new System.Drawing.Point(450, 43);
			this.txtthanhtien.Name = "txtthanhtien";
			this.txtthanhtien.Size = new System.Drawing.Size(175, 23);
			this.txtthanhtien.TabIndex = 7;
			this.txtthanhtien.TextChanged += new System.EventHandler(this.txtthanhtien_TextChanged);
			// 
			// txttongtien_bill
			// 
			// 
			// 
			// 
			this.txttongtien_bill.Border.Class = "TextBoxBorder";
			this.txttongtien_bill.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttongtien_bill.Location = new System.Drawing.Point(450, 8);
			this.txttongtien_bill.Name = "txttongtien_bill";
			this.txttongtien_bill.ReadOnly = true;
			this.txttongtien_bill.Size = new System.Drawing.Size(175, 23);
			this.txttongtien_bill.TabIndex = 3;
			this.txttongtien_bill.TextChanged += new System.EventHandler(this.txttongtien_bill_TextChanged);
			// 
			// CheckBoxX4
			// 
			this.CheckBoxX4.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.CheckBoxX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.CheckBoxX4.Location = new System.Drawing.Point(10, 80);
			this.CheckBoxX4.Name = "CheckBoxX4";
			this.CheckBoxX4.Size = new System.Drawing.Size(200, 23);
			this.CheckBoxX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.CheckBoxX4.TabIndex = 8;
			this.CheckBoxX4.Text = "Tiền khác hóa đơn";
			this.CheckBoxX4.CheckedChanged += new System.EventHandler(this.CheckBoxX4_CheckedChanged);
			// 
			// ButtonX2
			// 
			this.ButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.ButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.ButtonX2.Location = new System.Drawing.Point(440, 42);
			this.ButtonX2.Name = "ButtonX2";
			this.ButtonX2.Size = new System.Drawing.Size(35, 27);
			this.ButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ButtonX2.TabIndex = 6;
			this.ButtonX2.Text = "+";
			this.ButtonX2.Click += new System.EventHandler(this.ButtonX2_Click);
			// 
			// cmb_quay
			// 
			this.cmb_quay.DisplayMember = "Text";
			this.cmb_quay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmb_quay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_quay.FormattingEnabled = true;
			this.cmb_quay.ItemHeight = 14;
			this.cmb_quay.Location = new System.Drawing.Point(580, 45);
			this.cmb_quay.Name = "cmb_quay";
			this.cmb_quay.Size = new System.Drawing.Size(200, 20);
			this.cmb_quay.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.cmb_quay.TabIndex = 7;
			// 
			// cmbban
			// 
			this.cmbban.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cmbban.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbban.DisplayMember = "Text";
			this.cmbban.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbban.FormattingEnabled = true;
			this.cmbban.ItemHeight = 14;
			this.cmbban.Location = new System.Drawing.Point(130, 45);
			this.cmbban.Name = "cmbban";
			this.cmbban.Size = new System.Drawing.Size(300, 20);
			this.cmbban.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.cmbban.TabIndex = 5;
			// 
			// Panel2
			// 
			this.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.Panel2.Controls.Add(this.labelX7);
			this.Panel2.Controls.Add(this.labelX4);
			this.Panel2.Controls.Add(this.txtchichoai);
			this.Panel2.Controls.Add(this.txtghichu);
			this.Panel2.Controls.Add(this.txtsotien);
			this.Panel2.Controls.Add(this.LabelX3);
			this.Panel2.Location = new System.Drawing.Point(10, 215);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(1000, 140);
			this.Panel2.TabIndex = 10;
			// 
			// labelX7
			// 
			this.labelX7.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX7.Location = new System.Drawing.Point(10, 10);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new System.Drawing.Size(110, 20);
			this.labelX7.TabIndex = 0;
			this.labelX7.Text = "Bàn";
			this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// LabelX7
			// 
			this.LabelX7.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.LabelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX7.Location = new System.Drawing.Point(500, 45);
			this.LabelX7.Name = "LabelX7";
			this.LabelX7.Size = new System.Drawing.Size(70, 20);
			this.LabelX7.TabIndex = 6;
			this.LabelX7.Text = "Quầy";
			// 
			// frmphieuchi_cashier_them
			// 
			this.ClientSize = new System.Drawing.Size(1031, 600);
			this.Controls.Add(this.GroupPanel1);
			this.Controls.Add(this.GroupPanel5);
			this.Controls.Add(this.GroupPanel3);
			this.Controls.Add(this.GroupPanel4);
			this.Controls.Add(this.cmdLuu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmphieuchi_cashier_them";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FRM CSKH";
			this.Load += new System.EventHandler(this.frmphieuchi_cashier_them_Load);
			this.GroupPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GetNgay)).EndInit();
			this.GroupPanel3.ResumeLayout(false);
			this.GroupPanel5.ResumeLayout(false);
			this.GroupPanel1.ResumeLayout(false);
			this.GroupPanel2.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private DevComponents.DotNetBar.LabelX LabelX8;
		private DevComponents.DotNetBar.LabelX LabelX19;
		private DevComponents.DotNetBar.LabelX LabelX1;
		private DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
		private DevComponents.DotNetBar.Controls.TextBoxX txtsotien;
		private System.Windows.Forms.Timer Timer1;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel4;
		private DevComponents.DotNetBar.LabelX LabelX2;
		private DevComponents.DotNetBar.ButtonX cmdLuu;
		private DevComponents.DotNetBar.LabelX LabelX3;
		private DevComponents.DotNetBar.Controls.TextBoxX txtsophieuchi;
		private DevComponents.DotNetBar.LabelX LabelX18;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput GetNgay;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel3;
		public DevComponents.DotNetBar.Controls.TextBoxX txtbophan;
		public DevComponents.DotNetBar.Controls.TextBoxX txtmathungan;
		public DevComponents.DotNetBar.LabelX labelX13;
		public DevComponents.DotNetBar.LabelX labelX12;
		public DevComponents.DotNetBar.LabelX labelX14;
		public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
		public DevComponents.DotNetBar.Controls.TextBoxX txtPhone;
		public DevComponents.DotNetBar.LabelX labelX15;
		public DevComponents.DotNetBar.Controls.TextBoxX txtngaysinh;
		public DevComponents.DotNetBar.LabelX labelX16;
		public DevComponents.DotNetBar.Controls.TextBoxX txtchichoai;
		public DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel5;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer1;
		public DevComponents.DotNetBar.Controls.TextBoxX txtmaquanly;
		public DevComponents.DotNetBar.LabelX labelX5;
		public DevComponents.DotNetBar.LabelX labelX6;
		public DevComponents.DotNetBar.Controls.TextBoxX txthotenql;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel1;
		private System.Windows.Forms.Panel Panel2;
		public DevComponents.DotNetBar.Controls.ComboBoxEx cmbban;
		public DevComponents.DotNetBar.LabelX labelX7;
		private DevComponents.DotNetBar.ButtonX ButtonX2;
		private DevComponents.DotNetBar.Controls.CheckBoxX CheckBoxX4;
		private DevComponents.DotNetBar.Controls.GroupPanel GroupPanel2;
		public DevComponents.DotNetBar.Controls.TextBoxX txtmahoadon;
		public DevComponents.DotNetBar.LabelX labelX10;
		public DevComponents.DotNetBar.LabelX labelX11;
		public DevComponents.DotNetBar.Controls.TextBoxX txttongtien_bill;
		public DevComponents.DotNetBar.LabelX labelX9;
		public DevComponents.DotNetBar.Controls.TextBoxX txtphantram_trich;
		public DevComponents.DotNetBar.LabelX labelX17;
		public DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien;
		public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_quay;
		private DevComponents.DotNetBar.LabelX LabelX7;
		/// <summary>
		/// GetMa1 reads this during Load, so the caller must assign it before the form is shown.
		/// </summary>
		public string USER;
		ConnectionSettings ketnoi = new ConnectionSettings();
		/// <summary>
		/// Read once in Load, it sets GetNgay and is also saved as THOIGIAN, so the stored time is
		/// when the form opened, not when Lưu was pressed.
		/// </summary>
		public DateTime dt_server;
		SqlConnection conn;
		SqlCommand cmd;
		/// <summary>
		/// When true, the next TextChanged of txtsotien is an edit to reformat. It is set false
		/// just before the handler writes the formatted text, so the nested event only flips it
		/// back and moves the caret.
		/// </summary>
		public bool _fSetText;
		public bool _fthanhtien;
		public bool _ftongtien_bill;

		/// <summary>
		/// Makes the number in two helper steps: an auto key from DM_QUAYTHU_GIAODICH.MAQT is
		/// passed to getMAX_PK. The result becomes MAPHIEU on insert and the key used to print.
		/// </summary>
		public string maphieuchi_new()
		{
			string sMaHD;
			sMaHD = clsChung.getAutoKey(ketnoi, "DM_QUAYTHU_GIAODICH", "MAQT");
			string s_MaPX = clsChung.getMAX_PK(ketnoi, sMaHD, "PK");
			return s_MaPX;
		}

		/// <summary>
		/// Also called after ButtonX2's dialog so new entries show up. Its SelectedValue (column
		/// MA) is saved as MA_TEXT.
		/// </summary>
		private void Load_cmbban()
		{
			try
			{
				DataTable dt_tam;
				string SQLtam = "SP_GET_QUAYTHU_GIAODICH";
				dt_tam = clsChung.getDataTable(ketnoi, SQLtam);
				clsmethod.fillvalue(cmbban, dt_tam);
				cmbban.DisplayMember = "TEN_GD";
				cmbban.ValueMember = "MA";
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Message");
			}
		}
		/// <summary>
		/// Same stored procedure as Load_cmbban, but its SelectedValue is saved in the QUAY column.
		/// </summary>
		private void Load_cmb_quay()
		{
			try
			{
				DataTable dt_tam;
				string SQLtam = "SP_GET_QUAYTHU_GIAODICH";
				dt_tam = clsChung.getDataTable(ketnoi, SQLtam);
				clsmethod.fillvalue(cmb_quay, dt_tam);
				cmb_quay.DisplayMember = "TEN_GD";
				cmb_quay.ValueMember = "MA";
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Message");
			}
		}
		/// <summary>
		/// If USER matches no row, Rows[0] throws. The catch shows the message and the cashier
		/// boxes stay empty, so CheckInfo then blocks saving.
		/// </summary>
		private void GetMa1()
		{
			try
			{
				DataTable dt_tam;
				// Apostrophes are doubled to keep the quoted literal intact, and a null USER
				// becomes an empty code.
				string SQLtam = "SELECT MA_MANV,TENNV,NGAYSINH,TEL,BOPHAN FROM TONKHO.DBO.DM_NHANVIEN WHERE MA_MANV = '" + (USER ?? "").Replace("'", "''") + "'";
				dt_tam = clsChung.getDataTable(ketnoi, SQLtam);
				txtmathungan.Text = Convert.ToString(dt_tam.Rows[0][0]);
				txthotennv.Text = Convert.ToString(dt_tam.Rows[0][1]);
				txtngaysinh.Text = Convert.ToString(dt_tam.Rows[0][2]);
				txtPhone.Text = Convert.ToString(dt_tam.Rows[0][3]);
				txtbophan.Text = Convert.ToString(dt_tam.Rows[0][4]);
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Message");
			}
		}

		private void ClearKho()
		{
			txtghichu.Text = "";
			txtsotien.Text = "";
			bool DELTxt = txtghichu.Focus();
		}
		/// <summary>
		/// Returns the sentinel "1" when every check passes, otherwise the joined messages. For
		/// example, empty txtchichoai and txtmaquanly give "Nhập chi cho ai !Nhập thông tin người
		/// kiểm tra !". cmdLuu_Click compares against "1".
		/// </summary>
		private string CheckInfo()
		{

			string aResult = "";
			bool KTran = txtchichoai.Text == "";
			if (KTran == true)
				aResult = aResult + "Nhập chi cho ai !";
			KTran = txtsotien.Text == "";
			if (KTran == true)
				aResult = aResult + "Nhập tên nhân viên !";
			KTran = txtmathungan.Text == "";
			if (KTran == true)
				aResult = aResult + "Thu ngân chưa cập nhật thông tin !";
			KTran = txtmaquanly.Text == "";
			if (KTran == true)
				aResult = aResult + "Nhập thông tin người kiểm tra !";
			KTran = Strings.Len(aResult) > 0;
			if (KTran == true)
				return aResult;
			else
				return "1";
		}

		private void frmphieuchi_cashier_them_Load(object sender, EventArgs e)
		{
			Load_cmb_quay();
			// Must come before GetNgay.Value is set, since that line copies dt_server.
			dt_server = clsChung.getDateServer(ketnoi);
			GetMa1();
			Load_cmbban();
			txtsophieuchi.Text = maphieuchi_new();
			GetNgay.Value = dt_server;
			// Brings GroupPanel2 in line with the checkbox's starting state, since CheckedChanged
			// has not fired yet.
			if (CheckBoxX4.Checked == true)
			{
				GroupPanel2.Enabled = false;
			}
			else
			{
				if (CheckBoxX4.Checked == false)
				{
					GroupPanel2.Enabled = true;
				}
			}
		}

		private void insert_banlanh()
		{
			conn = ketnoi.myOpenConnectSQLNew_();

			System.Data.SqlClient.SqlTransaction ExecuteSQL = null;
			try
			{
				conn.Open();
				ExecuteSQL = conn.BeginTransaction();
				double GIATRI = Convert.ToDouble(txtsotien.Text.Trim(','));
				string SQL = "INSERT INTO DM_QUAYTHU_GIAODICH_CHI(MAPHIEU,MA_TEXT,GIATRI,CHICHOAI,GHICHU,NGAYTHU,THOIGIAN,MATHUNGAN,MAQUANLY,QUAY)VALUES(";
				SQL += "@MAPHIEU,@MA_TEXT,@GIATRI,@CHICHOAI";
				SQL += ",@GHICHU,@NGAYTHU,@THOIGIAN";
				SQL += ",@MATHUNGAN,@MAQUANLY,@QUAY";
				SQL += ")";
				cmd = new SqlCommand(SQL, conn, ExecuteSQL);
				cmd.Parameters.AddWithValue("@MAPHIEU", txtsophieuchi.Text);
				cmd.Parameters.AddWithValue("@MA_TEXT", Convert.ToString(cmbban.SelectedValue));
				cmd.Parameters.AddWithValue("@GIATRI", GIATRI);
				cmd.Parameters.AddWithValue("@CHICHOAI", txtchichoai.Text);
				cmd.Parameters.AddWithValue("@GHICHU", txtghichu.Text);
				// Both dates are sent as formatted strings, so SQL Server converts them to the
				// column types.
				cmd.Parameters.AddWithValue("@NGAYTHU", GetNgay.Value.ToString("yyyy/MM/dd"));
				cmd.Parameters.AddWithValue("@THOIGIAN", dt_server.ToString("yyyy/MM/dd HH:mm:ss"));
				cmd.Parameters.AddWithValue("@MATHUNGAN", txtmathungan.Text);
				cmd.Parameters.AddWithValue("@MAQUANLY", txtmaquanly.Text);
				cmd.Parameters.AddWithValue("@QUAY", Convert.ToString(cmb_quay.SelectedValue));
				int R_ = cmd.ExecuteNonQuery();
				// The insert is committed before printing. After Commit the transaction's
				// Connection is null, so a print failure is shown without a rollback and the row
				// stays saved.
				ExecuteSQL.Commit();
				LabelX2.Text = "Nhập đúng MÃ QUẢN LÝ !";
				InPhieuChi(txtsophieuchi.Text);
				this.Close();
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Thông báo");
				if (ExecuteSQL != null && ExecuteSQL.Connection != null)
					ExecuteSQL.Rollback();
			}
			finally
			{
				// cmd is disposed only when the connection was still open at this point.
				if (!(conn.State == ConnectionState.Closed))
				{
					conn.Close();
					if (cmd != null)
						cmd.Dispose();
				}
			}
		}

		/// <summary>
		/// Trace: the user types "1500", the flag is true, so the text becomes "1,500". That
		/// assignment raises this event again, which sees false, sets it back to true and puts the
		/// caret at the end.
		/// </summary>
		private void txtsotien_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (_fSetText == true)
				{
					string strText = txtsotien.Text;
					// Partial input such as "", "." or "12." (or a fraction still ending in 0) is
					// left as typed until it parses as a number.
					if (Information.IsNumeric(strText) == false || (strText.IndexOf('.') >= 0 && (strText.EndsWith(".") || strText.EndsWith("0"))))
						return;

					double dbMoney = Convert.ToDouble(txtsotien.Text.Trim(','));

					_fSetText = false;

					// The format keeps group separators and up to six decimals, e.g. 1234567.5
					// becomes "1,234,567.5".
					txtsotien.Text = dbMoney.ToString("#,###,###,##0.######");
				}
				else
				{
					_fSetText = true;
					txtsotien.Select(txtsotien.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Thông báo");
			}
		}

		/// <summary>
		/// Lets through digits, control keys such as Backspace, and one '.' while none is present
		/// yet. Any other key, a comma included, shows a message and is swallowed.
		/// </summary>
		private void txtsotien_KeyPress(object sender, KeyPressEventArgs e)
		{
			char chDot = '.';
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if (e.KeyChar == chDot && txtsotien.Text.IndexOf(chDot.ToString()) == -1)
					return;
				DialogResult f = MessageBox.Show("Chỉ được nhập số !", "Thông báo", MessageBoxButtons.OK);
				e.Handled = true;
			}
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			// Uses local machine time, not dt_server. No Interval is set, so the Timer's default
			// applies.
			LabelX1.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
		}

		/// <summary>
		/// The printer comes from the first row of DM_MAYIN and throws if that table is empty. The
		/// saved row is read back by voucher number, and PrintToPrinter(1, false, 0, 0) sends one
		/// copy of all pages. The viewer stays hidden.
		/// </summary>
		private void InPhieuChi(string maphieu)
		{
			DataTable dt_mayin;
			string sql_mayin = "SELECT TENMAYIN FROM DM_MAYIN";
			dt_mayin = clsChung.getDataTable(ketnoi, sql_mayin);
			string tenmayin = Convert.ToString(dt_mayin.Rows[0][0]);

			DataTable dt_phieuchi;
			string SQLtam = "SELECT * FROM DM_QUAYTHU_GIAODICH_CHI";
			SQLtam = SQLtam + " WHERE MAPHIEU = '" + (maphieu ?? "").Replace("'", "''") + "'";
			dt_phieuchi = clsChung.getDataTable(ketnoi, SQLtam);

			var rpt = new CrystalReport_CHI();
			rpt.SetDataSource(dt_phieuchi);
			CrystalReportViewer1.ReportSource = rpt;
			CrystalReportViewer1.Zoom(1);
			CrystalDecisions.Shared.PageMargins myPageMargins = default(PageMargins);
			myPageMargins = new PageMargins(1, 1, 1, 1);
			rpt.PrintOptions.ApplyPageMargins(myPageMargins);
			rpt.PrintOptions.PrinterName = tenmayin;
			rpt.PrintToPrinter(1, false, 0, 0);
			this.Close();
		}

		/// <summary>
		/// Nothing is written unless CheckInfo returns "1".
		/// </summary>
		private void cmdLuu_Click(object sender, EventArgs e)
		{
			string aResult = CheckInfo();
			if (aResult != "1")
			{
				DialogResult f = MessageBox.Show("Bạn cần nhập đầy đủ thông tin ! " + aResult, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Question);
			}
			else
			{
				insert_banlanh();
			}
		}

		/// <summary>
		/// Callback run by the manager lookup dialog. Setting txtmaquanly raises its TextChanged,
		/// which enables Panel2.
		/// </summary>
		public void GetValue_ql(string manv, string tennv, string bophan)
		{
			txtmaquanly.Text = manv;
			txthotenql.Text = tennv;
		}
		private void txtmaquanly_Click(object sender, EventArgs e)
		{
			try
			{
				frmtimnhanvien_baolanh frm = new frmtimnhanvien_baolanh();
				frm.GetData = new frmtimnhanvien_baolanh.GetString(GetValue_ql);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Thông báo");
			}
		}
		/// <summary>
		/// This is the only place that changes Panel2.Enabled, and it only ever sets it to true.
		/// </summary>
		private void txtmaquanly_TextChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(txtmaquanly.Text))
			{
				Panel2.Enabled = true;
			}
		}

		/// <summary>
		/// Puts only the code argument into txtchichoai.
		/// </summary>
		public void GetValue(string manv, string tennv, string bophan)
		{
			txtchichoai.Text = manv;
		}

		private void txtchichoai_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Checked means the amount is not tied to a bill. It disables the bill group and stops
		/// txtthanhtien and txtmahoadon from copying into txtsotien and txtghichu.
		/// </summary>
		private void CheckBoxX4_CheckedChanged(object sender, EventArgs e)
		{
			if (CheckBoxX4.Checked == true)
			{
				GroupPanel2.Enabled = false;
			}
			else
			{
				if (CheckBoxX4.Checked == false)
				{
					GroupPanel2.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Same key filter as txtsotien_KeyPress.
		/// </summary>
		private void txtphantram_trich_KeyPress(object sender, KeyPressEventArgs e)
		{
			char chDot = '.';
			if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				if (e.KeyChar == chDot && txtphantram_trich.Text.IndexOf(chDot.ToString()) == -1)
					return;
				DialogResult f = MessageBox.Show("Chỉ được nhập số !", "Thông báo", MessageBoxButtons.OK);
				e.Handled = true;
			}
		}

		// Tham số theo dõi việc format số (thousand separator) cho ô Thành tiền (Total Amount Payable)
		private void txtthanhtien_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (_fthanhtien == true)
				{
					string strText = txtthanhtien.Text;
					// This return leaves the whole method, so non-numeric text, empty included, is
					// neither formatted nor copied to txtsotien.
					if (Information.IsNumeric(strText) == false)
						return;

					double dbMoney = Convert.ToDouble(txtthanhtien.Text.Trim(','));

					_fthanhtien = false;

					txtthanhtien.Text = dbMoney.ToString("#,###,###,##0.######");
				}
				else
				{
					_fthanhtien = true;
					txtthanhtien.Select(txtthanhtien.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Thông báo");
			}
			// Runs on both the outer pass and the nested formatting pass. txtsotien therefore
			// receives the formatted text and reformats it through its own handler.
			if (!(CheckBoxX4.Checked == true))
			{
				txtsotien.Text = txtthanhtien.Text;
			}
		}

		// Tính theo tổng hóa đơn
		private void _Compute_money_by_bill_Text()
		{
			// Needs both boxes non-empty. Example: bill "2,000,000" at 5 gives 100000. Math.Round
			// rounds halves to even, so 250 at 5 gives 12.5, stored as 12. The result is written
			// unformatted and then formatted by txtthanhtien_TextChanged.
			if (txtphantram_trich.Text != "" && txttongtien_bill.Text != "")
			{
				try
				{
					// Bước 1: Lấy Số Hóa Đơn Tổng
					double money_subtotal = Convert.ToDouble(txttongtien_bill.Text.Trim(','));
					// Bước 2: Lấy giá trị phần trăm
					double percent = Convert.ToDouble(txtphantram_trich.Text);
					// Bước 3: Tính toán số tiền bồi thường theo phần trăm
					double fTotalAmount = 0.0;
					fTotalAmount += Math.Round(((money_subtotal * percent) / 100), 0);
					// Bước 4: Set kết quả vào Thành tiền.
					txtthanhtien.Text = fTotalAmount.ToString();
				}
				catch (Exception ex)
				{
					DialogResult f = MessageBox.Show(ex.Message, "Thông báo");
				}
			}
		}

		private void txtphantram_trich_TextChanged(object sender, EventArgs e)
		{
			_Compute_money_by_bill_Text();
		}

		/// <summary>
		/// Unless CheckBoxX4 is checked, the chosen bill's code is copied into the note.
		/// </summary>
		private void txtmahoadon_TextChanged(object sender, EventArgs e)
		{
			if (CheckBoxX4.Checked == false)
			{
				txtghichu.Text = txtmahoadon.Text;
			}
		}

		/// <summary>
		/// Order matters. Setting txtmahoadon first copies the code into txtghichu, and the last
		/// line then replaces it with the ghichu argument. Setting txttongtien_bill formats it and
		/// recomputes txtthanhtien.
		/// </summary>
		public void GetValue_hoadon(string mahd, string chichonhanvien, string tongtien_bill, string ghichu)
		{
			txtmahoadon.Text = mahd;
			txtchichoai.Text = chichonhanvien;
			txttongtien_bill.Text = tongtien_bill;
			txtghichu.Text = ghichu;
		}

		private void txtmahoadon_Click(object sender, EventArgs e)
		{
			// Bills can be picked only while the amount is tied to a bill.
			if (CheckBoxX4.Checked == false)
			{
				try
				{
					frmhoadon_trichphantram frm = new frmhoadon_trichphantram();
					frm.GetData = new frmhoadon_trichphantram.GetString(GetValue_hoadon);
					frm.ShowDialog();
				}
				catch (Exception ex)
				{
					DialogResult f = MessageBox.Show(ex.Message, "Thông báo");
				}
			}
			else
			{
				DialogResult f = MessageBox.Show("Bỏ chọn tiền khác hóa đơn để chọn hóa đơn !");
			}
		}

		// Tham số theo dõi việc format số (thousand separator) cho ô Tổng tiền (Subtotal)
		private void txttongtien_bill_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Same toggle scheme as txtsotien, driven by _ftongtien_bill.
				if (_ftongtien_bill == true)
				{
					string strText = txttongtien_bill.Text;
					if (Information.IsNumeric(strText) == false)
						return;

					double dbMoney = Convert.ToDouble(txttongtien_bill.Text.Trim(','));

					_ftongtien_bill = false;

					txttongtien_bill.Text = dbMoney.ToString("#,###,###,##0.######");
				}
				else
				{
					_ftongtien_bill = true;
					txttongtien_bill.Select(txttongtien_bill.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				DialogResult f = MessageBox.Show(ex.Message, "Thông báo");
			}
			// Reached on both passes, so the amount is computed twice per formatted update with
			// the same result. Non-numeric text returns earlier and skips it.
			_Compute_money_by_bill_Text();
		}

		private void GroupPanel3_Click(object sender, EventArgs e)
		{
		}

		private void ButtonX2_Click(object sender, EventArgs e)
		{
			frmloaichi_them frm = new frmloaichi_them();
			DialogResult f = frm.ShowDialog();
			// Reloads whatever the dialog returned, so entries added there appear in cmbban.
			Load_cmbban();
		}
	}
}
