using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Returning-customer search of frmdatban_cashier_them: not in the first commit, written from its caller. It lists
    /// the earlier bookings (DB_DATBAN) of the customers (KHACHHANG) whose code, name or phone matches, with the
    /// booking's care employee and minutes and the customer's number of bookings; a double-click hands them back
    /// through GetData and closes.
    /// </summary>
    public partial class frmtimkhachhang_quaylai : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string makh, string tenkh, string sdt, string manv, string mabooking, string sophut, string khachquaylai);
        public GetString GetData;

        public frmtimkhachhang_quaylai()
        {
            InitializeComponent();
        }

        private void TimKhachHang()
        {
            try
            {
                string sql = "SELECT kh.MAKH, kh.TENKH, kh.SDT, d.MANHANVIEN_CS, d.MABOOKING, d.SOPHUT,"
                    + " (SELECT COUNT(*) FROM DB_DATBAN d2 WHERE d2.MAKHACH = d.MAKHACH) AS SOLAN"
                    + " FROM DB_DATBAN d INNER JOIN KHACHHANG kh ON kh.MAKH = d.MAKHACH"
                    + " WHERE kh.MAKH LIKE @tim OR kh.TENKH LIKE @tim OR kh.SDT LIKE @tim ORDER BY kh.MAKH";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimkiem.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvkhachhang.DataSource = tb;
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmtimkhachhang_quaylai_Load(object sender, EventArgs e)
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
                GetData(Convert.ToString(dong.Cells["MAKH"].Value), Convert.ToString(dong.Cells["TENKH"].Value), Convert.ToString(dong.Cells["SDT"].Value), Convert.ToString(dong.Cells["MANHANVIEN_CS"].Value), Convert.ToString(dong.Cells["MABOOKING"].Value), Convert.ToString(dong.Cells["SOPHUT"].Value), Convert.ToString(dong.Cells["SOLAN"].Value));
            this.Close();
        }
    }
}
