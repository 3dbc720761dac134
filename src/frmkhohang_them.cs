/*
 * Lets a user add one warehouse row to the KhoHang table from four text boxes. Both buttons first
 * run chuoikiemtralaibansao, which returns "#1" when input passes and a message list otherwise.
 * Only on "#1" do they call one of two insert routines, which differ in their connection fields
 * and in what follows the commit. The save-and-new path clears the boxes and shows a status line
 * so another row can be typed, while the save-and-close path closes the form. Each insert opens
 * its own connection from kn and wraps one parameterised INSERT in a transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    public class frmkhohang_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Read on every save and passed through bl_datetime.KT to fill nguoitao; whatever KT
        /// returns at click time is stored, or "" if that is null.
        /// </summary>
        public string fullname;
        /// <summary>
        /// Each save calls its clsketnoiSQL to get a new connection, kept in cnn or cnnLuuDong.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings kn = new CauHinhSerVer_version2.ConnectionSettings();

        SqlConnection cnn;
        SqlCommand cmd;

        /// <summary>
        /// Used only by the save-and-close path, so the two insert routines never share a
        /// connection or command object.
        /// </summary>
        SqlConnection cnnLuuDong;
        SqlCommand cmdLuuDong;

        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private LabelX ltb_thongbao;
        private ButtonX btncskthemmoikhohang;
        private LabelX labelX2;
        private ButtonX btnskthemmoikhohang;
        private System.Windows.Forms.Timer timer1;
        private TextBoxX txtmakhohang;
        private TextBoxX txttenkhohang;
        private LabelX labelX3;
        private TextBoxX txtvitri;
        private LabelX labelX4;
        private TextBoxX txtghichu;
        private LabelX labelX5;
        private IContainer components = null;

        public frmkhohang_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound to the form's Load event in InitializeComponent, so nothing runs when the form
        /// loads.
        /// </summary>
        private void btnCanceldiachimacdinh_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Empties all four input boxes after a successful save-and-new so the next warehouse
        /// starts blank; the status label is left as set.
        /// </summary>
        private void lambansaolai()
        {
           
            txtmakhohang.Text = "";
            txttenkhohang.Text = "";
            txtghichu.Text = "";
            txtvitri.Text = "";
        }

        /// <summary>
        /// Returns the sentinel "#1" when no check fails, otherwise newline-prefixed messages that
        /// the callers append to their warning. Only the code box is checked: an empty code yields
        /// one message, while name, location and note may be blank.
        /// </summary>
        private string chuoikiemtralaibansao()
        {
            string kqs = "";
            if (txtmakhohang.Text == "")
            {
                kqs+=("\nMã cửa hàng đuọc cấp phát tự động");
            }
            
            
            if (kqs.Length > 0)
            {
                return kqs;
            }
            else
            {
               
                return "#1";
            }
        }

        /// <summary>
        /// Inserts one row in a transaction and, after commit, clears the boxes and sets the status
        /// label; on any exception it shows the text from bl_chuoi.kiemtra and rolls back.
        /// </summary>
        private void luufisohang()
        {
            cnn = kn.clsketnoiSQL();
            SqlTransaction tran = null;
            //Gán transaction vừa tạo vào các Command
            try
            {
                //mở kết nối
                cnn.Open();
                //Tạo ra transaction
                tran = cnn.BeginTransaction();
                string qry = "Insert into KhoHang(maKHohang,tenKHohang,khangiao,vitri,ghichu,nguoitao,ngaytao)";


                // The creation date is sent as a yyyy/MM/dd string, not as a DateTime parameter.
                string ngay = DateTime.Now.ToString("yyyy/MM/dd");

                // khangiao is always written as the literal '1'; no input box feeds it.
                qry += "values(@makhohang,@tenkhohang,'1',@vitri,@ghichu,@nguoitao,@ngaytao)";
                //Điền vào query
                cmd = new SqlCommand(qry, cnn, tran);
                // The ?? "" fallbacks keep every parameter non-null; AddWithValue infers NVarChar
                // from these string values.
                cmd.Parameters.AddWithValue("@makhohang", txtmakhohang.Text ?? "");
                cmd.Parameters.AddWithValue("@tenkhohang", txttenkhohang.Text ?? "");
                cmd.Parameters.AddWithValue("@vitri", txtvitri.Text ?? "");
                cmd.Parameters.AddWithValue("@ghichu", txtghichu.Text ?? "");
                cmd.Parameters.AddWithValue("@nguoitao", PellaLio.bl_datetime.KT(fullname) ?? "");
                cmd.Parameters.AddWithValue("@ngaytao", ngay);
                //Thực thi query
                int kq = cmd.ExecuteNonQuery();
                //Chấp nhận transaction và kết thúc
                tran.Commit();
                lambansaolai();
                ltb_thongbao.Text = "Lưu kho hàng thành công !";
            }

            catch (Exception ex)
            {
                DialogResult msg = MessageBox.Show(PellaLio.bl_chuoi.kiemtra(ex), "THÔNG BÁO");
                // tran is still null when Open or BeginTransaction threw, so the null-conditional
                // skips the rollback in that case.
                tran?.Rollback();//Quay lại trạng thái ban đầu
            }
            finally
            {
                // After Commit or Rollback the connection is still open, so this branch closes it
                // and disposes the command; if Open never succeeded, neither step runs here.
                if (cnn.State != ConnectionState.Closed)
                {
                    cnn.Close();//Đóng kết nối
                    cmd.Dispose();//Hủy vùng nhớ của cmd
                }
            }
        }

        /// <summary>
        /// Same insert as luufisohang on its own connection fields, but a successful commit closes
        /// the form; on failure the form stays open with the typed values intact.
        /// </summary>
        private void khoitaolai_isokhoanmuc()
        {
            cnnLuuDong = kn.clsketnoiSQL();
          
            SqlTransaction tran = null;
            //Gán transaction vừa tạo vào các Command
            try
            {
                //mở kết nối
                cnnLuuDong.Open();
                //Tạo ra transaction
                tran = cnnLuuDong.BeginTransaction();
                string qry = "Insert into KhoHang(maKHohang,tenKHohang,khangiao,vitri,ghichu,nguoitao,ngaytao)";


                string ngay = DateTime.Now.ToString("yyyy/MM/dd");

                qry += "values(@makhohang,@tenkhohang,'1',@vitri,@ghichu,@nguoitao,@ngaytao)";
                //Điền vào query
                cmdLuuDong = new SqlCommand(qry, cnnLuuDong, tran);
                cmdLuuDong.Parameters.AddWithValue("@makhohang", txtmakhohang.Text ?? "");
                cmdLuuDong.Parameters.AddWithValue("@tenkhohang", txttenkhohang.Text ?? "");
                cmdLuuDong.Parameters.AddWithValue("@vitri", txtvitri.Text ?? "");
                cmdLuuDong.Parameters.AddWithValue("@ghichu", txtghichu.Text ?? "");
                cmdLuuDong.Parameters.AddWithValue("@nguoitao", PellaLio.bl_datetime.KT(fullname) ?? "");
                cmdLuuDong.Parameters.AddWithValue("@ngaytao", ngay);
                //Thực thi query
                int kq = cmdLuuDong.ExecuteNonQuery();
                //Chấp nhận transaction và kết thúc
                tran.Commit();
                this.Close();
            }

            catch (Exception ex)
            {
                DialogResult msg = MessageBox.Show(PellaLio.bl_chuoi.kiemtra(ex), "THÔNG BÁO");
                tran?.Rollback();//Quay lại trạng thái ban đầu
            }
            finally
            {
                if (cnnLuuDong.State != ConnectionState.Closed)
                {
                    cnnLuuDong.Close();//Đóng kết nối
                    cmdLuuDong.Dispose();//Hủy vùng nhớ của cmd
                }
            }
        }


        /// <summary>
        /// Save-and-new: a failed check shows the listed messages and returns, so nothing is
        /// inserted.
        /// </summary>
        private void btnskthemmoikhohang_Click(object sender, EventArgs e)
        {
            string kqkq = chuoikiemtralaibansao();
            if (kqkq != "#1")
            {
                DialogResult Traloi = MessageBox.Show("Vui lòng kiểm tra lại:" + kqkq ,"Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            luufisohang();
        }

        /// <summary>
        /// Save-and-close: same check gate, then the insert that ends by closing the form.
        /// </summary>
        private void btncskthemmoikhohang_Click(object sender, EventArgs e)
        {

            string kqkq = chuoikiemtralaibansao();
            if (kqkq != "#1")
            {
                DialogResult Traloi = MessageBox.Show("Vui lòng kiểm tra lại:" + kqkq , "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            khoitaolai_isokhoanmuc();
        }

        /// <summary>
        /// Disposing components also disposes timer1, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four label and text-box rows at y 12, 41, 70 and 99, both buttons at y 133 and
        /// the status strip docked at the bottom, and binds both Click handlers and the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ltb_thongbao = new DevComponents.DotNetBar.LabelX();
            this.btncskthemmoikhohang = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnskthemmoikhohang = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtmakhohang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkhohang = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtvitri = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.ltb_thongbao);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 172);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(384, 30);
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
            this.groupPanel1.TabIndex = 10;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(10, 24);
            this.labelX1.TabIndex = 0;
            // 
            // ltb_thongbao
            // 
            this.ltb_thongbao.BackColor = System.Drawing.Color.Transparent;
            this.ltb_thongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ltb_thongbao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ltb_thongbao.ForeColor = System.Drawing.Color.Blue;
            this.ltb_thongbao.Location = new System.Drawing.Point(10, 0);
            this.ltb_thongbao.Name = "ltb_thongbao";
            this.ltb_thongbao.Size = new System.Drawing.Size(368, 24);
            this.ltb_thongbao.TabIndex = 1;
            // 
            // btncskthemmoikhohang
            // 
            this.btncskthemmoikhohang.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncskthemmoikhohang.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncskthemmoikhohang.Location = new System.Drawing.Point(250, 133);
            this.btncskthemmoikhohang.Name = "btncskthemmoikhohang";
            this.btncskthemmoikhohang.Size = new System.Drawing.Size(120, 28);
            this.btncskthemmoikhohang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncskthemmoikhohang.TabIndex = 5;
            this.btncskthemmoikhohang.Text = "Lưu && Đóng";
            this.btncskthemmoikhohang.Click += new System.EventHandler(this.btncskthemmoikhohang_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "Mã kho hàng:";
            // 
            // btnskthemmoikhohang
            // 
            this.btnskthemmoikhohang.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnskthemmoikhohang.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnskthemmoikhohang.Location = new System.Drawing.Point(110, 133);
            this.btnskthemmoikhohang.Name = "btnskthemmoikhohang";
            this.btnskthemmoikhohang.Size = new System.Drawing.Size(120, 28);
            this.btnskthemmoikhohang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnskthemmoikhohang.TabIndex = 4;
            this.btnskthemmoikhohang.Text = "Lưu && Thêm mới";
            this.btnskthemmoikhohang.Click += new System.EventHandler(this.btnskthemmoikhohang_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // txtmakhohang
            // 
            this.txtmakhohang.Border.Class = "TextBoxBorder";
            this.txtmakhohang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmakhohang.Location = new System.Drawing.Point(110, 12);
            this.txtmakhohang.Name = "txtmakhohang";
            this.txtmakhohang.Size = new System.Drawing.Size(260, 22);
            this.txtmakhohang.TabIndex = 0;
            // 
            // txttenkhohang
            // 
            this.txttenkhohang.Border.Class = "TextBoxBorder";
            this.txttenkhohang.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkhohang.Location = new System.Drawing.Point(110, 41);
            this.txttenkhohang.Name = "txttenkhohang";
            this.txttenkhohang.Size = new System.Drawing.Size(260, 22);
            this.txttenkhohang.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 41);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 23);
            this.labelX3.TabIndex = 7;
            this.labelX3.Text = "Tên kho hàng:";
            // 
            // txtvitri
            // 
            this.txtvitri.Border.Class = "TextBoxBorder";
            this.txtvitri.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtvitri.Location = new System.Drawing.Point(110, 70);
            this.txtvitri.Name = "txtvitri";
            this.txtvitri.Size = new System.Drawing.Size(260, 22);
            this.txtvitri.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(12, 70);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 23);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "Vị trí:";
            // 
            // txtghichu
            // 
            this.txtghichu.Border.Class = "TextBoxBorder";
            this.txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtghichu.Location = new System.Drawing.Point(110, 99);
            this.txtghichu.Name = "txtghichu";
            this.txtghichu.Size = new System.Drawing.Size(260, 22);
            this.txtghichu.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 99);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "Ghi chú:";
            // 
            // frmkhohang_them
            // 
            this.ClientSize = new System.Drawing.Size(384, 202);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btncskthemmoikhohang);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnskthemmoikhohang);
            this.Controls.Add(this.txtghichu);
            this.Controls.Add(this.txtvitri);
            this.Controls.Add(this.txttenkhohang);
            this.Controls.Add(this.txtmakhohang);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmkhohang_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm kho hàng";
            this.Load += new System.EventHandler(this.btnCanceldiachimacdinh_Click);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
