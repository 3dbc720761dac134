/*
 * Loading the form and every change to the search box both rerun one parameterised LIKE query and
 * rebind the grid to a new DataTable, so the grid always follows the current text. A double-click
 * reads the current row's cells by column name, so the SELECT column names must keep matching
 * those lookups.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Foreign-currency picker of the payment screens: not in the first commit, written from its callers. It
    /// searches tblRateMoney (written by frmngoaite_them) by code or name; a double-click hands code, name and
    /// exchange rate back through GetNgoaiTe and closes.
    /// </summary>
    public partial class frmtimngoaite : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string mant, string tennt, string tygia);
        public GetString GetNgoaiTe;

        public frmtimngoaite()
        {
            InitializeComponent();
        }

        private void TimNgoaiTe()
        {
            try
            {
                string sql = "SELECT MaTienTe, TenTienTe, TiLeSoNguyenTe, Ngay FROM tblRateMoney"
                    + " WHERE MaTienTe LIKE @tim OR TenTienTe LIKE @tim ORDER BY MaTienTe";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    // Wrapping the trimmed text in % turns it into a substring match; an empty box
                    // becomes "%" and lists every row.
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimkiem.Text.Trim() + "%");
                    da.Fill(tb);
                }
                dgvngoaite.DataSource = tb;
            }
            catch (Exception ex)
            {
                // On a failed query the grid keeps its previous rows, because DataSource is only
                // set after Fill succeeds.
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmtimngoaite_Load(object sender, EventArgs e)
        {
            TimNgoaiTe();
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            TimNgoaiTe();
        }

        private void dgvngoaite_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvngoaite.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvngoaite.CurrentRow;
            // A null rate comes back as an empty string through Convert.ToString; the form closes
            // even when no callback is attached.
            if (GetNgoaiTe != null)
                GetNgoaiTe(Convert.ToString(dong.Cells["MaTienTe"].Value), Convert.ToString(dong.Cells["TenTienTe"].Value), Convert.ToString(dong.Cells["TiLeSoNguyenTe"].Value));
            this.Close();
        }
    }
}
