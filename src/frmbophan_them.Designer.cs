using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Management;
using System.Drawing.Imaging;

namespace PellaLio.Admin
{
    public class frmbophan_them : DevComponents.DotNetBar.OfficeForm
    {
        
       public string TAIKHOAN;
       CauHinhSerVer_version2.ConnectionSettings p = new CauHinhSerVer_version2.ConnectionSettings();
       private System.ComponentModel.IContainer components = null;
       public frmbophan_them()
        {
            InitializeComponent();
       }
        public string makh_new()
        {
            string first = ghepchuoi.taoSql_89(p, "[g_bophan]", "tendv");
            string result = clsMain.ThucHienCauTruyVanTraVeGiaTri(p, first, ";select newid()");
            return result;
        }
        private void frmnhom_sanpham_Load(object sender, EventArgs e)
        {
            cmb_makh.Text = makh_new();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            lb_thoigian.Text = DateTime.Now.ToString("ddd-dd/MM/yyyy HH:mm:ss");
        }
        private void Reset()
        {
            txt_mabp.Text = "";
            txt_tenbp.Text = "";
            bool checkok = clsDieuKhien.CheckTextBox_rong(txt_tenbp);
        }      
        private string check_NhapLieu_Form()
        {
            string re = "";
            if (txt_tenbp.Text.Equals(""))
            {
                re += "Tên team không để trống..";
            }
            if (re.Length > 0)
            {
                return re;
            }
            else
            {

                return "OK";
            }

        }

