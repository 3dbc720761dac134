using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// VIP-card picker of the booking edit screens: not in the first commit, written from its callers. It
    /// searches the cards of TheVIP (written by frmkhachhang_thevip_them) by card number or customer code, with
    /// the discount percentage of the card's type (Ma_Card_VIP); a double-click hands that discount back through
    /// GetThe and closes.
    /// </summary>
    public partial class frmdatban_thevip : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string giamgiathe);
        public GetString GetThe;

        public frmdatban_thevip()
        {
            InitializeComponent();
        }

        private void TimTheVip()
        {
            try
            {
                string sql = "SELECT v.MaSoThe, v.MaKhachHang, v.LoaiThe, v.NgayKichHoat, v.ThoiHan, m.phantram_giamgia AS GIAMGIA"
                    + " FROM TheVIP v LEFT JOIN Ma_Card_VIP m ON m.loaithe = v.LoaiThe"
                    + " WHERE v.MaSoThe LIKE @tim OR v.MaKhachHang LIKE @tim ORDER BY v.MaSoThe";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimkiem.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvthevip.DataSource = tb;
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmdatban_thevip_Load(object sender, EventArgs e)
        {
            TimTheVip();
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            TimTheVip();
        }

        private void dgvthevip_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvthevip.CurrentRow == null)
                return;
            if (GetThe != null)
                GetThe(Convert.ToString(dgvthevip.CurrentRow.Cells["GIAMGIA"].Value));
            this.Close();
        }
    }
}
