/*
 * Shows the KHU_VUC areas in a read-only grid and lets the user add, edit or delete them. Add
 * opens frmkhuvuc_them, and edit opens frmkhuvuc_sua prefilled with the current row's MA, TEN and
 * GHI_CHU cells; both dialogs are handed TAIKHOAN. After each dialog or delete, load_khuvuc
 * rereads the grid so it shows what was written. Add, edit and a successful delete each write a
 * SystemLog entry under the form name frmkhuvuc.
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
    /// The areas (table KHU_VUC, which frmkhuvuc_sua writes), as frmMain.OpenAreas opens them in the tab
    /// "frmkhuvuc": add through frmkhuvuc_them, edit the chosen row through frmkhuvuc_sua, delete the chosen row.
    /// </summary>
    public partial class AreaForm : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string TAIKHOAN;
        public string IDNV;
        public string ID_CHUCNANG;

        public AreaForm()
        {
            InitializeComponent();
        }

        private void load_khuvuc()
        {
            try
            {
                // Rows come sorted by MA; if the read fails, the grid keeps its previous rows and
                // the error text is shown.
                dgvkhuvuc.DataSource = kn.GetDataTable("select MA, TEN, GHI_CHU from KHU_VUC order by MA");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void AreaForm_Load(object sender, EventArgs e)
        {
            load_khuvuc();
        }

        private void btnnaplai_Click(object sender, EventArgs e)
        {
            load_khuvuc();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmkhuvuc_them frm = new frmkhuvuc_them();
            frm.TAIKHOAN = TAIKHOAN;
            frm.ShowDialog();
            // Logged whatever the dialog returned, because its result is not checked.
            kn.SystemLog(TAIKHOAN, "frmkhuvuc", "Thêm");
            load_khuvuc();
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            // Edit and delete do nothing when the grid has no current row.
            if (dgvkhuvuc.CurrentRow == null)
                return;
            frmkhuvuc_sua frm = new frmkhuvuc_sua();
            frm.TAIKHOAN = TAIKHOAN;
            frm.txtmakv.Text = Chuyen.Str(dgvkhuvuc.CurrentRow.Cells["MA"].Value);
            frm.txttenkv.Text = Chuyen.Str(dgvkhuvuc.CurrentRow.Cells["TEN"].Value);
            frm.txtghichu.Text = Chuyen.Str(dgvkhuvuc.CurrentRow.Cells["GHI_CHU"].Value);
            frm.ShowDialog();
            kn.SystemLog(TAIKHOAN, "frmkhuvuc", "Sửa");
            load_khuvuc();
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            if (dgvkhuvuc.CurrentRow == null)
                return;
            if (MessageBoxEx.Show("Bạn có chắc là muốn xóa khu vực này?", "Xóa khu vực", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The code is passed as a parameter rather than spliced into the SQL text.
                ConnectionSettings.Run("delete from KHU_VUC where MA = @MA", new SqlParameter("@MA", Chuyen.Str(dgvkhuvuc.CurrentRow.Cells["MA"].Value)));
                // Reached only if the delete did not throw.
                kn.SystemLog(TAIKHOAN, "frmkhuvuc", "Xóa");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
            // Rereads even after a failure, so the grid matches the table.
            load_khuvuc();
        }
    }
}
