using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Edit dialog of the product-type list (frmloaimathang.btnSua_Click, through GetInstance): not in the first commit,
    /// written like its add twin frmloaimathang_them and the part's other edit dialogs. The caller fills the code
    /// (read-only), the name and the note; "Lưu" renames the type of that code in Q7_LOAIHANG and closes.
    /// </summary>
    public partial class frmloaimathang_sua : OfficeForm
    {
        CauHinhSerVer_version2.ConnectionSettings kn = new CauHinhSerVer_version2.ConnectionSettings();
        private SqlConnection conn;
        private SqlCommand cmd;
        private static frmloaimathang_sua instance;

        public frmloaimathang_sua()
        {
            InitializeComponent();
        }

        /// <summary>The one edit dialog of frmloaimathang, made anew once disposed.</summary>
        public static frmloaimathang_sua GetInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new frmloaimathang_sua();
            return instance;
        }

        /// <summary>"OK" when the name is filled, else the message.</summary>
        private string Kiem_Loi()
        {
            return txttenloai.Text == "" ? "\n- Tên loại hàng hóa" : "OK";
        }

        private void Luu()
        {
            conn = kn.KetNoi();
            SqlTransaction tran = null;
            try
            {
                conn.Open();
                tran = conn.BeginTransaction();
                cmd = new SqlCommand("UPDATE Q7_LOAIHANG SET TENLOAI = @tenloai, GHICHU = @ghichu WHERE MALOAI = @maloai", conn, tran);
                cmd.Parameters.AddWithValue("@tenloai", txttenloai.Text);
                cmd.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                cmd.Parameters.AddWithValue("@maloai", txtmaloai.Text);
                cmd.ExecuteNonQuery();
                tran.Commit();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
                tran?.Rollback();
            }
            finally
            {
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                    cmd.Dispose();
                }
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            string loi = Kiem_Loi();
            if (loi != "OK")
                MessageBox.Show("Chưa điền đủ dữ liệu: " + loi, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
                Luu();
        }
    }
}
