using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Customer picker of the reception booking edit (frmdatban_letan_sua): not in the first commit, written from
    /// its caller. It searches KHACHHANG by code, name or phone, one row per reception booking of the customer
    /// (tb_b10_khachsan_phanhoi_booking), with the customer's staff; a double-click hands customer code, name and
    /// phone, staff code and name and the booking code back through GetData and closes.
    /// </summary>
    public partial class frmtimkhachhang_suabooking_letan : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string makh, string tenkh, string sdtkh, string manv_cs, string tennvcs, string mabooking);
        public GetString GetData;

        private static frmtimkhachhang_suabooking_letan instance;

        public frmtimkhachhang_suabooking_letan()
        {
            InitializeComponent();
        }

        /// <summary>The picker already open, or a new one once the last has been closed.</summary>
        public static frmtimkhachhang_suabooking_letan Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new frmtimkhachhang_suabooking_letan();
                return instance;
            }
        }

        private void TimKhachHang()
        {
            try
            {
                string sql = "SELECT kh.MAKH, kh.TENKH, kh.SDT, kh.MA_NVKD, nv.TENNV, pb.b10b_ma AS MABOOKING FROM KHACHHANG kh"
                    + " INNER JOIN tb_b10_khachsan_phanhoi_booking pb ON pb.b10b_ma_khachhang = kh.MAKH"
                    + " LEFT JOIN NHANVIEN nv ON nv.MANV = kh.MA_NVKD"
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

        private void frmtimkhachhang_suabooking_letan_Load(object sender, EventArgs e)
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
                    Convert.ToString(dong.Cells["MA_NVKD"].Value), Convert.ToString(dong.Cells["TENNV"].Value), Convert.ToString(dong.Cells["MABOOKING"].Value));
            this.Close();
        }
    }
}
