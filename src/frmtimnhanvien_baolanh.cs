using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Employee picker (guarantor, manager, staff on a booking): not in the first commit, written from its
    /// callers. It searches NHANVIEN by code or name, with the department from PHONGBAN; a double-click hands
    /// code, name and department back through GetData and closes.
    /// </summary>
    public partial class frmtimnhanvien_baolanh : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string manv, string tennv, string bophan);
        public GetString GetData;

        private static frmtimnhanvien_baolanh instance;

        public frmtimnhanvien_baolanh()
        {
            InitializeComponent();
        }

        /// <summary>The picker already open, or a new one once the last has been closed.</summary>
        public static frmtimnhanvien_baolanh GetInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new frmtimnhanvien_baolanh();
            return instance;
        }

        private void TimNhanVien()
        {
            try
            {
                string sql = "SELECT nv.MANV, nv.TENNV, pb.TEN_PHONG AS BOPHAN FROM NHANVIEN nv"
                    + " LEFT JOIN PHONGBAN pb ON pb.ID_PHONG = nv.PHONG"
                    + " WHERE nv.MANV LIKE @tim OR nv.TENNV LIKE @tim ORDER BY nv.MANV";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimkiem.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvnhanvien.DataSource = tb;
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmtimnhanvien_baolanh_Load(object sender, EventArgs e)
        {
            TimNhanVien();
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            TimNhanVien();
        }

        private void dgvnhanvien_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvnhanvien.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvnhanvien.CurrentRow;
            if (GetData != null)
                GetData(Convert.ToString(dong.Cells["MANV"].Value), Convert.ToString(dong.Cells["TENNV"].Value), Convert.ToString(dong.Cells["BOPHAN"].Value));
            this.Close();
        }
    }
}
