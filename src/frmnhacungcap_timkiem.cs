using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Supplier picker of the purchase dialogs (frmmuahang_sua / frmmuahang_them.txttenncc_KeyDown): not in the first
    /// commit, written from its callers. It searches nhacungcap by the name typed in txttim; a double-click or Enter
    /// on a row hands code, name and address back through GetData and closes.
    /// </summary>
    public partial class frmnhacungcap_timkiem : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string mancc, string tenncc, string dcncc);
        public GetString GetData;

        public frmnhacungcap_timkiem()
        {
            InitializeComponent();
        }

        private void TimNhaCungCap()
        {
            try
            {
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT mancc, tenncc, dcncc FROM nhacungcap WHERE tenncc LIKE @tim ORDER BY tenncc", cn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttim.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvnhacungcap.DataSource = tb;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void Chon()
        {
            if (dgvnhacungcap.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvnhacungcap.CurrentRow;
            if (GetData != null)
                GetData(Convert.ToString(dong.Cells["mancc"].Value), Convert.ToString(dong.Cells["tenncc"].Value), Convert.ToString(dong.Cells["dcncc"].Value));
            this.Close();
        }

        private void frmnhacungcap_timkiem_Load(object sender, EventArgs e)
        {
            TimNhaCungCap();
        }

        private void txttim_TextChanged(object sender, EventArgs e)
        {
            TimNhaCungCap();
        }

        private void dgvnhacungcap_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Chon();
        }

        private void dgvnhacungcap_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Chon();
        }
    }
}
