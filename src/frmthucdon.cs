/*
 * Shows the thucdon table in a grid and keeps it current after each add, edit or delete. Load and
 * refresh both call LoadThucDon. Add and edit open modal dialogs (frmthucdon_them, frmthucdon_sua)
 * and reload once ShowDialog returns. Edit copies the current row's cells into the edit dialog's
 * text boxes, and delete asks for confirmation before running a parameterised DELETE by mathucdon.
 * Errors from reading or deleting are shown in a message box rather than thrown.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Menu (dishes) list (tab of frmMain.OpenMenu): not in the first commit, written from its opener and its dialogs.
    /// It lists thucdon, adds with frmthucdon_them, edits the chosen dish with frmthucdon_sua and deletes it.
    /// </summary>
    public partial class frmthucdon : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Handed to the dialogs as TAIKHOAN_them and TAIKHOAN_sua; the opener sets it before add
        /// or edit, or the dialogs get null.
        /// </summary>
        public string TAIKHOAN;
        public string IDNV;
        public string ID_CHUCNANG;
        ConnectionSettings kn = new ConnectionSettings();

        public frmthucdon()
        {
            InitializeComponent();
        }

        private void LoadThucDon()
        {
            try
            {
                // btnEdit_Click and btnDelete_Click read cells by these column names, so the names
                // here and there must match.
                dgvthucdon.DataSource = kn.GetDataTable("SELECT mathucdon, tenthucdon, maloaithucdon, donvi, dongia, phantramthue, thanhtienvat, phantrampv, giaban FROM thucdon ORDER BY mathucdon");
            }
            catch (Exception ex)
            {
                // A failed query leaves the previous rows in the grid.
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmthucdon_Load(object sender, EventArgs e)
        {
            LoadThucDon();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadThucDon();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmthucdon_them frm = new frmthucdon_them();
            frm.TAIKHOAN_them = TAIKHOAN;
            frm.ShowDialog();
            // ShowDialog blocks until the dialog closes, so this reload shows what it saved; it
            // also runs when the dialog was cancelled.
            LoadThucDon();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so the click does nothing.
            if (dgvthucdon.CurrentRow == null)
                return;
            DataGridViewRow dong = dgvthucdon.CurrentRow;
            frmthucdon_sua frm = new frmthucdon_sua();
            // Convert.ToString turns a null or DBNull cell into an empty string, so a blank column
            // shows as an empty box.
            frm.txtmama.Text = Convert.ToString(dong.Cells["mathucdon"].Value);
            frm.txttenma.Text = Convert.ToString(dong.Cells["tenthucdon"].Value);
            frm.txtdongia.Text = Convert.ToString(dong.Cells["dongia"].Value);
            frm.txtphantramthue.Text = Convert.ToString(dong.Cells["phantramthue"].Value);
            frm.txtthanhtienvat.Text = Convert.ToString(dong.Cells["thanhtienvat"].Value);
            frm.txtphantrampv.Text = Convert.ToString(dong.Cells["phantrampv"].Value);
            frm.txtgiaban.Text = Convert.ToString(dong.Cells["giaban"].Value);
            frm.TAIKHOAN_sua = TAIKHOAN;
            frm.ShowDialog();
            LoadThucDon();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvthucdon.CurrentRow == null)
                return;
            // The code is read before the prompt so the confirmation can name the dish.
            string ma = Convert.ToString(dgvthucdon.CurrentRow.Cells["mathucdon"].Value);
            if (MessageBox.Show("Bạn có chắc muốn xóa thực đơn " + ma, "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                ConnectionSettings.Run("DELETE FROM thucdon WHERE mathucdon = @ma", new SqlParameter("@ma", ma));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
            // The grid reloads after a failed delete as well as a successful one.
            LoadThucDon();
        }
    }
}
