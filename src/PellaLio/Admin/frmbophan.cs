/*
 * Lists departments from g_bophan in a read-only grid. The grid reloads when the form loads, when
 * the reload button is pressed, after the add dialog closes and after a confirmed delete. Add
 * opens frmbophan_them modally and passes the account in. Delete asks for confirmation, then
 * removes the current row by its id. Both add and delete write an entry to the system log under
 * TAIKHOAN.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// The departments (table g_bophan, which frmbophan_them writes), as frmMain.OnDepartmentClick opens them
    /// in a tab: add through frmbophan_them, delete the chosen row.
    /// </summary>
    public partial class frmbophan : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        /// <summary>
        /// Account name written to the system log and passed on to frmbophan_them.
        /// </summary>
        public string TAIKHOAN;
        public string EmployeeId;
        public string ID_CHUCNANG;

        public frmbophan()
        {
            InitializeComponent();
        }

        private void load_bophan()
        {
            try
            {
                dgvbophan.DataSource = kn.GetDataTable("select id, makh, tendv from g_bophan order by tendv");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void frmbophan_Load(object sender, EventArgs e)
        {
            load_bophan();
        }

        private void btnnaplai_Click(object sender, EventArgs e)
        {
            load_bophan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmbophan_them frm = new frmbophan_them();
            frm.TAIKHOAN = TAIKHOAN;
            frm.ShowDialog();
            // Logged once the dialog closes, whether or not a department was saved.
            kn.SystemLog(TAIKHOAN, "frmbophan", "Thêm");
            load_bophan();
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            // With no current row, such as an empty grid, there is nothing to delete.
            if (dgvbophan.CurrentRow == null)
                return;
            if (MessageBoxEx.Show("Bạn có chắc là muốn xóa bộ phận này?", "Xóa bộ phận", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // Uses the id column selected by load_bophan, passed as a parameter.
                ConnectionSettings.Run("delete from g_bophan where id = @id", new SqlParameter("@id", Convert.ToString(dgvbophan.CurrentRow.Cells["id"].Value)));
                kn.SystemLog(TAIKHOAN, "frmbophan", "Xóa");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
            // Reloads even when the delete failed, so the grid shows the table as it now stands.
            load_bophan();
        }
    }
}
