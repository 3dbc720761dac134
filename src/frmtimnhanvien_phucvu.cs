/*
 * Runs an employee lookup: loading the form and every edit of the search box rerun one LIKE query
 * on code and name and rebind the grid, and a double-click sends the current row to GetData and
 * closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Serving-employee search of frmdatban_cashier_them: not in the first commit, written from its caller. It searches
    /// the booking staff DB_NHANVIEN by code or name; a double-click hands code, name and department back through
    /// GetData and closes.
    /// </summary>
    public partial class frmtimnhanvien_phucvu : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string manv, string tennv, string bophan);
        public GetString GetData;

        public frmtimnhanvien_phucvu()
        {
            InitializeComponent();
        }

        private void TimNhanVien()
        {
            try
            {
                string sql = "SELECT MANHANVIEN, TENNHANVIEN, BOPHAN FROM DB_NHANVIEN"
                    + " WHERE MANHANVIEN LIKE @tim OR TENNHANVIEN LIKE @tim ORDER BY MANHANVIEN";
                DataTable tb = new DataTable();
                using (SqlConnection cn = ConnectionSettings.NewConnection(false))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
                {
                    // Trimmed and wrapped in % so it matches anywhere in either column; an empty
                    // box gives %%, which lists every employee.
                    da.SelectCommand.Parameters.AddWithValue("@tim", "%" + txttimnhanvien.Text.Trim() + "%");
                    da.Fill(tb);
                }
                // A fresh table each time, so the grid shows only the latest search; on an error
                // this is skipped and the previous rows stay.
                dgvnhanvien.DataSource = tb;
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmtimnhanvien_phucvu_Load(object sender, EventArgs e)
        {
            TimNhanVien();
        }

        private void txttimnhanvien_TextChanged(object sender, EventArgs e)
        {
            TimNhanVien();
        }

        private void dgvnhanvien_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // There is no current row when the search found nothing, so the double-click then does
            // nothing.
            if (dgvnhanvien.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvnhanvien.CurrentRow;
            // A caller that set no GetData still gets the form closed, with nothing handed back.
            if (GetData != null)
                GetData(Convert.ToString(dong.Cells["MANHANVIEN"].Value), Convert.ToString(dong.Cells["TENNHANVIEN"].Value), Convert.ToString(dong.Cells["BOPHAN"].Value));
            this.Close();
        }
    }
}
