/*
 * Shows one table booking in a fixed dialog, with customer fields in the left group panel and
 * booking fields in the right. Code outside the form can fill the public text boxes, including the
 * booking code, after construction. When the form loads, LoadBookingDetail takes the booking code
 * from txtmabooking, reads the matching tbl_booking row through clsDataBase using ketNoi, and
 * fills the right-hand fields. Any error during the lookup is shown in a notification.
 */
namespace PellaLio.Admin
{
  using System;
  using System.Data;
  using System.Drawing;
  using System.Linq;
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Controls;
  using System.Windows.Forms;

  public class frmbookingban_chitiet : OfficeForm
    {
        private DevComponents.DotNetBar.LabelX lblTenKh;

        private DevComponents.DotNetBar.LabelX lblSoNguoi;

        private DevComponents.DotNetBar.LabelX lblMaBooking;
        /// <summary>
        /// These boxes are public so the caller can set their text between construction and Show.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtsdtkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnvcs;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoban;
        private DevComponents.DotNetBar.LabelX lblSoBan;
        private DevComponents.DotNetBar.LabelX lblNvcs;
        private DevComponents.DotNetBar.Controls.GroupPanel gpKhachHang;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.LabelX lb_ag;
        private DevComponents.DotNetBar.Controls.GroupPanel gpBooking;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnvdatdum;
        private DevComponents.DotNetBar.LabelX lblNvDatMon;
        public DevComponents.DotNetBar.Controls.TextBoxX txtchuongtrinh;
        private DevComponents.DotNetBar.LabelX lblChuongTrinh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthucdon;
        private DevComponents.DotNetBar.LabelX lblThucDon;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        private DevComponents.DotNetBar.LabelX lblGhiChu;
        /// <summary>
        /// The designer disables this box, so the user cannot edit the booking code; its text is
        /// the lookup key.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtmabooking;
        public DevComponents.DotNetBar.Controls.TextBoxX txtpv;
        private DevComponents.DotNetBar.LabelX lblDiemThuong;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMaKm;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each form instance builds its own settings object, and it is passed to every query.
        /// </summary>
        private CauHinhSerVer_version2.ConnectionSettings ketNoi = new CauHinhSerVer_version2.ConnectionSettings();

