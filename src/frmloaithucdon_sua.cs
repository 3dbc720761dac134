/*
 * A dialog that validates a category name and inserts one row into tblLoaiMonAn, using the ID,
 * name and note typed into its text boxes. Clicking the button runs kiemtra first; only if it
 * passes does the form write the row. When both DaKetNoiW1 and DaKetNoiW2 report true, luu1 writes
 * the row through the KetNoi1 connection and then luu writes it through the KetNoi connection;
 * otherwise only luu runs. Each write uses its own transaction, and a timer keeps a clock label
 * current while the form is open.
 */
using DevComponents.DotNetBar;
using PellaLio;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CauHinhSerVer_version2;
namespace PellaLio.Admin
{
    public class frmloaithucdon_sua : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN_monan;
        SqlConnection conn;
        SqlCommand comm;
        SqlConnection conn1;
        SqlCommand comm1;
        ConnectionSettings kn = new ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        public frmloaithucdon_sua() { InitializeComponent(); }

        #region cac ham
        /// <summary>
        /// Timer tick handler: writes the current time as a 12-hour clock with AM/PM, e.g. 02:05:09
        /// PM.
        /// </summary>
        private void setgiobandau(object sender, EventArgs e) { lblgio.Text = DateTime.Now.ToString("hh:mm:ss tt"); }
        /// <summary>
        /// Returns the literal "TRUE" when input is valid, otherwise the error lines, each starting
        /// with a newline and a dash. Example: an empty name gives "\n- Tên loại không thể để
        /// trống.", which the caller shows after "Có lỗi:".
        /// </summary>
        string kiemtra()
        {
            string thongbao = "";
            if (txttenloai.Text == "")
                thongbao = thongbao + "\n- Tên loại không thể để trống.";
            if (thongbao.Length > 0)
                return thongbao;
            return "TRUE";
        }
        /// <summary>
        /// Writes the row through the KetNoi connection and closes the form once the commit
        /// succeeds. On failure it shows the full exception text and leaves the form open.
        /// </summary>
        public void luu()
        {
            conn = kn.KetNoi();
            SqlTransaction tr = null;
            try
            {
                conn.Open();
                tr = conn.BeginTransaction();
                // @maloai fills two columns, so it is declared only once below.
                string chuoi = "Insert into tblLoaiMonAn(Lma_ID,Lma_Ten,Lma_GhiChu,Lma_TrangThai) Values(@maloai,@tenloai,@ghichu,@maloai)";
                comm = new SqlCommand(chuoi, conn, tr);
                comm.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                comm.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                comm.Parameters.AddWithValue("@maloai", txtmaloai.Text);
                int kq = comm.ExecuteNonQuery();
                tr.Commit();
                lblthongbao.Text = "Đã thêm thông tin";
                this.Close();
            }
            catch (Exception loi)
            {
                DialogResult traloi = MessageBox.Show(loi.ToString(), "Báo lỗi");
                // The null check covers a failure in Open or BeginTransaction, which happens
                // before tr is assigned.
                tr?.Rollback();
            }
            finally
            {
                // The connection is closed only if it reached the Open state.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close(); comm.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Same insert as luu, but through the KetNoi1 connection. It neither closes the form nor
        /// sets the status label.
        /// </summary>
        public void luu1()
        {
            conn1 = kn.KetNoi1();
            SqlTransaction tr = null;
            try
            {
                conn1.Open();
                tr = conn1.BeginTransaction();
                string chuoi = "Insert into tblLoaiMonAn(Lma_ID,Lma_Ten,Lma_GhiChu,Lma_TrangThai) Values(@maloai,@tenloai,@ghichu,@maloai)";
                comm1 = new SqlCommand(chuoi, conn1, tr);
                comm1.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                comm1.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                comm1.Parameters.AddWithValue("@maloai", txtmaloai.Text);
                int kq = comm1.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception loi)
            {
                DialogResult traloi = MessageBox.Show(loi.ToString(), "Báo lỗi");
                tr?.Rollback();
            }
            finally
            {
                if (conn1.State == ConnectionState.Open)
                {
                    conn1.Close(); comm1.Dispose();
                }
            }
        }
        #endregion 
        #region giao dien form
        private void btnluu_Click(object sender, EventArgs e)
        {
            string kq = kiemtra();
            if (kq != "TRUE")
            {
                DialogResult traloi = MessageBox.Show("Có lỗi:" + kq, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // If either check is false, the row goes only through luu.
                if (kn.DaKetNoiW2() == false || kn.DaKetNoiW1() == false)
                {
                    luu();
                }
                else
                {
                    // luu1 must come before luu, because luu closes the form after a successful
                    // save.
                    luu1();
                    luu();
                }
            }
        }
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) components.Dispose(); base.Dispose(disposing); }
        private void InitializeComponent()
        {
            components = new Container();
            lblgio = new LabelX();
            lblthongbao = new LabelX();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            labelX3 = new LabelX();
            timer1 = new Timer(components);
            btnluu = new ButtonX();
            labelX1 = new LabelX();
            labelX2 = new LabelX();
            txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
            txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtmaloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            groupPanel1.SuspendLayout();
            SuspendLayout();

            lblgio.BackColor = Color.Transparent;
            lblgio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblgio.Dock = DockStyle.Right;
            lblgio.ForeColor = Color.Navy;
            lblgio.Location = new Point(592, 19);
            lblgio.Name = "lblgio";
            lblgio.Size = new Size(45, 16);
            lblgio.TabIndex = 1;

            lblthongbao.BackColor = Color.Transparent;
            lblthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblthongbao.Dock = DockStyle.Left;
            lblthongbao.ForeColor = Color.Red;
            lblthongbao.Location = new Point(44, 321);
            lblthongbao.Name = "lblthongbao";
            lblthongbao.Size = new Size(45, 16);
            lblthongbao.TabIndex = 3;

            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(lblgio);
            groupPanel1.Controls.Add(lblthongbao);
            groupPanel1.Dock = DockStyle.Top;
            groupPanel1.Location = new Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(635, 100);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 6;

            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new Point(29, 131);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(75, 16);
            labelX3.TabIndex = 0;
            labelX3.Text = "labelX3";

            timer1.Enabled = true;
            timer1.Tick += new EventHandler(setgiobandau);

            btnluu.AccessibleRole = AccessibleRole.PushButton;
            btnluu.ColorTable = eButtonColor.OrangeWithBackground;
            btnluu.Location = new Point(507, 290);
            btnluu.Name = "btnluu";
            btnluu.Size = new System.Drawing.Size(91, 25);
            btnluu.Style = eDotNetBarStyle.VS2005;
            btnluu.TabIndex = 7;
            btnluu.Text = "Thực Hiện";
            btnluu.Click += new EventHandler(btnluu_Click);

            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new Point(29, 200);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(75, 16);
            labelX1.TabIndex = 0;
            labelX1.Text = "Ghi Chú";

            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new Point(29, 165);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(75, 16);
            labelX2.TabIndex = 0;
            labelX2.Text = "Tên Loại";

            txtghichu.Border.Class = "TextBoxBorder";
            txtghichu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtghichu.Location = new Point(174, 200);
            txtghichu.Name = "txtghichu";
            txtghichu.Size = new Size(295, 22);
            txtghichu.TabIndex = 3;

            txttenloai.Border.Class = "TextBoxBorder";
            txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txttenloai.Location = new Point(174, 165);
            txttenloai.Name = "txttenloai";
            txttenloai.Size = new Size(295, 22);
            txttenloai.TabIndex = 1;

            txtmaloai.Border.Class = "TextBoxBorder";
            txtmaloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtmaloai.Location = new Point(174, 131);
            txtmaloai.Name = "txtmaloai";
            txtmaloai.ReadOnly = true;
            txtmaloai.Size = new Size(140, 22);
            txtmaloai.TabIndex = 0;
            ClientSize = new Size(635, 323);
            Controls.Add(groupPanel1);
            Controls.Add(labelX3);
            Controls.Add(btnluu);
            Controls.Add(labelX1);
            Controls.Add(labelX2);
            Controls.Add(txtghichu);
            Controls.Add(txttenloai);
            Controls.Add(txtmaloai);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmloaithucdon_sua";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thông tin loại thực đơn";
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        private DevComponents.DotNetBar.LabelX lblgio;
        private DevComponents.DotNetBar.LabelX lblthongbao;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private Timer timer1;
        private ButtonX btnluu;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenloai;
        /// <summary>
        /// Read-only in the UI, so the ID can only come from code that sets this public field
        /// before the form is shown.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaloai;

        #endregion
    }

}
