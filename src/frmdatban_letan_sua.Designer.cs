using System;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
namespace PellaLio.Admin
{
    public class frmdatban_letan_sua : DevComponents.DotNetBar.OfficeForm
    {
        ConnectionSettings clsKetNoi = new ConnectionSettings();
        SqlConnection sql;
        SqlCommand cmd;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmdatban_letan_sua()
        {
            InitializeComponent();
        }
        public void Getkhachhang_hd(String makh, String tenkh, String sdtkh, String manv_cs, String tennvcs, String mabooking)
        {
            txtmakh.Text = makh;
            txttenkh.Text = tenkh;
            txtsodienthoaikh.Text = sdtkh;
            txtnhanvien_cs.Text = manv_cs;
            txtmabooking.Text = mabooking;
            txthotennvcs.Text = tennvcs;
        }
        private void txttenkh_old_Click(object sender, EventArgs e)
        {

        }
        private void txtmadatban_old_old_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachhang_suabooking_letan frm = frmtimkhachhang_suabooking_letan.Instance;
                frm.GetData = Getkhachhang_hd;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult result45 = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        private DataTable LayDuLieu(string cmd, string tenthamso, object giatri)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = clsKetNoi.KetNoi())
            using (SqlDataAdapter da = new SqlDataAdapter(cmd, con))
            {
                da.SelectCommand.Parameters.AddWithValue(tenthamso, giatri);
                da.Fill(dt);
            }
            return dt;
        }
        private void Gettenphong()
        {
            string cmd = "select  *  from tb_b10_khachsan_phong where b10_ksp_ma=@ma";
            DataTable dt = LayDuLieu(cmd, "@ma", txtmabooking.Text);
            if (dt.Rows.Count > 0)
            {
                txttenphong.Text = Convert.ToString(dt.Rows[0][0]);
            }
        }
        private void GetsophutXacnhandat()
        {
            try
            {
                string cmd = "select  b10b_NgayKhoiTao,b10b_NgaySua from tb_b10_khachsan_phanhoi_booking where b10b_ma=@ma";
                DataTable dt = LayDuLieu(cmd, "@ma", txtmabooking.Text);
                if (dt.Rows.Count > 0)
                {
                    txttungay.Text = Convert.ToString(dt.Rows[0][0]);
                    txtdenngay.Text = Convert.ToString(dt.Rows[0][1]);
                }
                else
                {
                    txttungay.Text = "";
                    txtdenngay.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult result46 = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
        private void GetThoigiandukiendoi()
        {
            try
            {
                string cmd = "select * from V_TB_B10_BOOKING_CTPROOM WHERE ACTIVE=0 and  b10_id_master=@ma";
                DataTable dt = LayDuLieu(cmd, "@ma", txtmadatban_old.Text);
                txtthoigian.Text = Convert.ToString(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                DialogResult result48 = MessageBox.Show(ex.Message, "Thông báo");
                clsKetNoi.ShowErrorLog(ex.Message);
            }
        }
        private void Getsophutquydinh()
        {
            try
            {
                DataTable dt;
                string cmd = "select   Ngayden  from tb_b10_booking where  active=0 and b10_id_master=@ma";
                dt = LayDuLieu(cmd, "@ma", txtmadatban_old.Text);
                DataRow dr;
                if (dt.Rows.Count > 0)
                {
                    txtsophutquydinh.Text = Convert.ToString(dt.Rows[0][0]);
                    dr = dt.Rows[0];
                    if (Convert.ToString(dr["Ngayden"]) == "")
                    {
                        txtsophutquydinh.Text = "8";
                    }
                }
                else
                {
                    txtsophutquydinh.Text = "8";
                }
            }
            catch (Exception ex)
            {
                DialogResult result47 = MessageBox.Show(ex.Message, "Thông báo");
                clsKetNoi.ShowErrorLog(ex.Message);
            }
        }
        private void txtmabooking_TextChanged(object sender, EventArgs e)
        {
            if (txtmabooking.Text != "")
            {
                Gettenphong();
                GetsophutXacnhandat();
            }
        }
        private void ThemThamSo(SqlCommand lenh, double tt, DateTime dTd)
        {
            lenh.Parameters.AddWithValue("@makh", txtmakh.Text);
            lenh.Parameters.AddWithValue("@manv", txtnhanvien_cs.Text);
            lenh.Parameters.AddWithValue("@sophut", tt);
            lenh.Parameters.AddWithValue("@tungay", txttungay.Text);
            lenh.Parameters.AddWithValue("@denngay", txtdenngay.Text);
            lenh.Parameters.AddWithValue("@ngayden", dTd);
            lenh.Parameters.AddWithValue("@mabooking", txtmabooking.Text);
            lenh.Parameters.AddWithValue("@madatban", txtmadatban_old.Text);
        }
        private void CapnhatdathangKS()
        {
            sql = clsKetNoi.KetNoi();
            SqlTransaction clwr = null;
            try
            {
                sql.Open();
                clwr = sql.BeginTransaction();
                if (txttenphong.Text != "" && txtthoigian.Text != "")
                {
                    Double sothoigian = Convert.ToDouble(Convert.ToString(txtsophutquydinh.Text));
                    double sotg = 8;
                    DateTime dTd = Convert.ToDateTime(Convert.ToString(txttenphong.Text));
                    DateTime dDd = Convert.ToDateTime(Convert.ToString(txtthoigian.Text));
                    double tt = sotg + Math.Round((dDd - dTd).TotalMinutes, 0);
                    if (tt < sothoigian)
                    {
                        String lenh = "UPDATE dbo.tb_b10_khachsan_phanhoi_booking SET b10b_ma_khachhang=@makh,b10b_nv_id=@manv,b10b_sophut=@sophut";
                        lenh = lenh + ",b10b_NgayKhoiTao=@tungay,b10b_NgaySua=@denngay";
                        lenh = lenh + " WHERE b10b_ma=@mabooking UPDATE tb_b10_booking SET b10_ngay_den=@ngayden WHERE b10_MABOOKCODE=@mabooking EXEC sp_lock_booking_phong @mabooking,@madatban";
                        cmd = new SqlCommand(lenh, sql, clwr);
                        ThemThamSo(cmd, tt, dTd);
                        cmd.ExecuteNonQuery();
                        cmd = new SqlCommand("EXEC gen_ck_nhatkybooking @mabooking", sql, clwr);
                        cmd.Parameters.AddWithValue("@mabooking", txtmabooking.Text);
                        cmd.ExecuteNonQuery();
                        clwr.Commit();
                        this.Close();
                    }
                    else
                    {
                        if (tt >= sothoigian)
                        {
                            String lenh = "UPDATE dbo.tb_b10_khachsan_phanhoi_booking SET b10b_ma_khachhang=@makh,b10b_nv_id=@manv,b10b_sophut=@sophut";
                            lenh = lenh + ",b10b_NgayKhoiTao=@tungay,b10b_NgaySua=@denngay";
                            lenh = lenh + " WHERE b10b_ma=@mabooking UPDATE tb_b10_booking SET b10_ngay_den=@ngayden WHERE b10_MABOOKCODE=@mabooking EXEC sp_lock_booking_phong @mabooking,@madatban";
                            cmd = new SqlCommand(lenh, sql, clwr);
                            ThemThamSo(cmd, tt, dTd);
                            cmd.ExecuteNonQuery();
                            cmd = new SqlCommand("EXEC gen_ck_nhatkybooking @mabooking", sql, clwr);
                            cmd.Parameters.AddWithValue("@mabooking", txtmabooking.Text);
                            cmd.ExecuteNonQuery();
                            clwr.Commit();
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult result54 = MessageBox.Show(ex.Message, "Thông báo");
                clsKetNoi.ShowErrorLog(ex.Message);
                clwr?.Rollback();
            }
            finally
            {
                if (sql.State != ConnectionState.Closed)
                {
                    sql.Close();
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
        }
        private void cmd_capnhat_Click(object sender, EventArgs e)
        {
            CapnhatdathangKS();
        }
        private void frmGoicungcap_Load(object sender, EventArgs e)
        {
            Getsophutquydinh();
            GetThoigiandukiendoi();
        }
        private void txtmadatban_old_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private System.Windows.Forms.GroupBox groupPanel1;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban_old;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX41;
        public DevComponents.DotNetBar.LabelX labelX40;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnhanviencs_old;
        public DevComponents.DotNetBar.Controls.TextBoxX txtbophan_old;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh_old;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh_old;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoban_old;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngay_old;
        public DevComponents.DotNetBar.LabelX labelX1;
        private ButtonX cmd_capnhat;
        public TextBoxX txthotennvcs;
        public TextBoxX txtnhanvien_cs;
        public TextBoxX txtsodienthoaikh;
        public TextBoxX txttenkh;
        private GroupBox groupPanel2;
        public LabelX labelX3;
        public LabelX labelX4;
        public LabelX labelX8;
        public LabelX labelX9;
        public LabelX labelX10;
        public TextBoxX txtmakh;
        private TextBoxX txtdenngay;
        private TextBoxX txttungay;
        private TextBoxX txtthoigian;
        private TextBoxX txtmabooking;
        private TextBoxX txttenphong;
        public TextBoxX txtsophutquydinh;
        public LabelX labelX7;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new System.Windows.Forms.GroupBox();
            this.txtsophutquydinh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtngay_old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmadatban_old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.txtnhanviencs_old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtbophan_old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtsoban_old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsodienthoaikh_old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txttenkh_old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmd_capnhat = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new System.Windows.Forms.GroupBox();
            this.txtthoigian = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtdenngay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttungay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenphong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmabooking = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txthotennvcs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtnhanvien_cs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtsodienthoaikh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmakh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.txtsophutquydinh);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txtngay_old);
            this.groupPanel1.Controls.Add(this.txtmadatban_old);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX41);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX40);
            this.groupPanel1.Controls.Add(this.txtnhanviencs_old);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtbophan_old);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.txtsoban_old);
            this.groupPanel1.Controls.Add(this.txtsodienthoaikh_old);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.txttenkh_old);
            this.groupPanel1.Location = new System.Drawing.Point(26, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(460, 289);
            this.groupPanel1.TabIndex = 3;
            this.groupPanel1.TabStop = false;
            this.groupPanel1.Text = "Dữ liệu cũ";
            // 
            // txtsophutquydinh
            // 
            // 
            // 
            // 
            this.txtsophutquydinh.Border.Class = "TextBoxBorder";
            this.txtsophutquydinh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsophutquydinh.Location = new System.Drawing.Point(231, 255);
            this.txtsophutquydinh.Name = "txtsophutquydinh";
            this.txtsophutquydinh.PreventEnterBeep = true;
            this.txtsophutquydinh.ReadOnly = true;
            this.txtsophutquydinh.Size = new System.Drawing.Size(200, 20);
            this.txtsophutquydinh.TabIndex = 327;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX6.Location = new System.Drawing.Point(14, 147);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(144, 23);
            this.labelX6.TabIndex = 308;
            this.labelX6.Text = "<b>Ngày dự kiến đến</b>";
            // 
            // txtngay_old
            // 
            // 
            // 
            // 
            this.txtngay_old.Border.Class = "TextBoxBorder";
            this.txtngay_old.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtngay_old.Location = new System.Drawing.Point(231, 147);
            this.txtngay_old.Name = "txtngay_old";
            this.txtngay_old.ReadOnly = true;
            this.txtngay_old.Size = new System.Drawing.Size(200, 20);
            this.txtngay_old.TabIndex = 298;
            // 
            // txtmadatban_old
            // 
            // 
            // 
            // 
            this.txtmadatban_old.Border.Class = "TextBoxBorder";
            this.txtmadatban_old.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmadatban_old.Location = new System.Drawing.Point(231, 231);
            this.txtmadatban_old.Name = "txtmadatban_old";
            this.txtmadatban_old.ReadOnly = true;
            this.txtmadatban_old.Size = new System.Drawing.Size(200, 20);
            this.txtmadatban_old.TabIndex = 311;
            this.txtmadatban_old.TextChanged += new System.EventHandler(this.txtmadatban_old_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX2.Location = new System.Drawing.Point(14, 64);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 312;
            this.labelX2.Text = "<b>Mã KH</b>";
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX41.Location = new System.Drawing.Point(14, 227);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(143, 23);
            this.labelX41.TabIndex = 316;
            this.labelX41.Text = "<b>Booking</b>";
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX40.Location = new System.Drawing.Point(14, 107);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(150, 23);
            this.labelX40.TabIndex = 300;
            this.labelX40.Text = "<b>Nhân viên chăm sóc</b>";
            // 
            // txtnhanviencs_old
            // 
            // 
            // 
            // 
            this.txtnhanviencs_old.Border.Class = "TextBoxBorder";
            this.txtnhanviencs_old.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnhanviencs_old.Location = new System.Drawing.Point(231, 107);
            this.txtnhanviencs_old.Name = "txtnhanviencs_old";
            this.txtnhanviencs_old.ReadOnly = true;
            this.txtnhanviencs_old.Size = new System.Drawing.Size(200, 20);
            this.txtnhanviencs_old.TabIndex = 297;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX1.Location = new System.Drawing.Point(14, 23);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(107, 23);
            this.labelX1.TabIndex = 318;
            this.labelX1.Text = "<b>Bộ phận chăm sóc</b>";
            // 
            // txtbophan_old
            // 
            // 
            // 
            // 
            this.txtbophan_old.Border.Class = "TextBoxBorder";
            this.txtbophan_old.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtbophan_old.Location = new System.Drawing.Point(231, 23);
            this.txtbophan_old.Name = "txtbophan_old";
            this.txtbophan_old.ReadOnly = true;
            this.txtbophan_old.Size = new System.Drawing.Size(200, 20);
            this.txtbophan_old.TabIndex = 319;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX5.Location = new System.Drawing.Point(14, 189);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(62, 23);
            this.labelX5.TabIndex = 324;
            this.labelX5.Text = "<b>Số ban</b>";
            // 
            // txtsoban_old
            // 
            // 
            // 
            // 
            this.txtsoban_old.Border.Class = "TextBoxBorder";
            this.txtsoban_old.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsoban_old.Location = new System.Drawing.Point(231, 189);
            this.txtsoban_old.Name = "txtsoban_old";
            this.txtsoban_old.ReadOnly = true;
            this.txtsoban_old.Size = new System.Drawing.Size(200, 20);
            this.txtsoban_old.TabIndex = 325;
            // 
            // txtsodienthoaikh_old
            // 
            // 
            // 
            // 
            this.txtsodienthoaikh_old.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh_old.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh_old.Location = new System.Drawing.Point(231, 65);
            this.txtsodienthoaikh_old.Name = "txtsodienthoaikh_old";
            this.txtsodienthoaikh_old.ReadOnly = true;
            this.txtsodienthoaikh_old.Size = new System.Drawing.Size(200, 20);
            this.txtsodienthoaikh_old.TabIndex = 321;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX11.Location = new System.Drawing.Point(14, 23);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(107, 23);
            this.labelX11.TabIndex = 326;
            this.labelX11.Text = "<b>Bộ phận chăm sóc</b>";
            // 
            // txttenkh_old
            // 
            // 
            // 
            // 
            this.txttenkh_old.Border.Class = "TextBoxBorder";
            this.txttenkh_old.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkh_old.Location = new System.Drawing.Point(231, 23);
            this.txttenkh_old.Name = "txttenkh_old";
            this.txttenkh_old.ReadOnly = true;
            this.txttenkh_old.Size = new System.Drawing.Size(200, 20);
            this.txttenkh_old.TabIndex = 304;
            this.txttenkh_old.Click += new System.EventHandler(this.txttenkh_old_Click);
            // 
            // cmd_capnhat
            // 
            this.cmd_capnhat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_capnhat.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.cmd_capnhat.Location = new System.Drawing.Point(256, 636);
            this.cmd_capnhat.Name = "cmd_capnhat";
            this.cmd_capnhat.Size = new System.Drawing.Size(117, 29);
            this.cmd_capnhat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmd_capnhat.TabIndex = 329;
            this.cmd_capnhat.Text = "Lưu dữ liệu";
            this.cmd_capnhat.Click += new System.EventHandler(this.cmd_capnhat_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.txtthoigian);
            this.groupPanel2.Controls.Add(this.txtdenngay);
            this.groupPanel2.Controls.Add(this.txttungay);
            this.groupPanel2.Controls.Add(this.txttenphong);
            this.groupPanel2.Controls.Add(this.txtmabooking);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.cmd_capnhat);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.txthotennvcs);
            this.groupPanel2.Controls.Add(this.txtnhanvien_cs);
            this.groupPanel2.Controls.Add(this.txtsodienthoaikh);
            this.groupPanel2.Controls.Add(this.txttenkh);
            this.groupPanel2.Controls.Add(this.txtmakh);
            this.groupPanel2.Location = new System.Drawing.Point(26, 313);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(460, 262);
            this.groupPanel2.TabIndex = 2;
            this.groupPanel2.TabStop = false;
            this.groupPanel2.Text = "Dữ liệu sửa";
            // 
            // txtmabooking
            // 
            // 
            // 
            // 
            this.txtmabooking.Border.Class = "TextBoxBorder";
            this.txtmabooking.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmabooking.Location = new System.Drawing.Point(231, 65);
            this.txtmabooking.Name = "txtmabooking";
            this.txtmabooking.PreventEnterBeep = true;
            this.txtmabooking.Size = new System.Drawing.Size(200, 20);
            this.txtmabooking.TabIndex = 322;
            this.txtmabooking.TextChanged += new System.EventHandler(this.txtmabooking_TextChanged);
            // 
            // txttungay
            // 
            // 
            // 
            // 
            this.txttungay.Border.Class = "TextBoxBorder";
            this.txttungay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttungay.Location = new System.Drawing.Point(231, 148);
            this.txttungay.Multiline = true;
            this.txttungay.Name = "txttungay";
            this.txttungay.PreventEnterBeep = true;
            this.txttungay.Size = new System.Drawing.Size(200, 20);
            this.txttungay.TabIndex = 299;
            // 
            // txtthoigian
            // 
            // 
            // 
            // 
            this.txtthoigian.Border.Class = "TextBoxBorder";
            this.txtthoigian.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtthoigian.Location = new System.Drawing.Point(231, 189);
            this.txtthoigian.Name = "txtthoigian";
            this.txtthoigian.PreventEnterBeep = true;
            this.txtthoigian.Size = new System.Drawing.Size(200, 20);
            this.txtthoigian.TabIndex = 303;
            // 
            // txtdenngay
            // 
            // 
            // 
            // 
            this.txtdenngay.Border.Class = "TextBoxBorder";
            this.txtdenngay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdenngay.Location = new System.Drawing.Point(231, 107);
            this.txtdenngay.Multiline = true;
            this.txtdenngay.Name = "txtdenngay";
            this.txtdenngay.PreventEnterBeep = true;
            this.txtdenngay.Size = new System.Drawing.Size(200, 20);
            this.txtdenngay.TabIndex = 301;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX3.Location = new System.Drawing.Point(14, 148);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(143, 23);
            this.labelX3.TabIndex = 307;
            this.labelX3.Text = "<b>Ngày dự kiến đến</b>";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX4.Location = new System.Drawing.Point(14, 65);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(94, 23);
            this.labelX4.TabIndex = 306;
            this.labelX4.Text = "<b>Mã KH</b>";
            // 
            // txttenphong
            // 
            // 
            // 
            // 
            this.txttenphong.Border.Class = "TextBoxBorder";
            this.txttenphong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenphong.Location = new System.Drawing.Point(231, 23);
            this.txttenphong.Name = "txttenphong";
            this.txttenphong.PreventEnterBeep = true;
            this.txttenphong.Size = new System.Drawing.Size(200, 20);
            this.txttenphong.TabIndex = 312;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX8.Location = new System.Drawing.Point(14, 22);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(100, 23);
            this.labelX8.TabIndex = 320;
            this.labelX8.Text = "<b>Tên phòng KS</b>";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX9.Location = new System.Drawing.Point(14, 106);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(150, 23);
            this.labelX9.TabIndex = 304;
            this.labelX9.Text = "<b>Booking</b>";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX10.Location = new System.Drawing.Point(14, 189);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(60, 23);
            this.labelX10.TabIndex = 302;
            this.labelX10.Text = "<b>Thời gian</b>";
            // 
            // txthotennvcs
            // 
            // 
            // 
            // 
            this.txthotennvcs.Border.Class = "TextBoxBorder";
            this.txthotennvcs.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txthotennvcs.Location = new System.Drawing.Point(231, 107);
            this.txthotennvcs.Name = "txthotennvcs";
            this.txthotennvcs.ReadOnly = true;
            this.txthotennvcs.Size = new System.Drawing.Size(200, 20);
            this.txthotennvcs.TabIndex = 297;
            // 
            // txtnhanvien_cs
            // 
            // 
            // 
            // 
            this.txtnhanvien_cs.Border.Class = "TextBoxBorder";
            this.txtnhanvien_cs.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtnhanvien_cs.Location = new System.Drawing.Point(231, 107);
            this.txtnhanvien_cs.Name = "txtnhanvien_cs";
            this.txtnhanvien_cs.ReadOnly = true;
            this.txtnhanvien_cs.Size = new System.Drawing.Size(200, 20);
            this.txtnhanvien_cs.TabIndex = 305;
            // 
            // txtsodienthoaikh
            // 
            // 
            // 
            // 
            this.txtsodienthoaikh.Border.Class = "TextBoxBorder";
            this.txtsodienthoaikh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsodienthoaikh.Location = new System.Drawing.Point(231, 65);
            this.txtsodienthoaikh.Name = "txtsodienthoaikh";
            this.txtsodienthoaikh.ReadOnly = true;
            this.txtsodienthoaikh.Size = new System.Drawing.Size(200, 20);
            this.txtsodienthoaikh.TabIndex = 309;
            // 
            // txttenkh
            // 
            // 
            // 
            // 
            this.txttenkh.Border.Class = "TextBoxBorder";
            this.txttenkh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkh.Location = new System.Drawing.Point(231, 23);
            this.txttenkh.Name = "txttenkh";
            this.txttenkh.ReadOnly = true;
            this.txttenkh.Size = new System.Drawing.Size(200, 20);
            this.txttenkh.TabIndex = 313;
            // 
            // txtmakh
            // 
            // 
            // 
            // 
            this.txtmakh.Border.Class = "TextBoxBorder";
            this.txtmakh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakh.Location = new System.Drawing.Point(231, 64);
            this.txtmakh.Name = "txtmakh";
            this.txtmakh.ReadOnly = true;
            this.txtmakh.Size = new System.Drawing.Size(200, 20);
            this.txtmakh.TabIndex = 314;
            this.txtmakh.Click += new System.EventHandler(this.txtmadatban_old_old_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.labelX7.Location = new System.Drawing.Point(13, 255);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(143, 23);
            this.labelX7.TabIndex = 328;
            this.labelX7.Text = "<b>Thời gian cho phép đổi</b>";
            // 
            // frmdatban_letan_sua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 687);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmdatban_letan_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SỬA THÔNG TIN ĐĂNG KÝ PHÒNG KHÁCH SẠN";
            this.Load += new System.EventHandler(this.frmGoicungcap_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
