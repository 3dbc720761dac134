/*
 * Shows the warehouse table in a grid with add, edit, delete and refresh. Add and Edit open modal
 * dialogs and hand them the current user as a "name (code)" string built from the two header
 * labels. Edit also copies the chosen row into the dialog's public controls. Each completed action
 * reloads the grid from the table, so it shows what the dialog or the delete wrote.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Warehouse list (tab of frmMain.OnWarehouseClick): not in the first commit, written from its opener and its
    /// dialogs. It lists KhoHang, adds with frmkhohang_them, edits the chosen warehouse with frmkhohang_sua (ttkho is
    /// the view of KhoHang under the names that dialog writes) and deletes the chosen warehouse.
    /// </summary>
    public partial class frmkhohang : DevComponents.DotNetBar.OfficeForm
    {
        public string IDNV;
        public string ID_CHUCNANG;
        ConnectionSettings kn = new ConnectionSettings();

        public frmkhohang()
        {
            InitializeComponent();
        }

        /// <summary>The user as the dialogs record it: "name (code)".</summary>
        private string NguoiDung()
        {
            // The labels are public and filled by the opener. Labels holding "Thu ngân" and "NV01"
            // give "Thu ngân (NV01)"; empty ones give " ()".
            return lb_hotennv.Text + " (" + lb_manv.Text + ")";
        }

        private void LoadKhoHang()
        {
            try
            {
                // These column names are the ones btnEdit_Click and btnDelete_Click read from the
                // cells.
                dgvkhohang.DataSource = kn.GetDataTable("SELECT maKHohang, tenKHohang, vitri, sdtkho, ghichu, sudung, nguoitao, ngaytao, nguoidung, ngsua FROM KhoHang ORDER BY maKHohang");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmkhohang_Load(object sender, EventArgs e)
        {
            LoadKhoHang();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadKhoHang();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmkhohang_them frm = new frmkhohang_them();
            frm.fullname = NguoiDung();
            frm.ShowDialog();
            LoadKhoHang();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to edit, so no dialog opens.
            if (dgvkhohang.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvkhohang.CurrentRow;
            frmkhohang_sua frm = new frmkhohang_sua();
            frm.txtid.Text = Convert.ToString(dong.Cells["maKHohang"].Value);
            frm.txttenkho.Text = Convert.ToString(dong.Cells["tenKHohang"].Value);
            frm.AddressTextBox.Text = Convert.ToString(dong.Cells["vitri"].Value);
            frm.PhoneTextBox.Text = Convert.ToString(dong.Cells["sdtkho"].Value);
            frm.NoteTextBox.Text = Convert.ToString(dong.Cells["ghichu"].Value);
            // Only the exact value "N" unchecks the box; "Y", an empty string or a null cell all
            // leave it checked.
            frm.chk_sudung.Checked = Convert.ToString(dong.Cells["sudung"].Value) != "N";
            frm.fullname = NguoiDung();
            frm.ShowDialog();
            LoadKhoHang();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvkhohang.CurrentRow == null)
                return;
            string ma = Convert.ToString(dgvkhohang.CurrentRow.Cells["maKHohang"].Value);
            string ten = Convert.ToString(dgvkhohang.CurrentRow.Cells["tenKHohang"].Value);
            // Any answer but Yes cancels the delete.
            if (MessageBox.Show("Bạn có chắc muốn xóa kho hàng " + ten + " (mã: " + ma + ")", "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The code is bound as a parameter. A failure shows its message, and the grid
                // still reloads below.
                ConnectionSettings.Run("DELETE FROM KhoHang WHERE maKHohang = @ma", new SqlParameter("@ma", ma));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
            LoadKhoHang();
        }
    }
}
