using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
	public class frmkhachhang_quattang_them : DevComponents.DotNetBar.OfficeForm
	{
		#region Constructor
		
		ConnectionSettings clsKetNoi = new ConnectionSettings();
		public string TAIKHOAN_them;
		public bool _tienmat = Convert.ToInt32("0") != 0;
		public bool _Billno = Convert.ToInt32("0") != 0;

		public frmkhachhang_quattang_them()
		{
			this.InitializeComponent();
		}
		public string makh_new() {
			string makh = clsHamDungChung.taomakh_new(clsKetNoi, "", "KHAC");
			
			string chuoi = clsHamDungChung.TimTenKhac(clsKetNoi, makh, "100");
			
			return chuoi;
		}
		
		#endregion
		
		private void tongdiem() {
			try {
				string sql = "select SUM (NAMTAICHINH) as NAMTAICHINH FROM LOG_KHACHHANG WHERE	MAKH = '0001'";
				DataTable dt = clsHamDungChung.rs(clsKetNoi, sql);
				
				if(dt.Rows.Count > 0)
				{
					txtsotienvoucher.Text = dt.Rows[0][0].ToString();
					DataRow dong = dt.Rows[0];
					if(dong["NAMTAICHINH"].ToString() == "")
					{
						txtsotienvoucher.Text = "";
					}
				}else{
					txtsotienvoucher.Text = "";
				}
			} catch (Exception ex) {
				DialogResult ok = clsthongbaoloi.thongbaoloi_catch(ex, "ngày book:Lỗi file frmkhachhang_quattang_them.cs: ");
			}
		}
		
		void txtmakh_ValueChanged(object sender, EventArgs e)
		{
			tongdiem();
		}
		
		void frmkhachhang_quattang_them_Load(object sender, EventArgs e)
		{
			dt_ngaytang.Value = DateTime.Now;
		}
		
		public void GetValue(string ma,string ten,string sdt){
			CustomerCodeBox.Text = ma;
			CustomerNameBox.Text = ten;
			txtsodienthoaikh.Text = sdt;
		}
		
		void txtmakh_DoubleClick(object sender, EventArgs e)
		{
			try {
				frmtimkhachang_booking tmkh = new frmtimkhachang_booking();
				tmkh.GetData = new frmtimkhachang_booking.GetString(GetValue);
				tmkh.ShowDialog();
			} catch (Exception ex) {
				DialogResult ok = clsthongbaoloi.thongbaoloi_catch(ex, "frmtimkhachang_booking_them.cs_txtmakh_DoubleClick(): ");
			}
		}
		
		void timer1_Tick(object sender, EventArgs e)
		{
			lbphieutang_code.Text = DateTime.Now.ToString("_ddMMyyyy_hhmm");
		}
		
		void txtsoluong_KeyPress(object sender, KeyPressEventArgs e)
		{
			char dau = '.';
			if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) {
				return;
			}
			if(e.KeyChar != dau)
			{
				e.Handled = true;
				return;
			}
			if(e.KeyChar == dau && txtsoluong.Text.IndexOf(dau.ToString()) != -1)
			{
				DialogResult ok = System.Windows.Forms.MessageBox.Show("Ký tự: \".\" không được có 2 ký tự giống nhau trong ", "Thông báo", MessageBoxButtons.OK);
				e.Handled = true;
			}
		}
		string ketqua(){
			string quaymat = "";
			if(CustomerCodeBox.Text == ""){
				quaymat = quaymat +", "+ lbmakh.Text;
			}
			if(txtsoluong.Text == ""){
				quaymat = quaymat +", "+ lbsoluong.Text;
			}
			if(txtthanhtien.Text == ""){
				quaymat = quaymat +", "+ lbthanhtien.Text;
			}
			if(quaymat.Length >0)
			{
				return quaymat;
			}
			return "";
		}
		
		void lamnhap_lai() {
			CustomerCodeBox.Text = "";
			CustomerNameBox.Text = "";
			txtsodienthoaikh.Text = "";
			
			txtsotienvoucher.Text = "";
			txtsoluong.Text = "";
			txtthanhtien.Text = "";
		}
		void btndongClick(object sender, EventArgs e)
		{
			string chuaduoc = ketqua();
			if(chuaduoc != ""){
				DialogResult traloiok = System.Windows.Forms.MessageBox.Show("Vui Lòng nhập: "+chuaduoc, "Thông báo",
				                                                             MessageBoxButtons.OK,
				                                                             MessageBoxIcon.Error);
				return;
			}else{
				try {
					String gia = txtsotienvoucher.Text;
					String phuthu_doi = txtthanhtien.Text;
					String noidung;
					
					
					double gia_double, phuthu_doi_double = 0;
					
					gia_double = double.Parse(gia.Trim(new Char [] {','}));
					phuthu_doi_double = double.Parse(phuthu_doi.Trim(new Char [] {','}));
					
					
					
					noidung ="INSERT INTO CHITIEU_KHACHHANG_QUATANG (MAKH,SOTIEN,SODIEM,PHUTHUHAPHAI,NGAYTANG,NGAYNHAP)"
						+" VALUES("
						+ "'" + CustomerCodeBox.Text.Replace("'", "''") + "',"
						+ "'" + gia_double.ToString() + "',"
						+ "'" + txtsoluong.Text.Replace("'", "''") + "',"
						+ "'" + phuthu_doi_double.ToString() + "',"
						+ "'" + dt_ngaytang.Value.ToString("dd/MM/yyyy HH:mm:ss") + "',"
						+ "'" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "'"
						+")";
					clsKetNoi.ThucThiKhongCoTraVe(noidung);
					lbthongbao.Text = "Thông báo: đã lưu";
					lamnhap_lai();
				} catch (Exception ex) {
					DialogResult ok = clsthongbaoloi.thongbaoloi_catch(ex, "lỗi form form_booking_datp.");
				}
			}
		}
		
		void txtsotienvoucher_TextChanged(object sender, EventArgs e)
		{
			try {
				if(!_tienmat){
					string chuoi = txtsotienvoucher.Text;
					if(string.IsNullOrEmpty(chuoi)) return;
					double sotien = double.Parse(txtsotienvoucher.Text.Trim(new Char [] {','}));
					_tienmat = true;
					txtsotienvoucher.Text = sotien.ToString("#,##0");
				}else{
					_tienmat = false;
					txtsotienvoucher.Select(txtsotienvoucher.TextLength, 0);
				}
			} catch (Exception ex) {
				DialogResult ok = clsthongbaoloi.thongbaoloi_catch(ex, "lỗi định dạng số tiền frmkhachhang_quattang_them: ");
			}
			tinhtien();
		}
		
		void txtthanhtien_TextChanged(object sender, EventArgs e)
		{
			try {
				if(!_Billno){
					string chuoi = txtthanhtien.Text;
					if(string.IsNullOrEmpty(chuoi)) return;
					double sotien = double.Parse(txtthanhtien.Text.Trim(new Char [] {','}));
					_Billno = true;
					txtthanhtien.Text = sotien.ToString("#,##0");
				}else{
					_Billno = false;
					txtthanhtien.Select(txtthanhtien.TextLength, 0);
				}
			} catch (Exception ex) {
				DialogResult ok = clsthongbaoloi.thongbaoloi_catch(ex, "lỗi định dạng số tiền frmkhachhang_quattang_them: ");
			}
		}
		
		void tinhtien() {
			if(txtsoluong.Text != ""){
				try {
					double gia = double.Parse(txtsotienvoucher.Text.Trim(new Char [] {','}));
					double soluong = double.Parse(txtsoluong.Text);
					double thanhtien = 0;
					thanhtien += soluong * gia;
					txtthanhtien.Text = thanhtien.ToString();
				} catch (Exception ex) {
					DialogResult ok = clsthongbaoloi.thongbaoloi_catch(ex, "lỗi tính thành tiền frmkhachhang_quattang_them: ");
				}
			}
		}
		
		void btnthoatClick(object sender, EventArgs e)
		{
			string chuaduoc = ketqua();
			if(chuaduoc != ""){
				DialogResult traloiok = System.Windows.Forms.MessageBox.Show("Vui Lòng nhập: "+chuaduoc, "Thông báo",
				                                                             MessageBoxButtons.OK,
				                                                             MessageBoxIcon.Error);
				return;
			}else{
				try {
					String gia = txtsotienvoucher.Text;
					String phuthu_doi = txtthanhtien.Text;
					String noidung;
					
					
					double gia_double, phuthu_doi_double = 0;
					
					gia_double = double.Parse(gia.Trim(new Char [] {','}));
					phuthu_doi_double = double.Parse(phuthu_doi.Trim(new Char [] {','}));
					
					
					
					noidung ="INSERT INTO CHITIEU_KHACHHANG_QUATANG (MAKH,SOTIEN,SODIEM,PHUTHUHAPHAI,NGAYTANG,NGAYNHAP)"
						+" VALUES("
						+ "'" + CustomerCodeBox.Text.Replace("'", "''") + "',"
						+ "'" + gia_double.ToString() + "',"
						+ "'" + txtsoluong.Text.Replace("'", "''") + "',"
						+ "'" + phuthu_doi_double.ToString() + "',"
						+ "'" + dt_ngaytang.Value.ToString("dd/MM/yyyy HH:mm:ss") + "',"
						+ "'" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "'"
						+")";
					clsKetNoi.ThucThiKhongCoTraVe(noidung);
					lbthongbao.Text = "Thông báo: đã lưu";
					this.Close();
				} catch (Exception ex) {
					DialogResult ok = clsthongbaoloi.thongbaoloi_catch(ex, "lỗi form form_booking_datp.");
				}
			}
		}
		void txtsoluongTextChanged(object sender, EventArgs e)
		{
			tinhtien();
		}
		void txtsotienvoucher_KeyPress(object sender, KeyPressEventArgs e)
		{
			char dau = '.';
			if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) {
				return;
			}
			if(e.KeyChar != dau)
			{
				e.Handled = true;
				return;
			}
			if(e.KeyChar == dau && txtsotienvoucher.Text.IndexOf(dau.ToString()) != -1)
			{
				DialogResult ok = System.Windows.Forms.MessageBox.Show("Ký tự: \".\" không được có 2 ký tự giống nhau trong ", "Thông báo", MessageBoxButtons.OK);
				e.Handled = true;
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btndong = new DevComponents.DotNetBar.ButtonX();
			this.dt_ngaytang = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.lbsotienvoucher = new DevComponents.DotNetBar.LabelX();
			this.lbngaytang = new DevComponents.DotNetBar.LabelX();
			this.lbmakh = new DevComponents.DotNetBar.LabelX();
			this.lbtenkh = new DevComponents.DotNetBar.LabelX();
			this.lbsodienthoai = new DevComponents.DotNetBar.LabelX();
			this.txtsotienvoucher = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.CustomerCodeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.CustomerNameBox = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbphieutang_code = new DevComponents.DotNetBar.LabelX();
			this.lbthongbao = new DevComponents.DotNetBar.LabelX();
			this.txtsoluong = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbsoluong = new DevComponents.DotNetBar.LabelX();
			this.txtthanhtien = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbthanhtien = new DevComponents.DotNetBar.LabelX();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtsotienkhachtra = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbkhachtra = new DevComponents.DotNetBar.LabelX();
			this.lbtienthoi = new DevComponents.DotNetBar.LabelX();
			this.txttienthoi = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtgiamgia = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbgiamgia = new DevComponents.DotNetBar.LabelX();
			this.lbphuthu = new DevComponents.DotNetBar.LabelX();
			this.txtphuthu = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txttongtien = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lbtongtien = new DevComponents.DotNetBar.LabelX();
			((System.ComponentModel.ISupportInitialize)(this.dt_ngaytang)).BeginInit();
			this.groupPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btndong
			// 
			this.btndong.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btndong.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btndong.Location = new System.Drawing.Point(330, 112);
			this.btndong.Name = "btndong";
			this.btndong.Size = new System.Drawing.Size(142, 74);
			this.btndong.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btndong.TabIndex = 4;
			this.btndong.Text = "Lưu";
			this.btndong.Click += new System.EventHandler(this.btndongClick);
			// 
			// dt_ngaytang
			// 
			this.dt_ngaytang.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dt_ngaytang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaytang.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dt_ngaytang.ButtonDropDown.Visible = true;
			this.dt_ngaytang.CustomFormat = "dd/MM/yyyy";
			this.dt_ngaytang.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
			this.dt_ngaytang.IsPopupCalendarOpen = false;
			this.dt_ngaytang.Location = new System.Drawing.Point(103, 114);
			this.dt_ngaytang.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dt_ngaytang.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaytang.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dt_ngaytang.MonthCalendar.ClearButtonVisible = true;
			this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dt_ngaytang.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaytang.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
			this.dt_ngaytang.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dt_ngaytang.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dt_ngaytang.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dt_ngaytang.MonthCalendar.TodayButtonVisible = true;
			this.dt_ngaytang.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dt_ngaytang.Name = "dt_ngaytang";
			this.dt_ngaytang.Size = new System.Drawing.Size(150, 20);
			this.dt_ngaytang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dt_ngaytang.TabIndex = 1;
			// 
			// lbsotienvoucher
			// 
			this.lbsotienvoucher.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbsotienvoucher.Location = new System.Drawing.Point(12, 19);
			this.lbsotienvoucher.Name = "lbsotienvoucher";
			this.lbsotienvoucher.Size = new System.Drawing.Size(85, 23);
			this.lbsotienvoucher.TabIndex = 0;
			this.lbsotienvoucher.Text = "Số tiền voucher:";
			// 
			// lbngaytang
			// 
			this.lbngaytang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbngaytang.Location = new System.Drawing.Point(12, 112);
			this.lbngaytang.Name = "lbngaytang";
			this.lbngaytang.Size = new System.Drawing.Size(85, 23);
			this.lbngaytang.TabIndex = 7;
			this.lbngaytang.Text = "Ngày tặng:";
			// 
			// lbmakh
			// 
			this.lbmakh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbmakh.Location = new System.Drawing.Point(12, 19);
			this.lbmakh.Name = "lbmakh";
			this.lbmakh.Size = new System.Drawing.Size(85, 23);
			this.lbmakh.TabIndex = 0;
			this.lbmakh.Text = "Mã KH:";
			// 
			// lbtenkh
			// 
			this.lbtenkh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbtenkh.Location = new System.Drawing.Point(12, 45);
			this.lbtenkh.Name = "lbtenkh";
			this.lbtenkh.Size = new System.Drawing.Size(85, 23);
			this.lbtenkh.TabIndex = 2;
			this.lbtenkh.Text = "Tên KH:";
			// 
			// lbsodienthoai
			// 
			this.lbsodienthoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbsodienthoai.Location = new System.Drawing.Point(12, 71);
			this.lbsodienthoai.Name = "lbsodienthoai";
			this.lbsodienthoai.Size = new System.Drawing.Size(85, 23);
			this.lbsodienthoai.TabIndex = 4;
			this.lbsodienthoai.Text = "Số điện thoại:";
			// 
			// txtsotienvoucher
			// 
			this.txtsotienvoucher.Border.Class = "TextBoxBorder";
			this.txtsotienvoucher.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtsotienvoucher.Location = new System.Drawing.Point(103, 21);
			this.txtsotienvoucher.Name = "txtsotienvoucher";
			this.txtsotienvoucher.Size = new System.Drawing.Size(150, 20);
			this.txtsotienvoucher.TabIndex = 1;
			this.txtsotienvoucher.Text = "";
			this.txtsotienvoucher.TextChanged += new System.EventHandler(this.txtsotienvoucher_TextChanged);
			this.txtsotienvoucher.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsotienvoucher_KeyPress);
			// 
			// CustomerCodeBox
			// 
			this.CustomerCodeBox.Border.Class = "TextBoxBorder";
			this.CustomerCodeBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.CustomerCodeBox.Location = new System.Drawing.Point(103, 21);
			this.CustomerCodeBox.Name = "CustomerCodeBox";
			this.CustomerCodeBox.ReadOnly = true;
			this.CustomerCodeBox.Size = new System.Drawing.Size(150, 20);
			this.CustomerCodeBox.TabIndex = 1;
			this.CustomerCodeBox.DoubleClick += new System.EventHandler(this.txtmakh_DoubleClick);
			// 
			// txtsodienthoaikh
			// 
			this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
			this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtsodienthoaikh.Location = new System.Drawing.Point(103, 73);
			this.txtsodienthoaikh.Name = "txtsodienthoaikh";
			this.txtsodienthoaikh.ReadOnly = true;
			this.txtsodienthoaikh.Size = new System.Drawing.Size(150, 20);
			this.txtsodienthoaikh.TabIndex = 5;
			// 
			// CustomerNameBox
			// 
			this.CustomerNameBox.Border.Class = "TextBoxBorder";
			this.CustomerNameBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.CustomerNameBox.Location = new System.Drawing.Point(103, 47);
			this.CustomerNameBox.Name = "CustomerNameBox";
			this.CustomerNameBox.ReadOnly = true;
			this.CustomerNameBox.Size = new System.Drawing.Size(369, 20);
			this.CustomerNameBox.TabIndex = 3;
			// 
			// groupPanel1
			// 
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.lbphieutang_code);
			this.groupPanel1.Controls.Add(this.lbthongbao);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupPanel1.Location = new System.Drawing.Point(0, 340);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new System.Drawing.Size(484, 50);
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
			this.groupPanel1.TabIndex = 6;
			// 
			// lbphieutang_code
			// 
			this.lbphieutang_code.BackColor = System.Drawing.Color.Transparent;
			this.lbphieutang_code.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbphieutang_code.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbphieutang_code.ForeColor = System.Drawing.Color.Blue;
			this.lbphieutang_code.Location = new System.Drawing.Point(0, 0);
			this.lbphieutang_code.Name = "lbphieutang_code";
			this.lbphieutang_code.Size = new System.Drawing.Size(478, 20);
			this.lbphieutang_code.TabIndex = 0;
			// 
			// lbthongbao
			// 
			this.lbthongbao.BackColor = System.Drawing.Color.Transparent;
			this.lbthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbthongbao.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbthongbao.ForeColor = System.Drawing.Color.Red;
			this.lbthongbao.Location = new System.Drawing.Point(0, 24);
			this.lbthongbao.Name = "lbthongbao";
			this.lbthongbao.Size = new System.Drawing.Size(478, 20);
			this.lbthongbao.TabIndex = 1;
			// 
			// txtsoluong
			// 
			this.txtsoluong.Border.Class = "TextBoxBorder";
			this.txtsoluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtsoluong.Location = new System.Drawing.Point(103, 140);
			this.txtsoluong.Name = "txtsoluong";
			this.txtsoluong.Size = new System.Drawing.Size(150, 20);
			this.txtsoluong.TabIndex = 2;
			this.txtsoluong.TextChanged += new System.EventHandler(this.txtsoluongTextChanged);
			this.txtsoluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsoluong_KeyPress);
			// 
			// lbsoluong
			// 
			this.lbsoluong.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbsoluong.Location = new System.Drawing.Point(12, 138);
			this.lbsoluong.Name = "lbsoluong";
			this.lbsoluong.Size = new System.Drawing.Size(85, 23);
			this.lbsoluong.TabIndex = 8;
			this.lbsoluong.Text = "Số lượng:";
			// 
			// txtthanhtien
			// 
			this.txtthanhtien.Border.Class = "TextBoxBorder";
			this.txtthanhtien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtthanhtien.Location = new System.Drawing.Point(103, 166);
			this.txtthanhtien.Name = "txtthanhtien";
			this.txtthanhtien.ReadOnly = true;
			this.txtthanhtien.Size = new System.Drawing.Size(150, 20);
			this.txtthanhtien.TabIndex = 3;
			this.txtthanhtien.TextChanged += new System.EventHandler(this.txtthanhtien_TextChanged);
			// 
			// lbthanhtien
			// 
			this.lbthanhtien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbthanhtien.Location = new System.Drawing.Point(12, 164);
			this.lbthanhtien.Name = "lbthanhtien";
			this.lbthanhtien.Size = new System.Drawing.Size(85, 23);
			this.lbthanhtien.TabIndex = 9;
			this.lbthanhtien.Text = "Thành tiền:";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbmakh);
			this.groupBox1.Controls.Add(this.lbtenkh);
			this.groupBox1.Controls.Add(this.lbsodienthoai);
			this.groupBox1.Controls.Add(this.CustomerCodeBox);
			this.groupBox1.Controls.Add(this.txtsodienthoaikh);
			this.groupBox1.Controls.Add(this.CustomerNameBox);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(484, 104);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txttongtien);
			this.groupBox2.Controls.Add(this.txtphuthu);
			this.groupBox2.Controls.Add(this.lbphuthu);
			this.groupBox2.Controls.Add(this.lbgiamgia);
			this.groupBox2.Controls.Add(this.txtgiamgia);
			this.groupBox2.Controls.Add(this.txttienthoi);
			this.groupBox2.Controls.Add(this.lbtongtien);
			this.groupBox2.Controls.Add(this.lbtienthoi);
			this.groupBox2.Controls.Add(this.lbkhachtra);
			this.groupBox2.Controls.Add(this.txtsotienkhachtra);
			this.groupBox2.Controls.Add(this.txtsotienvoucher);
			this.groupBox2.Controls.Add(this.lbsotienvoucher);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.Location = new System.Drawing.Point(0, 192);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(484, 148);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			// 
			// txtsotienkhachtra
			// 
			this.txtgiamgia.Border.Class = "TextBoxBorder";
			this.txtgiamgia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtsotienkhachtra.Location = new System.Drawing.Point(103, 47);
			this.txtsotienkhachtra.Name = "txtsotienkhachtra";
			this.txtsotienkhachtra.ReadOnly = true;
			this.txtsotienkhachtra.Size = new System.Drawing.Size(150, 20);
			this.txtsotienkhachtra.TabIndex = 3;
			this.txtsotienkhachtra.Text = "";
			// 
			// lbkhachtra
			// 
			this.lbkhachtra.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbkhachtra.Location = new System.Drawing.Point(12, 45);
			this.lbkhachtra.Name = "lbkhachtra";
			this.lbkhachtra.Size = new System.Drawing.Size(85, 23);
			this.lbkhachtra.TabIndex = 2;
			this.lbkhachtra.Text = "Khách trả:";
			// 
			// lbtienthoi
			// 
			this.lbtienthoi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbtienthoi.Location = new System.Drawing.Point(12, 71);
			this.lbtienthoi.Name = "lbtienthoi";
			this.lbtienthoi.Size = new System.Drawing.Size(85, 23);
			this.lbtienthoi.TabIndex = 4;
			this.lbtienthoi.Text = "Tiền thối:";
			// 
			// txttienthoi
			// 
			this.txttienthoi.Border.Class = "TextBoxBorder";
			this.txttienthoi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttienthoi.Location = new System.Drawing.Point(103, 73);
			this.txttienthoi.Name = "txttienthoi";
			this.txttienthoi.Size = new System.Drawing.Size(150, 20);
			this.txttienthoi.TabIndex = 5;
			this.txttienthoi.Text = "";
			this.txttienthoi.Visible = false;
			// 
			// txtgiamgia
			// 
			this.txtgiamgia.Border.Class = "TextBoxBorder";
			this.txtgiamgia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtgiamgia.Location = new System.Drawing.Point(322, 21);
			this.txtgiamgia.Multiline = true;
			this.txtgiamgia.Name = "txtgiamgia";
			this.txtgiamgia.Size = new System.Drawing.Size(150, 20);
			this.txtgiamgia.TabIndex = 7;
			this.txtgiamgia.Visible = false;
			// 
			// lbgiamgia
			// 
			this.lbgiamgia.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbgiamgia.Location = new System.Drawing.Point(259, 19);
			this.lbgiamgia.Name = "lbgiamgia";
			this.lbgiamgia.Size = new System.Drawing.Size(60, 23);
			this.lbgiamgia.TabIndex = 6;
			this.lbgiamgia.Text = "Giảm giá:";
			// 
			// lbphuthu
			// 
			this.lbphuthu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbphuthu.Location = new System.Drawing.Point(259, 45);
			this.lbphuthu.Name = "lbphuthu";
			this.lbphuthu.Size = new System.Drawing.Size(60, 23);
			this.lbphuthu.TabIndex = 8;
			this.lbphuthu.Text = "Phụ thu:";
			// 
			// txtphuthu
			// 
			this.txtphuthu.Border.Class = "TextBoxBorder";
			this.txtphuthu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtphuthu.Location = new System.Drawing.Point(322, 47);
			this.txtphuthu.Name = "txtphuthu";
			this.txtphuthu.Size = new System.Drawing.Size(150, 20);
			this.txtphuthu.TabIndex = 9;
			this.txtphuthu.Visible = false;
			// 
			// txttongtien
			// 
			this.txttongtien.Border.Class = "TextBoxBorder";
			this.txttongtien.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txttongtien.Location = new System.Drawing.Point(322, 73);
			this.txttongtien.Name = "txttongtien";
			this.txttongtien.ReadOnly = true;
			this.txttongtien.Size = new System.Drawing.Size(150, 20);
			this.txttongtien.TabIndex = 11;
			this.txttongtien.Text = "";
			// 
			// lbtongtien
			// 
			this.lbtongtien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbtongtien.Location = new System.Drawing.Point(259, 71);
			this.lbtongtien.Name = "lbtongtien";
			this.lbtongtien.Size = new System.Drawing.Size(60, 23);
			this.lbtongtien.TabIndex = 10;
			this.lbtongtien.Text = "Tổng tiền:";
			// 
			// frmkhachhang_quattang_them
			// 
			this.ClientSize = new System.Drawing.Size(484, 390);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupPanel1);
			this.Controls.Add(this.btndong);
			this.Controls.Add(this.dt_ngaytang);
			this.Controls.Add(this.lbthanhtien);
			this.Controls.Add(this.lbsoluong);
			this.Controls.Add(this.lbngaytang);
			this.Controls.Add(this.txtthanhtien);
			this.Controls.Add(this.txtsoluong);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmkhachhang_quattang_them";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Quà tặng khách hàng";
			this.Load += new System.EventHandler(this.frmkhachhang_quattang_them_Load);
			((System.ComponentModel.ISupportInitialize)(this.dt_ngaytang)).EndInit();
			this.groupPanel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.ButtonX btndong;
		public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaytang;
		private DevComponents.DotNetBar.LabelX lbsotienvoucher;
		private DevComponents.DotNetBar.LabelX lbngaytang;
		private DevComponents.DotNetBar.LabelX lbmakh;
		private DevComponents.DotNetBar.LabelX lbtenkh;
		private DevComponents.DotNetBar.LabelX lbsodienthoai;
		public DevComponents.DotNetBar.Controls.TextBoxX txtsotienvoucher;
		public DevComponents.DotNetBar.Controls.TextBoxX CustomerCodeBox;
		public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
		public DevComponents.DotNetBar.Controls.TextBoxX CustomerNameBox;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.LabelX lbphieutang_code;
		private DevComponents.DotNetBar.LabelX lbthongbao;
		public DevComponents.DotNetBar.Controls.TextBoxX txtsoluong;
		private DevComponents.DotNetBar.LabelX lbsoluong;
		public DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien;
		private DevComponents.DotNetBar.LabelX lbthanhtien;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		public DevComponents.DotNetBar.Controls.TextBoxX txtsotienkhachtra;
		private DevComponents.DotNetBar.LabelX lbkhachtra;
		private DevComponents.DotNetBar.LabelX lbtienthoi;
		private DevComponents.DotNetBar.Controls.TextBoxX txttienthoi;
		private DevComponents.DotNetBar.Controls.TextBoxX txtgiamgia;
		private DevComponents.DotNetBar.LabelX lbphuthu;
		private DevComponents.DotNetBar.LabelX lbgiamgia;
		private DevComponents.DotNetBar.Controls.TextBoxX txtphuthu;
		public DevComponents.DotNetBar.Controls.TextBoxX txttongtien;
		private DevComponents.DotNetBar.LabelX lbtongtien;
	}
}
