/*
 * Lists the NHANVIEN rows in dgvnhanvien and lets the user add, edit or delete them, each button
 * ending with a reload through load_nhanvien so the grid shows the table as it now stands. The add
 * and edit dialogs are modal, so the log entry and the reload run only after they close. The
 * logged-in account in TAIKHOAN is handed to those dialogs and written into each log entry.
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
    /// The employees (table NHANVIEN), as frmMain.OnEmployeeClick opens them in a tab: add through
    /// frmnhanvien_them, edit the chosen row through frmnhanvien_sua, delete the chosen row.
    /// </summary>
    public partial class frmnhanvien : OfficeForm
    {
        /// <summary>
        /// Used for the grid query and the log writes; the delete goes through the static
        /// ConnectionSettings.Run instead.
        /// </summary>
        ConnectionSettings kn = new ConnectionSettings();
        public string TAIKHOAN;
        public string EmployeeId;
        public string ID_CHUCNANG;

        public frmnhanvien()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds the grid to a newly read table ordered by id_nhanvien; if the query fails, the
        /// error is shown and the grid keeps the rows it already had.
        /// </summary>
        private void load_nhanvien()
        {
            try
            {
                dgvnhanvien.DataSource = kn.GetDataTable("select * from NHANVIEN order by id_nhanvien");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        /// <summary>
        /// Needs a current row, so both callers return early when CurrentRow is null.
        /// </summary>
        private string cell(string column)
        {
            return Chuyen.Str(dgvnhanvien.CurrentRow.Cells[column].Value);
        }

        private void frmnhanvien_Load(object sender, EventArgs e)
        {
            load_nhanvien();
        }

        private void btnnaplai_Click(object sender, EventArgs e)
        {
            load_nhanvien();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmnhanvien_them frm = new frmnhanvien_them();
            frm.TAIKHOAN = TAIKHOAN;
            frm.ShowDialog();
            // Logged and reloaded whatever the dialog returned, so a cancelled add still writes a
            // "Thêm" entry.
            kn.SystemLog(TAIKHOAN, "frmnhanvien", "Thêm");
            load_nhanvien();
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            if (dgvnhanvien.CurrentRow == null)
                return;
            // frmnhanvien_sua reads the birth date, sex and card flag itself by the code; the other boxes come from the row.
            frmnhanvien_sua frm = new frmnhanvien_sua();
            frm.TAIKHOAN = TAIKHOAN;
            frm.txtmanv.Text = cell("MANHANVIEN");
            frm.txthotennv.Text = cell("HOTENNHANVIEN");
            frm.AddressTextBox.Text = cell("DIACHI");
            frm.PhoneTextBox.Text = cell("DIENTHOAI");
            frm.IdCardTextBox.Text = cell("CMND");
            // Only the exact text "1" ticks the box; any other value leaves it cleared.
            frm.chk_nghiviec.Checked = cell("NGHIVIEC") == "1";
            frm.ShowDialog();
            kn.SystemLog(TAIKHOAN, "frmnhanvien", "Sửa");
            load_nhanvien();
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            if (dgvnhanvien.CurrentRow == null)
                return;
            if (MessageBoxEx.Show("Bạn có chắc là muốn xóa nhân viên này?", "Xóa nhân viên", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The id is sent as a parameter. If Convert.ToInt32 cannot read the cell, it
                // throws inside the try, the message box shows the error and nothing is logged.
                ConnectionSettings.Run("delete from NHANVIEN where id_nhanvien = @id", new SqlParameter("@id", Convert.ToInt32(dgvnhanvien.CurrentRow.Cells["id_nhanvien"].Value)));
                kn.SystemLog(TAIKHOAN, "frmnhanvien", "Xóa");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
            // Runs after both success and failure, so the grid always matches the table after a
            // delete attempt.
            load_nhanvien();
        }
    }
}