        SqlCommand cmd;
        SqlConnection cnn;
        private void them()
        {
            cnn = p.taoConnect();
            clsMain.Open(cnn);
            SqlTransaction transaction = clsMain.BeginTran(cnn);
            try
            {
                string sql = "insert into [g_bophan](id, tendv, makh) values(@id, @tendv, @makh)";
                cmd = clsMain.taoCMD(sql, cnn, transaction);
                cmd.Parameters.AddWithValue("@id", cmb_makh.Text);
                cmd.Parameters.AddWithValue("@tendv", txt_tenbp.Text);
                cmd.Parameters.AddWithValue("@makh", txt_mabp.Text);
                int rs = clsMain.ExecuteNonQuery(cmd);  // lenh thi hanh sql
                clsMain.CommitTran(transaction);
                lb_Thongbao.Text = "Nhóm hàng - giao hàng đã thêm dữ liệu thành công...";
                Reset();
            }
            catch (Exception ex)
            {
                DialogResult r = MessageBox.Show(clsMatbao.matbao(ex), "Thông báo !");
                clsMain.RollBackTran(transaction);
            }
            finally
            {
                if (!(clsMain.StatusConnection(cnn) == ConnectionState.Closed))
                {
                    clsMain.Close(cnn);
                    clsMain.Close(cmd);
                }
            }
        }
        SqlCommand sqlcmd;
        SqlConnection sqlcnn;
        private void them_server()
        {
            sqlcnn = clsMain.taoConnect(p); // hàm tạo connection
            clsMain.Open(sqlcnn);
            SqlTransaction transaction = clsMain.BeginTran(sqlcnn);
            try
            {
                string sql = "insert into [g_bophan](id, tendv, makh) values(@id, @tendv, @makh)";
                sqlcmd = clsMain.taoCMD(sql, sqlcnn, transaction);
                sqlcmd.Parameters.AddWithValue("@id", cmb_makh.Text);
                sqlcmd.Parameters.AddWithValue("@tendv", txt_tenbp.Text);
                sqlcmd.Parameters.AddWithValue("@makh", txt_mabp.Text);
                int rs = clsMain.ExecuteNonQuery(sqlcmd);  // lenh thi hanh sql
                clsMain.CommitTran(transaction);
            }
            catch (Exception ex)
            {
                DialogResult r = MessageBox.Show(clsMatbao.matbao(ex), "Thông báo !");
                clsMain.RollBackTran(transaction);
            }
            finally
            {
                if (!(clsMain.StatusConnection(sqlcnn) == ConnectionState.Closed))
                {
                    clsMain.Close(sqlcnn);
                    clsMain.Close(sqlcmd);
                }
            }
        }
        private void them_dong()
        {
            cnn = p.taoConnect();
            clsMain.Open(cnn);
            SqlTransaction transaction = clsMain.BeginTran(cnn);
            try
            {
                string sql = "insert into [g_bophan](id, tendv, makh) values(@id, @tendv, @makh)";
                cmd = clsMain.taoCMD(sql, cnn, transaction);
                cmd.Parameters.AddWithValue("@id", cmb_makh.Text);
                cmd.Parameters.AddWithValue("@tendv", txt_tenbp.Text);
                cmd.Parameters.AddWithValue("@makh", txt_mabp.Text);
                int rs = clsMain.ExecuteNonQuery(cmd);
                clsMain.CommitTran(transaction);
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult r = MessageBox.Show(clsMatbao.matbao(ex), "Thông báo !");
                clsMain.RollBackTran(transaction);
            }
            finally
            {
                if (!(clsMain.StatusConnection(cnn) == ConnectionState.Closed))
                {
                    clsMain.Close(cnn);
                    clsMain.Close(cmd);
                }
            }
        }
        private void them_server_dong()
        {
            sqlcnn = clsMain.taoConnect(p);
            clsMain.Open(sqlcnn);
            SqlTransaction transaction = clsMain.BeginTran(sqlcnn);
            try
            {
                string sql = "insert into [g_bophan](id, tendv, makh) values(@id, @tendv, @makh)";
                sqlcmd = clsMain.taoCMD(sql, sqlcnn, transaction);
                sqlcmd.Parameters.AddWithValue("@id", cmb_makh.Text);
                sqlcmd.Parameters.AddWithValue("@tendv", txt_tenbp.Text);
                sqlcmd.Parameters.AddWithValue("@makh", txt_mabp.Text);
                int rs = clsMain.ExecuteNonQuery(sqlcmd);
                clsMain.CommitTran(transaction);
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult r = MessageBox.Show(clsMatbao.matbao(ex), "Thông báo !");
                clsMain.RollBackTran(transaction);
            }
            finally
            {
                if (!(clsMain.StatusConnection(sqlcnn) == ConnectionState.Closed))
                {
                    clsMain.Close(sqlcnn);
                    clsMain.Close(sqlcmd);
                }
            }
        }
        private void btn_them_Click(object sender, EventArgs e)
        {
            string txt = check_NhapLieu_Form();
            if (txt != "OK")
            {
                DialogResult v = MessageBox.Show("Lỗi:" + "\n" + txt, "Thông báo !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                
                try
                {
                    if (((p.StatusConnectionInternet() && clsConnectuseInternet.CheckConnectDatabase(p)))
                        == false)
                        //Nếu kết nối internet và kết nối server không được thì nhập bình thường
                    {
                        them();
                        cmb_makh.Text = makh_new();
                    }
                    else
                    //Nếu kết nối internet và server thì nhập server trước rồi thêm vào máy
                    {
                        them_server();
                        them();
                        cmb_makh.Text = makh_new();
                    }
                }
                catch (Exception ex)
                {
                    DialogResult r = MessageBox.Show(clsMatbao.matbao(ex), "Thông báo !");
                }
            }

        }

        private void btn_luu_den_Click(object sender, EventArgs e)
        {
            string txt = check_NhapLieu_Form();
            if (txt != "OK")
            {
                DialogResult v = MessageBox.Show("Lỗi:" + "\n" + txt, "Thông báo !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    if (((p.StatusConnectionInternet() && clsConnectuseInternet.CheckConnectDatabase(p)))
                        == false)
                     //Nếu kết nối internet và kết nối server không được thì nhập bình thường
                    {
                        them_dong();
                    }
                    else
                        //Nếu kết nối internet và server thì nhập server trước rồi thêm vào máy
                    {
                        them_server_dong();
                        them_dong();
                    }

                }
                catch (Exception ex)
                {
                    DialogResult r = MessageBox.Show(clsMatbao.matbao(ex), "Thông báo !");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_thoigian = new LabelX();
            this.lb_Thongbao = new LabelX();
            this.groupcan = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btn_luu_den = new ButtonX();
            this.label4 = new LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_them = new ButtonX();
            this.label1 = new LabelX();
            this.label2 = new LabelX();
            this.txt_mabp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_tenbp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmb_makh = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupcan.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupcan
            // 
            this.groupcan.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupcan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.groupcan.Controls.Add(this.lb_thoigian);
            this.groupcan.Controls.Add(this.lb_Thongbao);
            this.groupcan.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupcan.Location = new System.Drawing.Point(3, 2);
            this.groupcan.Name = "groupcan";
            this.groupcan.Size = new System.Drawing.Size(379, 40);
            // 
            // 
            // 
            this.groupcan.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupcan.Style.BackColorGradientAngle = 90;
            this.groupcan.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupcan.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupcan.Style.BorderBottomWidth = 1;
            this.groupcan.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupcan.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupcan.Style.BorderLeftWidth = 1;
            this.groupcan.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupcan.Style.BorderRightWidth = 1;
            this.groupcan.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupcan.Style.BorderTopWidth = 1;
            this.groupcan.Style.CornerDiameter = 4;
            this.groupcan.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupcan.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupcan.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupcan.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupcan.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupcan.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupcan.TabIndex = 1;
            // 
            // lb_thoigian
            // 
            this.lb_thoigian.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_thoigian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_thoigian.Dock = System.Windows.Forms.DockStyle.Right;
            this.lb_thoigian.ForeColor = System.Drawing.Color.Blue;
            this.lb_thoigian.Location = new System.Drawing.Point(1300, 9);
            this.lb_thoigian.Name = "lb_thoigian";
            this.lb_thoigian.Size = new System.Drawing.Size(173, 20);
            this.lb_thoigian.TabIndex = 39;
            // 
            // lb_Thongbao
            // 
            this.lb_Thongbao.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lb_Thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_Thongbao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Thongbao.ForeColor = System.Drawing.Color.Red;
            this.lb_Thongbao.Location = new System.Drawing.Point(31, 7);
            this.lb_Thongbao.Name = "lb_Thongbao";
            this.lb_Thongbao.Size = new System.Drawing.Size(237, 56);
            this.lb_Thongbao.TabIndex = 41;
            // 
            // btn_them
            // 
            this.btn_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_them.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_them.Location = new System.Drawing.Point(110, 183);
            this.btn_them.Name = "btn_them";
            this.btn_them.Size = new System.Drawing.Size(62, 30);
            this.btn_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_them.TabIndex = 56;
            this.btn_them.Text = "Thêm";
            this.btn_them.Click += new System.EventHandler(this.btn_them_Click);
            // 
            // label4
            // 
            // 
            // 
            // 
            this.label4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(1464, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(8, 25);
            this.label4.TabIndex = 38;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_luu_den
            // 
            this.btn_luu_den.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_luu_den.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_luu_den.Location = new System.Drawing.Point(175, 183);
            this.btn_luu_den.Name = "btn_luu_den";
            this.btn_luu_den.Size = new System.Drawing.Size(62, 30);
            this.btn_luu_den.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btn_luu_den.TabIndex = 56;
            this.btn_luu_den.Text = "Lưu →";
            this.btn_luu_den.Click += new System.EventHandler(this.btn_luu_den_Click);
            // 
            // label1
            // 
            // 
            // 
            // 
            this.label1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(11, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 25);
            this.label1.TabIndex = 18;
            this.label1.Text = "Mã bộ phận : ";
            // 
            // label2
            // 
            // 
            // 
            // 
            this.label2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(11, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 25);
            this.label2.TabIndex = 18;
            this.label2.Text = "Tên bộ phận  : ";
            // 
            // cmb_makh
            // 
            // 
            // 
            // 
            this.cmb_makh.Border.Class = "TextBoxBorder";
            this.cmb_makh.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmb_makh.Location = new System.Drawing.Point(105, 46);
            this.cmb_makh.Name = "cmb_makh";
            this.cmb_makh.ReadOnly = true;
            this.cmb_makh.Size = new System.Drawing.Size(242, 21);
            this.cmb_makh.TabIndex = 58;
            // 
            // txt_mabp
            // 
            // 
            // 
            // 
            this.txt_mabp.Border.Class = "TextBoxBorder";
            this.txt_mabp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_mabp.Location = new System.Drawing.Point(105, 137);
            this.txt_mabp.Name = "txt_mabp";
            this.txt_mabp.Size = new System.Drawing.Size(242, 21);
            this.txt_mabp.TabIndex = 66;
            // 
            // txt_tenbp
            // 
            // 
            // 
            // 
            this.txt_tenbp.Border.Class = "TextBoxBorder";
            this.txt_tenbp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_tenbp.Location = new System.Drawing.Point(105, 92);
            this.txt_tenbp.Name = "txt_tenbp";
            this.txt_tenbp.Size = new System.Drawing.Size(242, 25);
            this.txt_tenbp.TabIndex = 3;
            // 
            // frmbophan_them
            // 
            this.ClientSize = new System.Drawing.Size(379, 231);
            this.Controls.Add(this.groupcan);
            this.Controls.Add(this.btn_luu_den);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_them);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_mabp);
            this.Controls.Add(this.txt_tenbp);
            this.Controls.Add(this.cmb_makh);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmbophan_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm bộ phận";
            this.Load += new System.EventHandler(this.frmnhom_sanpham_Load);
            this.groupcan.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private DevComponents.DotNetBar.LabelX label4;
        private DevComponents.DotNetBar.LabelX label1;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupcan;
        private ButtonX btn_them;
        private LabelX lb_Thongbao;
        private System.Windows.Forms.Timer timer1;
        private ButtonX btn_luu_den;
        private DevComponents.DotNetBar.LabelX lb_thoigian;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_tenbp;
        private DevComponents.DotNetBar.Controls.TextBoxX cmb_makh;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_mabp;
    }
}
