/*
 * Keeps a grid of units (MA and TEN, ordered by ID) in step with the DONVI table. Add, edit and
 * delete each end by reloading the grid through LoadDonVi once they get past their early returns,
 * so changes made by the modal dialogs or by the delete show up when they return. The caller's
 * TAIKHOAN is handed on to both dialogs.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Unit list (tab of frmMain.OpenUnits): not in the first commit, written from its opener and its dialogs. It lists
    /// the units (DONVI), adds with frmdonvitinh_them, renames the chosen unit with frmdonvitinh_sua and deletes it.
    /// </summary>
    public partial class frmdonvitinh : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        public string IDNV;
        public string ID_CHUCNANG;
        ConnectionSettings kn = new ConnectionSettings();

        public frmdonvitinh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On an error the message is shown and the grid keeps the data it had bound before.
        /// </summary>
        private void LoadDonVi()
        {
            try
            {
                dgvdonvitinh.DataSource = kn.GetDataTable("SELECT MA, TEN FROM DONVI ORDER BY ID");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmdonvitinh_Load(object sender, EventArgs e)
        {
            LoadDonVi();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDonVi();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmdonvitinh_them frm = new frmdonvitinh_them();
            frm.TAIKHOAN = TAIKHOAN;
            frm.ShowDialog();
            LoadDonVi();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvdonvitinh.CurrentRow == null)
                return;
            frmdonvitinh_sua frm = new frmdonvitinh_sua();
            // The chosen row's MA and TEN are placed in the edit dialog before it is shown. A null
            // cell becomes "" through Convert.ToString.
            frm.txtmaloai.Text = Convert.ToString(dgvdonvitinh.CurrentRow.Cells["MA"].Value);
            frm.txttenloai.Text = Convert.ToString(dgvdonvitinh.CurrentRow.Cells["TEN"].Value);
            frm.TAIKHOAN_nuocuong = TAIKHOAN;
            frm.ShowDialog();
            LoadDonVi();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvdonvitinh.CurrentRow == null)
                return;
            string ma = Convert.ToString(dgvdonvitinh.CurrentRow.Cells["MA"].Value);
            // Any answer other than Yes leaves the unit untouched.
            if (MessageBox.Show("Bạn có chắc muốn xóa đơn vị tính " + ma, "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                ConnectionSettings.Run("DELETE FROM DONVI WHERE MA = @ma", new SqlParameter("@ma", ma));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
            // The grid is reloaded even after a failed delete, so it shows what DONVI actually
            // holds.
            LoadDonVi();
        }
    }
}
