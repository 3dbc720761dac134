using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Customer picker of the booking edit screens: not in the first commit, written from its callers. It
    /// searches KHACHHANG by code, name or phone, one row per booking of the customer (BOOKINGBAN); a
    /// double-click hands code, name, phone, the customer's staff and the booking code back through GetData and
    /// closes.
    /// </summary>
    public partial class frmtimkhachhang_suadatban : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string makh, string tenkh, string sdtkh, string manv_cs, string mabooking);
        public GetString GetData;

        public frmtimkhachhang_suadatban()
        {
            InitializeComponent();
        }

        private void TimKhachHang()
        {
            try
            {
                string sql = "SELECT kh.MAKH, kh.TENKH, kh.SDT, kh.MA_NVKD, bk.MABK FROM KHACHHANG kh"
                    + " LEFT JOIN BOOKINGBAN bk ON bk.MAKH = kh.MAKH"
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

        private void frmtimkhachhang_suadatban_Load(object sender, EventArgs e)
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
                GetData(Convert.ToString(dong.Cells["MAKH"].Value), Convert.ToString(dong.Cells["TENKH"].Value), Convert.ToString(dong.Cells["SDT"].Value),
                    Convert.ToString(dong.Cells["MA_NVKD"].Value), Convert.ToString(dong.Cells["MABK"].Value));
            this.Close();
        }
    }
}
