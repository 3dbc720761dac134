/*
 * Lists menu types from tblLoaiMonAn in a read-only grid and drives their add, edit and delete.
 * LoadLoaiThucDon reads through the instance kn, while delete goes through the static
 * ConnectionSettings.Run. Each add, edit or delete ends with a reload, so the grid shows the table
 * as it stands afterwards. The account in TAIKHOAN is handed on to the add and edit dialogs.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Menu-type list (tab of frmMain.OpenMenuTypes): not in the first commit, written from its opener and its dialogs.
    /// It lists tblLoaiMonAn (frmloaithucdon_them adds through its view loaithucdon), opens frmloaithucdon_sua with the
    /// chosen type (that dialog saves by inserting a row under the type's code) and deletes the chosen code's rows.
    /// </summary>
    public partial class frmloaithucdon : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        public string IDNV;
        public string ID_CHUCNANG;
        ConnectionSettings kn = new ConnectionSettings();

        public frmloaithucdon()
        {
            InitializeComponent();
        }

        private void LoadLoaiThucDon()
        {
            try
            {
                // Edit and delete read Lma_ID, Lma_Ten and Lma_GhiChu by these names, so the
                // SELECT must keep them in step.
                dgvloaithucdon.DataSource = kn.GetDataTable("SELECT Lma_ID, Lma_Ten, Lma_GhiChu FROM tblLoaiMonAn ORDER BY Lma_ID");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmloaithucdon_Load(object sender, EventArgs e)
        {
            LoadLoaiThucDon();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadLoaiThucDon();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmloaithucdon_them frm = new frmloaithucdon_them();
            frm.TAIKHOAN_monan = TAIKHOAN;
            frm.ShowDialog();
            LoadLoaiThucDon();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no current row, for example on an empty list, the click does nothing.
            if (dgvloaithucdon.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvloaithucdon.CurrentRow;
            frmloaithucdon_sua frm = new frmloaithucdon_sua();
            // The dialog's public text boxes are filled before ShowDialog so they hold the row
            // when it opens; DBNull cells become empty strings.
            frm.txtmaloai.Text = Convert.ToString(dong.Cells["Lma_ID"].Value);
            frm.txttenloai.Text = Convert.ToString(dong.Cells["Lma_Ten"].Value);
            frm.txtghichu.Text = Convert.ToString(dong.Cells["Lma_GhiChu"].Value);
            frm.TAIKHOAN_monan = TAIKHOAN;
            frm.ShowDialog();
            LoadLoaiThucDon();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvloaithucdon.CurrentRow == null)
                return;
            string ma = Convert.ToString(dgvloaithucdon.CurrentRow.Cells["Lma_ID"].Value);
            if (MessageBox.Show("Bạn có chắc muốn xóa loại thực đơn " + ma, "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The code is bound as @ma, and every row with that Lma_ID is removed; a failure
                // only shows its message before the reload.
                ConnectionSettings.Run("DELETE FROM tblLoaiMonAn WHERE Lma_ID = @ma", new SqlParameter("@ma", ma));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
            LoadLoaiThucDon();
        }
    }
}
