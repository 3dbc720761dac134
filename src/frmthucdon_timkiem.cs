using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Dish search of the booking screens (frmdatban_cashier_them, frmdatban_chitiet_them): not in the first commit,
    /// written from its callers. It searches the menu DB_THUCDON by code or name; a double-click hands code, name,
    /// unit and price back through GetData and closes.
    /// </summary>
    public partial class frmthucdon_timkiem : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string mamon, string tenmon, string dvt, string dongia);
        public GetString GetData;

        /// <summary>The account of the screen that opened the search.</summary>
        public string TAIKHOAN_tim;

        public frmthucdon_timkiem()
        {
            InitializeComponent();
        }

        private void TimMonAn()
        {
            try
            {
                string sql = "SELECT MAMON, TENMON, DVT, DONGIA FROM DB_THUCDON"
                    + " WHERE MAMON LIKE @tim OR TENMON LIKE @tim ORDER BY TENMON";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimten.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvthucdon.DataSource = tb;
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmthucdon_timkiem_Load(object sender, EventArgs e)
        {
            TimMonAn();
        }

        private void txttimten_TextChanged(object sender, EventArgs e)
        {
            TimMonAn();
        }

        private void dgvthucdon_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvthucdon.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvthucdon.CurrentRow;
            if (GetData != null)
                GetData(Convert.ToString(dong.Cells["MAMON"].Value), Convert.ToString(dong.Cells["TENMON"].Value), Convert.ToString(dong.Cells["DVT"].Value), Convert.ToString(dong.Cells["DONGIA"].Value));
            this.Close();
        }
    }
}
