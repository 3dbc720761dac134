/*
 * Search dialog over tbluserkhachhang with two grids. The left grid is filled by a phone-substring
 * search typed into txttimmanhanvien. The right grid is filled by queries keyed on the NgayVaoLam
 * value in the first cell of left-hand rows, narrowed by the phone and name boxes. Text boxes,
 * checkboxes and clicks on the left grid decide which Load_ method runs; each builds its SQL as a
 * string, passes user text through LamSachChuoi and runs it through clsketnoi. A double-click on a
 * right-hand row hands three of its cells to the GetData callback and disposes the form, while the
 * add button opens frmkhachhang_them and then reruns the phone search.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public partial class frmtimkhachang_booking : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Callback shape used on double-click: the arguments are the Column3, Column2 and Column13
		/// values of the chosen row, in that order.
		/// </summary>
		public delegate void GetString(string chuoi1, string chuoi2, string chuoi3);
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.Controls.CheckBoxX chbsodienthoai;
		private DevComponents.DotNetBar.Controls.CheckBoxX chbhienthinhanhienmay;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_tukhoasodienthoai;
		private DevComponents.DotNetBar.Controls.TextBoxX txt_tukhoatennhanvien;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private DevComponents.DotNetBar.Controls.DataGridViewX dtdanhsachnhanvienhienthi;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
		private DevComponents.DotNetBar.Controls.DataGridViewX dtdanhsachnhanvientim;
		private DevComponents.DotNetBar.Controls.CheckBoxX chblaythongtinculy;
		private DevComponents.DotNetBar.ButtonX btnthemmoikhachhang;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
		public DevComponents.DotNetBar.Controls.TextBoxX txttimmanhanvien;
		public string TAIKHOAN_tim;
		/// <summary>
		/// Assigned from outside; if it stays null, a double-click still disposes the form but
		/// hands no values out.
		/// </summary>
		public frmtimkhachang_booking.GetString GetData;
		private IContainer components = null;
		/// <summary>
		/// Every query in this form goes through this one object's ExecuteDataTable.
		/// </summary>
		private ConnectionSettings clsketnoi = new ConnectionSettings();
		public frmtimkhachang_booking()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Besides layout, this wires each TextChanged, CheckedChanged, the left grid's Click, the
		/// right grid's DoubleClick and the form's Load; chbhienthinhanhienmay starts checked and
		/// the add button also answers Ctrl+N.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.btnthemmoikhachhang = new DevComponents.DotNetBar.ButtonX();
			this.chblaythongtinculy = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chbsodienthoai = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chbhienthinhanhienmay = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.txt_tukhoasodienthoai = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txt_tukhoatennhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.dtdanhsachnhanvienhienthi = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txttimmanhanvien = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.dtdanhsachnhanvientim = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.groupPanel1.SuspendLayout();
			this.groupPanel2.SuspendLayout();
			this.groupPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtdanhsachnhanvienhienthi)).BeginInit();
			this.groupPanel6.SuspendLayout();
			this.groupPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtdanhsachnhanvientim)).BeginInit();
			base.SuspendLayout();
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.btnthemmoikhachhang);
			this.groupPanel1.Controls.Add(this.chblaythongtinculy);
			this.groupPanel1.Controls.Add(this.chbsodienthoai);
			this.groupPanel1.Controls.Add(this.chbhienthinhanhienmay);
			this.groupPanel1.Controls.Add(this.txt_tukhoasodienthoai);
			this.groupPanel1.Controls.Add(this.txt_tukhoatennhanvien);
			this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel1.Location = new System.Drawing.Point(0, 40);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(1008, 39);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 0;
			this.btnthemmoikhachhang.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnthemmoikhachhang.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnthemmoikhachhang.Location = new System.Drawing.Point(880, 5);
			this.btnthemmoikhachhang.Name = "btnthemmoikhachhang";
			this.btnthemmoikhachhang.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
			this.btnthemmoikhachhang.Size = new System.Drawing.Size(115, 23);
			this.btnthemmoikhachhang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnthemmoikhachhang.TabIndex = 5;
			this.btnthemmoikhachhang.Text = "Thêm khách hàng";
			this.btnthemmoikhachhang.Click += new System.EventHandler(this.btnthemmoikhachhang_Click);
			this.chblaythongtinculy.BackColor = System.Drawing.Color.Transparent;
			this.chblaythongtinculy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chblaythongtinculy.Location = new System.Drawing.Point(3, 5);
			this.chblaythongtinculy.Name = "chblaythongtinculy";
			this.chblaythongtinculy.Size = new System.Drawing.Size(120, 23);
			this.chblaythongtinculy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chblaythongtinculy.TabIndex = 0;
			this.chblaythongtinculy.Text = "Lấy thông tin cũ";
			this.chblaythongtinculy.CheckedChanged += new System.EventHandler(this.chblaythongtinculy_CheckedChanged);
			this.chbsodienthoai.BackColor = System.Drawing.Color.Transparent;
			this.chbsodienthoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbsodienthoai.Location = new System.Drawing.Point(129, 5);
			this.chbsodienthoai.Name = "chbsodienthoai";
			this.chbsodienthoai.Size = new System.Drawing.Size(100, 23);
			this.chbsodienthoai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbsodienthoai.TabIndex = 1;
			this.chbsodienthoai.Text = "Số điện thoại";
			this.chbsodienthoai.CheckedChanged += new System.EventHandler(this.chbsodienthoai_CheckedChanged);
			this.chbhienthinhanhienmay.BackColor = System.Drawing.Color.Transparent;
			this.chbhienthinhanhienmay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chbhienthinhanhienmay.Checked = true;
			this.chbhienthinhanhienmay.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbhienthinhanhienmay.CheckValue = "Y";
			this.chbhienthinhanhienmay.Location = new System.Drawing.Point(235, 5);
			this.chbhienthinhanhienmay.Name = "chbhienthinhanhienmay";
			this.chbhienthinhanhienmay.Size = new System.Drawing.Size(130, 23);
			this.chbhienthinhanhienmay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.chbhienthinhanhienmay.TabIndex = 2;
			this.chbhienthinhanhienmay.Text = "Hiển thị";
			this.chbhienthinhanhienmay.CheckedChanged += new System.EventHandler(this.chbhienthinhanhienmay_CheckedChanged);
			this.txt_tukhoasodienthoai.Border.Class = "TextBoxBorder";
			this.txt_tukhoasodienthoai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txt_tukhoasodienthoai.Location = new System.Drawing.Point(371, 5);
			this.txt_tukhoasodienthoai.Name = "txt_tukhoasodienthoai";
			this.txt_tukhoasodienthoai.Size = new System.Drawing.Size(200, 23);
			this.txt_tukhoasodienthoai.TabIndex = 3;
			this.txt_tukhoasodienthoai.TextChanged += new System.EventHandler(this.txt_tukhoasodienthoai_TextChanged);
			this.txt_tukhoatennhanvien.Border.Class = "TextBoxBorder";
			this.txt_tukhoatennhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txt_tukhoatennhanvien.Location = new System.Drawing.Point(577, 5);
			this.txt_tukhoatennhanvien.Name = "txt_tukhoatennhanvien";
			this.txt_tukhoatennhanvien.Size = new System.Drawing.Size(200, 23);
			this.txt_tukhoatennhanvien.TabIndex = 4;
			this.txt_tukhoatennhanvien.TextChanged += new System.EventHandler(this.txt_tukhoatennhanvien_TextChanged);
			this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel2.Controls.Add(this.groupPanel4);
			this.groupPanel2.Controls.Add(this.groupPanel6);
			this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupPanel2.Location = new System.Drawing.Point(0, 79);
			this.groupPanel2.Name = "groupPanel2";
			this.groupPanel2.Size = new System.Drawing.Size(449, 462);
			this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel2.Style.BackColorGradientAngle = 90;
			this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderBottomWidth = 1;
			this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderLeftWidth = 1;
			this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderRightWidth = 1;
			this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderTopWidth = 1;
			this.groupPanel2.Style.CornerDiameter = 4;
			this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
			this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel2.TabIndex = 1;
			this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel4.Controls.Add(this.dtdanhsachnhanvienhienthi);
			this.groupPanel4.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel4.Location = new System.Drawing.Point(0, 39);
			this.groupPanel4.Name = "groupPanel4";
			this.groupPanel4.Size = new System.Drawing.Size(443, 417);
			this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel4.Style.BackColorGradientAngle = 90;
			this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderBottomWidth = 1;
			this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderLeftWidth = 1;
			this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderRightWidth = 1;
			this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel4.Style.BorderTopWidth = 1;
			this.groupPanel4.Style.CornerDiameter = 4;
			this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
			this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel4.TabIndex = 1;
			this.dtdanhsachnhanvienhienthi.AllowUserToAddRows = false;
			this.dtdanhsachnhanvienhienthi.AllowUserToDeleteRows = false;
			this.dtdanhsachnhanvienhienthi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtdanhsachnhanvienhienthi.DefaultCellStyle = dataGridViewCellStyle;
			this.dtdanhsachnhanvienhienthi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtdanhsachnhanvienhienthi.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dtdanhsachnhanvienhienthi.Location = new System.Drawing.Point(0, 0);
			this.dtdanhsachnhanvienhienthi.Name = "dtdanhsachnhanvienhienthi";
			this.dtdanhsachnhanvienhienthi.ReadOnly = true;
			this.dtdanhsachnhanvienhienthi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtdanhsachnhanvienhienthi.Size = new System.Drawing.Size(437, 411);
			this.dtdanhsachnhanvienhienthi.TabIndex = 2;
			this.dtdanhsachnhanvienhienthi.Click += new System.EventHandler(this.dtdanhsachnhanvienhienthi_Click);
			this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel6.Controls.Add(this.txttimmanhanvien);
			this.groupPanel6.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel6.Location = new System.Drawing.Point(0, 0);
			this.groupPanel6.Name = "groupPanel6";
			this.groupPanel6.Size = new System.Drawing.Size(443, 39);
			this.groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel6.Style.BackColorGradientAngle = 90;
			this.groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderBottomWidth = 1;
			this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderLeftWidth = 1;
			this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderRightWidth = 1;
			this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel6.Style.BorderTopWidth = 1;
			this.groupPanel6.Style.CornerDiameter = 4;
			this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
			this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel6.TabIndex = 0;
			this.txttimmanhanvien.Border.Class = "TextBoxBorder";
			this.txttimmanhanvien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttimmanhanvien.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txttimmanhanvien.Location = new System.Drawing.Point(0, 0);
			this.txttimmanhanvien.Name = "txttimmanhanvien";
			this.txttimmanhanvien.Multiline = true;
			this.txttimmanhanvien.Size = new System.Drawing.Size(437, 33);
			this.txttimmanhanvien.TabIndex = 1;
			this.txttimmanhanvien.TextChanged += new System.EventHandler(this.txttimmanhanvien_TextChanged);
			this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel5.Controls.Add(this.dtdanhsachnhanvientim);
			this.groupPanel5.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel5.Location = new System.Drawing.Point(449, 79);
			this.groupPanel5.Name = "groupPanel5";
			this.groupPanel5.Size = new System.Drawing.Size(559, 462);
			this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.groupPanel5.Style.BackColorGradientAngle = 90;
			this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderBottomWidth = 1;
			this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
			this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderLeftWidth = 1;
			this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderRightWidth = 1;
			this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderTopWidth = 1;
			this.groupPanel5.Style.CornerDiameter = 4;
			this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
			this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel5.TabIndex = 2;
			this.dtdanhsachnhanvientim.AllowUserToAddRows = false;
			this.dtdanhsachnhanvientim.AllowUserToDeleteRows = false;
			this.dtdanhsachnhanvientim.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dtdanhsachnhanvientim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtdanhsachnhanvientim.DefaultCellStyle = dataGridViewCellStyle2;
			this.dtdanhsachnhanvientim.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtdanhsachnhanvientim.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dtdanhsachnhanvientim.Location = new System.Drawing.Point(0, 0);
			this.dtdanhsachnhanvientim.Name = "dtdanhsachnhanvientim";
			this.dtdanhsachnhanvientim.ReadOnly = true;
			this.dtdanhsachnhanvientim.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtdanhsachnhanvientim.Size = new System.Drawing.Size(553, 456);
			this.dtdanhsachnhanvientim.TabIndex = 2;
			this.dtdanhsachnhanvientim.DoubleClick += new System.EventHandler(this.dtdanhsach_CellDoubleClick);
			base.ClientSize = new System.Drawing.Size(1008, 541);
			base.Controls.Add(this.groupPanel5);
			base.Controls.Add(this.groupPanel2);
			base.Controls.Add(this.groupPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			base.Name = "frmtimkhachang_booking";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tìm nhân viên";
			base.Load += new System.EventHandler(this.frmtimnhanvien_Load);
			this.groupPanel1.ResumeLayout(false);
			this.groupPanel2.ResumeLayout(false);
			this.groupPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtdanhsachnhanvienhienthi)).EndInit();
			this.groupPanel6.ResumeLayout(false);
			this.groupPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtdanhsachnhanvientim)).EndInit();
			base.ResumeLayout(false);
		}
		private static string LamSachChuoi(string chuoi)
		{
			// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g.
			// O'Hara becomes O''Hara; null is returned as it is.
			return chuoi == null ? chuoi : chuoi.Replace("'", "''");
		}
		private void Load_dtdanhsachnhanvienhienthi()
		{
			try
			{
				// With no current row, num becomes RowCount, so the range check below fails and no
				// query runs.
				int num = this.dtdanhsachnhanvienhienthi.CurrentRow != null ? this.dtdanhsachnhanvienhienthi.CurrentRow.Index : this.dtdanhsachnhanvienhienthi.RowCount;
				// Only the current left-hand row is queried into the right grid; zero rows in the
				// left grid leaves the right grid untouched.
				if (num < this.dtdanhsachnhanvienhienthi.RowCount)
				{
					// Cells[0] of the current row must hold a value; a null cell throws here and the
					// catch below shows the message.
					string ngayday = LamSachChuoi(this.dtdanhsachnhanvienhienthi.Rows[num].Cells[0].Value.ToString());
					string text = "SELECT top(10)* from tbluserkhachhang\r\n                                where NgayVaoLam='" + ngayday + "'";
					DataTable dataTable = this.clsketnoi.ExecuteDataTable(text);
					// An empty result sets DataSource to null, clearing the right grid instead of
					// leaving the previous rows.
					if (dataTable.Rows.Count > 0)
					{
						this.dtdanhsachnhanvientim.DataSource = dataTable;
					}
					else
					{
						this.dtdanhsachnhanvientim.DataSource = null;
					}
					num++;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo!");
			}
		}
		private void Load_dtdanhsachnhanvientim()
		{
			try
			{
				int num = 0;
				// Each pass replaces the right grid's DataSource, so with three left rows three
				// queries run and the grid ends up showing only the third row's result, or nothing
				// if that one found none.
				while (num < this.dtdanhsachnhanvienhienthi.RowCount)
				{
					string ngayday = LamSachChuoi(this.dtdanhsachnhanvienhienthi.Rows[num].Cells[0].Value.ToString());
					string text = "SELECT top(10)* from tbluserkhachhang\r\n                                where NgayVaoLam='" + ngayday + "' order by ngaylap desc";
					DataTable dataTable = this.clsketnoi.ExecuteDataTable(text);
					if (dataTable.Rows.Count > 0)
					{
						this.dtdanhsachnhanvientim.DataSource = dataTable;
					}
					else
					{
						this.dtdanhsachnhanvientim.DataSource = null;
					}
					num++;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo!");
			}
		}
		private void Load_timkiem()
		{
			try
			{
				// An empty box gives like '%%', which matches every non-null Sophonecaidat, capped
				// at ten rows; this is the only method that fills the left grid.
				string strSQL = "SELECT top(10)* from tbluserkhachhang where Sophonecaidat like '%" + LamSachChuoi(this.txttimmanhanvien.Text) + "%'";
				DataTable dataTable = this.clsketnoi.ExecuteDataTable(strSQL);
				if (dataTable.Rows.Count > 0)
				{
					this.dtdanhsachnhanvienhienthi.DataSource = dataTable;
				}
				else
				{
					this.dtdanhsachnhanvienhienthi.DataSource = null;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thongbao");
			}
		}
		private void Load_theotennhanvien()
		{
			try
			{
				int num = 0;
				// Same last-row-wins loop as Load_dtdanhsachnhanvientim, with a name substring
				// added to the date match.
				while (num < this.dtdanhsachnhanvienhienthi.RowCount)
				{
					string ngayday = LamSachChuoi(this.dtdanhsachnhanvienhienthi.Rows[num].Cells[0].Value.ToString());
					string text = "SELECT top(10)* from tbluserkhachhang\r\n                                where NgayVaoLam='" + ngayday + "' and TenKhachHang like N'%" + LamSachChuoi(this.txt_tukhoatennhanvien.Text) + "%'";
					DataTable dataTable = this.clsketnoi.ExecuteDataTable(text);
					if (dataTable.Rows.Count > 0)
					{
						this.dtdanhsachnhanvientim.DataSource = dataTable;
					}
					else
					{
						this.dtdanhsachnhanvientim.DataSource = null;
					}
					num++;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thongbao");
			}
		}
		private void Load_theosodienthoai()
		{
			try
			{
				int num = 0;
				// Same last-row-wins loop, with a phone substring added to the date match.
				while (num < this.dtdanhsachnhanvienhienthi.RowCount)
				{
					string ngayday = LamSachChuoi(this.dtdanhsachnhanvienhienthi.Rows[num].Cells[0].Value.ToString());
					string text = "SELECT top(10)* from tbluserkhachhang\r\n                                where NgayVaoLam='" + ngayday + "' and Sophonecaidat like '%" + LamSachChuoi(this.txt_tukhoasodienthoai.Text) + "%'";
					DataTable dataTable = this.clsketnoi.ExecuteDataTable(text);
					if (dataTable.Rows.Count > 0)
					{
						this.dtdanhsachnhanvientim.DataSource = dataTable;
					}
					else
					{
						this.dtdanhsachnhanvientim.DataSource = null;
					}
					num++;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thongbao");
			}
		}
		private void Load_theotatca()
		{
			try
			{
				// NgayVaoLam is matched exactly against the current left-hand row, while phone and name are
				// substring matches; with no current row it matches only an empty NgayVaoLam.
				string ngayday = this.dtdanhsachnhanvienhienthi.CurrentRow != null ? LamSachChuoi(this.dtdanhsachnhanvienhienthi.CurrentRow.Cells[0].Value.ToString()) : "";
				string text = "SELECT top(10)* from tbluserkhachhang\r\n                                where NgayVaoLam='" + ngayday + "' and Sophonecaidat like '%" + LamSachChuoi(this.txt_tukhoasodienthoai.Text) + "%' and TenKhachHang like N'%" + LamSachChuoi(this.txt_tukhoatennhanvien.Text) + "%'";
				DataTable dataTable = this.clsketnoi.ExecuteDataTable(text);
				if (dataTable.Rows.Count > 0)
				{
					this.dtdanhsachnhanvientim.DataSource = dataTable;
				}
				else
				{
					this.dtdanhsachnhanvientim.DataSource = null;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thongbao");
			}
		}
		private void Load_theotukhoaten()
		{
			try
			{
				// Unlike Load_theotennhanvien, there is no NgayVaoLam filter here; the N prefix
				// keeps the name pattern a Unicode literal.
				string text = "SELECT top(10)* from tbluserkhachhang\r\n                                where TenKhachHang like N'%" + LamSachChuoi(this.txt_tukhoatennhanvien.Text) + "%'";
				DataTable dataTable = this.clsketnoi.ExecuteDataTable(text);
				if (dataTable.Rows.Count > 0)
				{
					this.dtdanhsachnhanvientim.DataSource = dataTable;
				}
				else
				{
					this.dtdanhsachnhanvientim.DataSource = null;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo!");
			}
		}
		private void Load_thongtinculy()
		{
			try
			{
				int num = 0;
				// The loop only decides whether the query runs at all: with an empty left grid
				// nothing runs, otherwise the same exact MaNhanVien query runs once per left row.
				while (num < this.dtdanhsachnhanvienhienthi.RowCount)
				{
					// The same box that Load_timkiem uses as a phone substring is used here as an
					// exact MaNhanVien match.
					string text = "SELECT top(10)* from tbluserkhachhang\r\n                                where MaNhanVien='" + LamSachChuoi(this.txttimmanhanvien.Text) + "'";
					DataTable dataTable = this.clsketnoi.ExecuteDataTable(text);
					if (dataTable.Rows.Count > 0)
					{
						this.dtdanhsachnhanvientim.DataSource = dataTable;
					}
					else
					{
						this.dtdanhsachnhanvientim.DataSource = null;
					}
					num++;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo!");
			}
		}
		private void txt_tukhoasodienthoai_TextChanged(object sender, System.EventArgs e)
		{
			// Clearing the box runs nothing, so the right grid keeps its last result.
			if (this.txt_tukhoasodienthoai.Text != "")
			{
				if (this.chbsodienthoai.Checked)
				{
					this.Load_theosodienthoai();
				}
				// When both boxes are checked, this runs after Load_theosodienthoai and replaces
				// its result with the combined current-row filter.
				if (this.chbsodienthoai.Checked && this.chbhienthinhanhienmay.Checked)
				{
					this.Load_theotatca();
				}
			}
		}
		private void txt_tukhoatennhanvien_TextChanged(object sender, System.EventArgs e)
		{
			// Like the phone box: an empty box runs no search.
			if (this.txt_tukhoatennhanvien.Text != "")
			{
				this.Load_theotukhoaten();
			}
		}
		private void frmtimnhanvien_Load(object sender, System.EventArgs e)
		{
			// At load the left grid has no rows yet, so this first call leaves the right grid
			// empty; Load_timkiem then fills the left grid.
			this.Load_dtdanhsachnhanvienhienthi();
			this.Load_timkiem();
		}
		private void dtdanhsachnhanvienhienthi_Click(object sender, System.EventArgs e)
		{
			// A click reruns the date query for whichever row is now current.
			if (this.dtdanhsachnhanvienhienthi.RowCount > 0)
			{
				this.Load_dtdanhsachnhanvienhienthi();
			}
		}
		private void dtdanhsach_CellDoubleClick(object sender, System.EventArgs e)
		{
			// FullRowSelect makes a cell double-click select its row, so this passes whenever a
			// row was hit.
			if (this.dtdanhsachnhanvientim.SelectedRows.Count > 0)
			{
				string chuoi = System.Convert.ToString(this.dtdanhsachnhanvientim.CurrentRow.Cells["Column3"].Value.ToString());
				string chuoi2 = System.Convert.ToString(this.dtdanhsachnhanvientim.CurrentRow.Cells["Column2"].Value.ToString());
				string chuoi3 = System.Convert.ToString(this.dtdanhsachnhanvientim.CurrentRow.Cells["Column13"].Value.ToString());
				if (this.GetData != null)
				{
					this.GetData(chuoi, chuoi2, chuoi3);
				}
				// The form disposes itself right after the callback, so the caller must take the
				// values inside GetData.
				this.Dispose();
			}
		}
		private void chblaythongtinculy_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chblaythongtinculy.Checked)
			{
				this.Load_thongtinculy();
			}
		}
		private void txttimmanhanvien_TextChanged(object sender, System.EventArgs e)
		{
			// Like the other boxes, clearing this one keeps the last left-grid result.
			if (this.txttimmanhanvien.Text != "" && this.txttimmanhanvien.Text != null)
			{
				this.Load_timkiem();
			}
		}
		private void chbhienthinhanhienmay_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking this box or chbsodienthoai clears chblaythongtinculy; checking
			// chblaythongtinculy does not clear them.
			if (this.chbhienthinhanhienmay.Checked)
			{
				this.chblaythongtinculy.Checked = false;
			}
		}
		private void chbsodienthoai_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.chbsodienthoai.Checked)
			{
				this.chblaythongtinculy.Checked = false;
			}
		}
		private void btnthemmoikhachhang_Click(object sender, System.EventArgs e)
		{
			frmkhachhang_them frmkhachhang_them = new frmkhachhang_them();
			// Prefills the new customer form with the text from the left-hand search box.
			frmkhachhang_them.txtmanhanvien.Text = this.txttimmanhanvien.Text;
			System.Windows.Forms.DialogResult dialogResult = frmkhachhang_them.ShowDialog();
			// Checking chbsodienthoai already unchecks chblaythongtinculy through its handler.
			this.chbsodienthoai.Checked = true;
			this.chbhienthinhanhienmay.Checked = true;
			this.chblaythongtinculy.Checked = false;
			// If the text changes, this fires TextChanged and runs both phone searches; the
			// explicit call below then runs last, so the right grid ends with the per-row phone
			// result.
			this.txt_tukhoasodienthoai.Text = frmkhachhang_them.txtsodienthoai.Text;
			this.Load_theosodienthoai();
		}
	}
}
