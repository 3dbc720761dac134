/*
 * Lets the user pick a customer from KHACHHANG and returns the choice through a callback.
 * TimKhachHang runs on load and on every change to txttimkiem, filling a new table over a new
 * connection each time. A double-click passes the row's MAKH, TENKH and SDT to GetData, if set,
 * and closes the form. The caller assigns GetData before showing the form, or the choice is lost.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Customer picker of the VIP card form (frmkhachhang_thevip_them): not in the first commit, written from its
    /// caller. It searches KHACHHANG by code, name or phone; a double-click hands code, name and phone back through
    /// GetData and closes.
    /// </summary>
    public partial class frmtimkhachhang_nhanvien : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Arguments arrive as text in the order code, name, phone.
        /// </summary>
        public delegate void GetString(string makh, string tenkh, string sdtkh);
        public GetString GetData;

        public frmtimkhachhang_nhanvien()
        {
            InitializeComponent();
        }

        private void TimKhachHang()
        {
            try
            {
                string sql = "SELECT MAKH, TENKH, SDT FROM KHACHHANG"
                    + " WHERE MAKH LIKE @tim OR TENKH LIKE @tim OR SDT LIKE @tim ORDER BY MAKH";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    // The trimmed input is wrapped in % on both sides, so "09" matches any code,
                    // name or phone containing "09"; an empty box gives "%%" and lists every
                    // customer.
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimkiem.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvkhachhang.DataSource = tb;
            }
            catch (Exception ex)
            {
                // On error the grid keeps its last results.
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmtimkhachhang_nhanvien_Load(object sender, EventArgs e)
        {
            TimKhachHang();
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            TimKhachHang();
        }

        private void dgvkhachhang_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvkhachhang.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvkhachhang.CurrentRow;
            if (GetData != null)
                GetData(Convert.ToString(dong.Cells["MAKH"].Value), Convert.ToString(dong.Cells["TENKH"].Value), Convert.ToString(dong.Cells["SDT"].Value));
            // The form closes even when no callback is set.
            this.Close();
        }
    }
}