        public frmbookingban_chitiet()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {   
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblTenKh = new DevComponents.DotNetBar.LabelX();
            lblSoNguoi = new DevComponents.DotNetBar.LabelX();
            lblMaBooking = new DevComponents.DotNetBar.LabelX();
            txtsdtkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtmabooking = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtnvcs = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtsoban = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblSoBan = new DevComponents.DotNetBar.LabelX();
            lblNvcs = new DevComponents.DotNetBar.LabelX();
            gpKhachHang = new DevComponents.DotNetBar.Controls.GroupPanel();
            labelX8 = new DevComponents.DotNetBar.LabelX();
            lb_ag = new DevComponents.DotNetBar.LabelX();
            gpBooking = new DevComponents.DotNetBar.Controls.GroupPanel();
            labelX9 = new DevComponents.DotNetBar.LabelX();
            labelX10 = new DevComponents.DotNetBar.LabelX();
            txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblGhiChu = new DevComponents.DotNetBar.LabelX();
            txtthucdon = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblThucDon = new DevComponents.DotNetBar.LabelX();
            txtchuongtrinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblChuongTrinh = new DevComponents.DotNetBar.LabelX();
            txtnvdatdum = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblNvDatMon = new DevComponents.DotNetBar.LabelX();
            lblDiemThuong = new DevComponents.DotNetBar.LabelX();
            txtpv = new DevComponents.DotNetBar.Controls.TextBoxX();
            chkMaKm = new DevComponents.DotNetBar.Controls.CheckBoxX();
            gpKhachHang.SuspendLayout();
            gpBooking.SuspendLayout();
            SuspendLayout();

            lblTenKh.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblTenKh.BackgroundStyle.Class = "";
            lblTenKh.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            lblTenKh.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblTenKh.Location = new System.Drawing.Point(32, 39);
            lblTenKh.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblTenKh.Name = "lb_id";
            lblTenKh.Size = new System.Drawing.Size(123, 34);
            lblTenKh.TabIndex = 1;
            lblTenKh.Text = "  KH";
            lblTenKh.TextAlignment = System.Drawing.StringAlignment.Center;
            lblTenKh.WordWrap = true;

            lblSoNguoi.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblSoNguoi.BackgroundStyle.Class = "";
            lblSoNguoi.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblSoNguoi.Location = new System.Drawing.Point(32, 100);
            lblSoNguoi.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblSoNguoi.Name = "lb_kh";
            lblSoNguoi.Size = new System.Drawing.Size(123, 34);
            lblSoNguoi.TabIndex = 1;
            lblSoNguoi.Text = "  Số người";
            lblSoNguoi.TextAlignment = System.Drawing.StringAlignment.Center;
            lblSoNguoi.WordWrap = true;

            lblMaBooking.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblMaBooking.BackgroundStyle.Class = "";
            lblMaBooking.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblMaBooking.Location = new System.Drawing.Point(32, 220);
            lblMaBooking.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblMaBooking.Name = "lb_pv";
            lblMaBooking.Size = new System.Drawing.Size(123, 34);
            lblMaBooking.TabIndex = 1;
            lblMaBooking.Text = "  Mã Booking";
            lblMaBooking.TextAlignment = System.Drawing.StringAlignment.Center;
            lblMaBooking.WordWrap = true;
            txtsdtkh.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtsdtkh.Border.Class = "TextBoxBorder";
            txtsdtkh.DisabledBackColor = System.Drawing.Color.White;
            txtsdtkh.ForeColor = System.Drawing.Color.Black;
            txtsdtkh.Location = new System.Drawing.Point(160, 100);
            txtsdtkh.Name = "t_kh";
            txtsdtkh.Size = new System.Drawing.Size(510, 32);
            txtsdtkh.TabIndex = 66;
            txttenkh.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txttenkh.Border.Class = "TextBoxBorder";
            txttenkh.DisabledBackColor = System.Drawing.Color.White;
            txttenkh.ForeColor = System.Drawing.Color.Black;
            txttenkh.Location = new System.Drawing.Point(160, 39);
            txttenkh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txttenkh.Name = "t_tenkh";
            txttenkh.Size = new System.Drawing.Size(510, 32);
            txttenkh.TabIndex = 66;
            txtmabooking.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtmabooking.Border.Class = "TextBoxBorder";
            txtmabooking.DisabledBackColor = System.Drawing.Color.White;
            txtmabooking.ForeColor = System.Drawing.Color.Black;
            txtmabooking.Enabled = false;
            txtmabooking.Location = new System.Drawing.Point(160, 220);
            txtmabooking.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtmabooking.Name = "t_mapv";
            txtmabooking.Size = new System.Drawing.Size(159, 32);
            txtmabooking.TabIndex = 66;
            txtmabooking.TextChanged += new System.EventHandler(txtmabooking_TextChanged);
            txtnvcs.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtnvcs.Border.Class = "TextBoxBorder";
            txtnvcs.DisabledBackColor = System.Drawing.Color.White;
            txtnvcs.ForeColor = System.Drawing.Color.Black;
            txtnvcs.Location = new System.Drawing.Point(160, 279);
            txtnvcs.Name = "t_nvcs";
            txtnvcs.Size = new System.Drawing.Size(510, 32);
            txtnvcs.TabIndex = 66;
            txtsoban.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtsoban.Border.Class = "TextBoxBorder";
            txtsoban.DisabledBackColor = System.Drawing.Color.White;
            txtsoban.ForeColor = System.Drawing.Color.Black;
            txtsoban.Location = new System.Drawing.Point(160, 163);
            txtsoban.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtsoban.Name = "t_soban";
            txtsoban.Size = new System.Drawing.Size(159, 32);
            txtsoban.TabIndex = 66;
            lblSoBan.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblSoBan.BackgroundStyle.Class = "";
            lblSoBan.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblSoBan.Location = new System.Drawing.Point(32, 160);
            lblSoBan.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblSoBan.Name = "lb_đv";
            lblSoBan.Size = new System.Drawing.Size(123, 34);
            lblSoBan.TabIndex = 1;
            lblSoBan.Text = "  Số Bàn";
            lblSoBan.TextAlignment = System.Drawing.StringAlignment.Center;
            lblSoBan.WordWrap = true;
            lblNvcs.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblNvcs.BackgroundStyle.Class = "";
            lblNvcs.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblNvcs.Location = new System.Drawing.Point(32, 282);
            lblNvcs.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblNvcs.Name = "lb_nsx";
            lblNvcs.Size = new System.Drawing.Size(123, 34);
            lblNvcs.TabIndex = 1;
            lblNvcs.Text = "  NV CS";
            lblNvcs.TextAlignment = System.Drawing.StringAlignment.Center;
            lblNvcs.WordWrap = true;

            gpKhachHang.CanvasColor = System.Drawing.SystemColors.Control;
            gpKhachHang.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gpKhachHang.Controls.Add(labelX8);
            gpKhachHang.Controls.Add(lb_ag);
            gpKhachHang.Controls.Add(txttenkh);
            gpKhachHang.Controls.Add(txtmabooking);
            gpKhachHang.Controls.Add(lblNvcs);
            gpKhachHang.Controls.Add(txtsdtkh);
            gpKhachHang.Controls.Add(lblTenKh);
            gpKhachHang.Controls.Add(txtsoban);
            gpKhachHang.Controls.Add(lblMaBooking);
            gpKhachHang.Controls.Add(lblSoNguoi);
            gpKhachHang.DisabledBackColor = System.Drawing.Color.Empty;
            gpKhachHang.Dock = System.Windows.Forms.DockStyle.Left;
            gpKhachHang.Location = new System.Drawing.Point(6, 4);
            gpKhachHang.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            gpKhachHang.Name = "gb1";
            gpKhachHang.Size = new System.Drawing.Size(690, 344);
            gpKhachHang.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gpKhachHang.Style.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            gpKhachHang.Style.BorderColor = System.Drawing.Color.FromArgb(0, 125, 195);
            gpKhachHang.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpKhachHang.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpKhachHang.Style.BorderBottomWidth = 2;
            gpKhachHang.Style.BorderTopWidth = 2;
            gpKhachHang.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpKhachHang.Style.TextColor = System.Drawing.Color.Black;
            gpKhachHang.Style.BackColorGradientAngle = 90;
            gpKhachHang.Style.MarginLeft = 5;
            gpKhachHang.Style.MarginRight = 0;
            gpKhachHang.Style.WordWrap = true;
            gpKhachHang.TabIndex = 51;
            labelX8.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            labelX8.BackgroundStyle.Class = "";
            labelX8.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            labelX8.Location = new System.Drawing.Point(35, 100);
            labelX8.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            labelX8.Name = "lb_mand";
            labelX8.Size = new System.Drawing.Size(123, 34);
            labelX8.TabIndex = 1;
            labelX8.Text = "  SĐT KH";
            labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            labelX8.WordWrap = true;
            lb_ag.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lb_ag.BackgroundStyle.Class = "";
            lb_ag.Font = new System.Drawing.Font("Wingdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 135);
            lb_ag.ForeColor = System.Drawing.Color.White;
            lb_ag.Location = new System.Drawing.Point(32, 220);
            lb_ag.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lb_ag.Name = "lb_mand1";
            lb_ag.Size = new System.Drawing.Size(123, 34);
            lb_ag.TabIndex = 1;
            lb_ag.Text = "  j";
            lb_ag.TextAlignment = System.Drawing.StringAlignment.Center;
            lb_ag.WordWrap = true;

            gpBooking.CanvasColor = System.Drawing.SystemColors.Control;
            gpBooking.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            gpBooking.Controls.Add(chkMaKm);
            gpBooking.Controls.Add(labelX9);
            gpBooking.Controls.Add(labelX10);
            gpBooking.Controls.Add(txtpv);
            gpBooking.Controls.Add(lblDiemThuong);
            gpBooking.Controls.Add(txtghichu);
            gpBooking.Controls.Add(lblGhiChu);
            gpBooking.Controls.Add(txtthucdon);
            gpBooking.Controls.Add(lblThucDon);
            gpBooking.Controls.Add(txtchuongtrinh);
            gpBooking.Controls.Add(lblChuongTrinh);
            gpBooking.Controls.Add(txtnvdatdum);
            gpBooking.Controls.Add(lblNvDatMon);
            gpBooking.Controls.Add(txtnvcs);
            gpBooking.Controls.Add(lblSoBan);
            gpBooking.DisabledBackColor = System.Drawing.Color.Empty;
            gpBooking.Dock = System.Windows.Forms.DockStyle.Right;
            gpBooking.Location = new System.Drawing.Point(726, 4);
            gpBooking.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            gpBooking.Name = "gb2";
            gpBooking.Size = new System.Drawing.Size(690, 344);
            gpBooking.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            gpBooking.Style.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            gpBooking.Style.BorderColor = System.Drawing.Color.FromArgb(0, 125, 195);
            gpBooking.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpBooking.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            gpBooking.Style.BorderBottomWidth = 2;
            gpBooking.Style.BorderTopWidth = 2;
            gpBooking.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            gpBooking.Style.TextColor = System.Drawing.Color.Black;
            gpBooking.Style.BackColorGradientAngle = 90;
            gpBooking.Style.MarginLeft = 5;
            gpBooking.Style.MarginRight = 0;
            gpBooking.Style.WordWrap = true;
            gpBooking.TabIndex = 52;
            labelX9.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            labelX9.BackgroundStyle.Class = "";
            labelX9.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            labelX9.Location = new System.Drawing.Point(32, 39);
            labelX9.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            labelX9.Name = "lb_tenhang";
            labelX9.Size = new System.Drawing.Size(123, 34);
            labelX9.TabIndex = 1;
            labelX9.Text = "  NV Đặt bàn";
            labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            labelX9.WordWrap = true;
            labelX10.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            labelX10.BackgroundStyle.Class = "";
            labelX10.Font = new System.Drawing.Font("Wingdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 135);
            labelX10.ForeColor = System.Drawing.Color.White;
            labelX10.Location = new System.Drawing.Point(32, 101);
            labelX10.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            labelX10.Name = "lb_mota";
            labelX10.Size = new System.Drawing.Size(123, 34);
            labelX10.TabIndex = 1;
            labelX10.Text = "  j";
            labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
            labelX10.WordWrap = true;
            txtghichu.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtghichu.Border.Class = "TextBoxBorder";
            txtghichu.DisabledBackColor = System.Drawing.Color.White;
            txtghichu.ForeColor = System.Drawing.Color.Black;
            txtghichu.Location = new System.Drawing.Point(160, 220);
            txtghichu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtghichu.Name = "t_mota";
            txtghichu.Size = new System.Drawing.Size(510, 32);
            txtghichu.TabIndex = 66;

            lblGhiChu.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblGhiChu.BackgroundStyle.Class = "";
            lblGhiChu.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblGhiChu.Location = new System.Drawing.Point(32, 222);
            lblGhiChu.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblGhiChu.Name = "lb_hd";
            lblGhiChu.Size = new System.Drawing.Size(123, 34);
            lblGhiChu.TabIndex = 1;
            lblGhiChu.Text = "  Ghi chú";
            lblGhiChu.TextAlignment = System.Drawing.StringAlignment.Center;
            lblGhiChu.WordWrap = true;
            txtthucdon.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtthucdon.Border.Class = "TextBoxBorder";
            txtthucdon.DisabledBackColor = System.Drawing.Color.White;
            txtthucdon.ForeColor = System.Drawing.Color.Black;
            txtthucdon.Location = new System.Drawing.Point(160, 160);
            txtthucdon.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtthucdon.Name = "t_hd";
            txtthucdon.Size = new System.Drawing.Size(510, 32);
            txtthucdon.TabIndex = 66;
            lblThucDon.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblThucDon.BackgroundStyle.Class = "";
            lblThucDon.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblThucDon.Location = new System.Drawing.Point(32, 161);
            lblThucDon.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblThucDon.Name = "lb_loc";
            lblThucDon.Size = new System.Drawing.Size(123, 34);
            lblThucDon.TabIndex = 1;
            lblThucDon.Text = "  TD Món";
            lblThucDon.TextAlignment = System.Drawing.StringAlignment.Center;
            lblThucDon.WordWrap = true;
            txtchuongtrinh.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtchuongtrinh.Border.Class = "TextBoxBorder";
            txtchuongtrinh.DisabledBackColor = System.Drawing.Color.White;
            txtchuongtrinh.ForeColor = System.Drawing.Color.Black;
            txtchuongtrinh.Location = new System.Drawing.Point(160, 100);
            txtchuongtrinh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtchuongtrinh.Name = "t_ct";
            txtchuongtrinh.Size = new System.Drawing.Size(510, 32);
            txtchuongtrinh.TabIndex = 66;
            lblChuongTrinh.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblChuongTrinh.BackgroundStyle.Class = "";
            lblChuongTrinh.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblChuongTrinh.Location = new System.Drawing.Point(32, 102);
            lblChuongTrinh.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblChuongTrinh.Name = "lb_cd";
            lblChuongTrinh.Size = new System.Drawing.Size(123, 34);
            lblChuongTrinh.TabIndex = 1;
            lblChuongTrinh.Text = "  Chương trình";
            lblChuongTrinh.TextAlignment = System.Drawing.StringAlignment.Center;
            lblChuongTrinh.WordWrap = true;
            txtnvdatdum.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtnvdatdum.Border.Class = "TextBoxBorder";
            txtnvdatdum.DisabledBackColor = System.Drawing.Color.White;
            txtnvdatdum.ForeColor = System.Drawing.Color.Black;
            txtnvdatdum.Location = new System.Drawing.Point(160, 39);
            txtnvdatdum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtnvdatdum.Name = "t_htl";
            txtnvdatdum.Size = new System.Drawing.Size(510, 32);
            txtnvdatdum.TabIndex = 66;
            lblNvDatMon.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblNvDatMon.BackgroundStyle.Class = "";
            lblNvDatMon.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblNvDatMon.Location = new System.Drawing.Point(32, 41);
            lblNvDatMon.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblNvDatMon.Name = "lb_hls";
            lblNvDatMon.Size = new System.Drawing.Size(123, 34);
            lblNvDatMon.TabIndex = 1;
            lblNvDatMon.Text = "  NV Đặt món";
            lblNvDatMon.TextAlignment = System.Drawing.StringAlignment.Center;
            lblNvDatMon.WordWrap = true;
            lblDiemThuong.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            lblDiemThuong.BackgroundStyle.Class = "";
            lblDiemThuong.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblDiemThuong.Location = new System.Drawing.Point(32, 282);
            lblDiemThuong.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            lblDiemThuong.Name = "lb_cs";
            lblDiemThuong.Size = new System.Drawing.Size(123, 34);
            lblDiemThuong.TabIndex = 1;
            lblDiemThuong.Text = "  Điểm thưởng";
            lblDiemThuong.TextAlignment = System.Drawing.StringAlignment.Center;
            lblDiemThuong.WordWrap = true;
            txtpv.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            txtpv.Border.Class = "TextBoxBorder";
            txtpv.ForeColor = System.Drawing.Color.Black;
            txtpv.Location = new System.Drawing.Point(160, 281);
            txtpv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txtpv.Name = "t_vc";
            txtpv.Size = new System.Drawing.Size(510, 32);
            txtpv.TabIndex = 66;

            chkMaKm.BackColor = System.Drawing.Color.FromArgb(1, 113, 179);
            chkMaKm.BackgroundStyle.Class = "";
            chkMaKm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chkMaKm.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            chkMaKm.Location = new System.Drawing.Point(31, 280);
            chkMaKm.Name = "lb_vc";
            chkMaKm.Size = new System.Drawing.Size(122, 34);
            chkMaKm.TabIndex = 67;
            chkMaKm.Text = " Mã KM";
            
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1422, 352);
            Controls.Add(gpBooking);
            Controls.Add(gpKhachHang);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = true;
            Name = "Giỏ Hàng";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            Load += new System.EventHandler(frmbookingban_chitiet_Load);
            gpKhachHang.ResumeLayout(false);
            gpBooking.ResumeLayout(false);
            ResumeLayout(false);
        }
        private void LoadBookingDetail()
        {
            DataTable dt;
            try 
			{	        
                // Doubling quotes keeps a quote inside the literal; for example, the code a'b is
                // sent as 'a''b'.
                string sql = "select * from tbl_booking where booking_id = '" + txtmabooking.Text.Replace("'", "''") + "'";
				dt = clsDataBase.GetDataTable(ketNoi, sql);
                // Only the first matching row is used if several share the code.
                if(dt.Rows.Count > 0)
                {
                    txtnvdatdum.Text = Convert.ToString(dt.Rows[0]["booking_nv_tao"]);
                    txtthucdon.Text = Convert.ToString(dt.Rows[0]["booking_mon"]);
                    txtchuongtrinh.Text = Convert.ToString(dt.Rows[0]["booking_ct"]);
                    txtghichu.Text = Convert.ToString(dt.Rows[0]["booking_ghichu"]);
                    txtpv.Text = Convert.ToString(dt.Rows[0]["booking_tienmat"]);
                    // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case;
                    // other text throws into the catch, leaving the fields above already filled.
                    chkMaKm.Checked = Convert.ToBoolean(Convert.ToString(dt.Rows[0]["booking_tienmat"]));

                }
                else
                {
                    // When no row matches, the booking fields are cleared, but chkMaKm keeps its
                    // current state.
                    txtnvdatdum.Text = "";
                    txtthucdon.Text = "";
                    txtchuongtrinh.Text = "";
                    txtghichu.Text = "";
                    txtpv.Text = "";
                }
			}
			catch(Exception ex)
			{
                // The full exception text is shown, and the form stays open with whatever fields
                // were set before the failure.
                DialogResult rs = Notification.Error(ex.ToString(), "LỖI!");
			}
        }
        /// <summary>
        /// Load fires when the form is first shown, after the caller has set txtmabooking, so the
        /// lookup sees that value.
        /// </summary>
        private void frmbookingban_chitiet_Load(object e, EventArgs s)
        {
            LoadBookingDetail();
        }

        private void txtmabooking_TextChanged(object e, EventArgs s)
        {
        }
    }
}
