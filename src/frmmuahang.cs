/*
 * Shows purchase vouchers from muahang in a read-only, single-selection grid and reloads it on
 * load, on refresh, and after each add or edit dialog closes. Add and edit copy the header labels
 * lb_manv and lb_hotennv into the dialog, so whoever opens this form fills those public labels
 * first. Delete removes one voucher from three tables inside a single transaction, keyed by its
 * maphieu.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Purchase list (tab of frmMain.OnPurchaseClick): not in the first commit, written from its opener and its
    /// dialogs. It lists muahang, adds with frmmuahang_them and edits the chosen purchase with frmmuahang_sua (both
    /// take the user's code and name in txtmanv / txttennv, the edit its voucher code in txtmaphieumuahang), and
    /// deletes the chosen purchase with its lines and its debt.
    /// </summary>
    public partial class frmmuahang : DevComponents.DotNetBar.OfficeForm
    {
        public string IDNV;
        public string ID_CHUCNANG;
        ConnectionSettings kn = new ConnectionSettings();

        public frmmuahang()
        {
            InitializeComponent();
        }

        private void LoadMuaHang()
        {
            try
            {
                // Sorting by ngaynhap descending puts the newest first, and maphieu orders
                // vouchers that share a ngaynhap value. If the query throws, the grid keeps its
                // previous rows.
                dgvmuahang.DataSource = kn.GetDataTable("SELECT * FROM muahang ORDER BY ngaynhap DESC, maphieu");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
            }
        }

        private void frmmuahang_Load(object sender, EventArgs e)
        {
            LoadMuaHang();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadMuaHang();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmmuahang_them frm = new frmmuahang_them();
            frm.txtmanv.Text = lb_manv.Text;
            frm.txttennv.Text = lb_hotennv.Text;
            frm.ShowDialog();
            // ShowDialog blocks until the dialog closes, so this reload sees whatever it saved.
            // The reload also runs when nothing was saved.
            LoadMuaHang();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvmuahang.CurrentRow == null)
                return;
            frmmuahang_sua frm = new frmmuahang_sua();
            // maphieu is a column returned by the query in LoadMuaHang. Convert.ToString turns a
            // DBNull cell into an empty string.
            frm.txtmaphieumuahang.Text = Convert.ToString(dgvmuahang.CurrentRow.Cells["maphieu"].Value);
            frm.txtmanv.Text = lb_manv.Text;
            frm.txttennv.Text = lb_hotennv.Text;
            frm.ShowDialog();
            LoadMuaHang();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvmuahang.CurrentRow == null)
                return;
            string ma = Convert.ToString(dgvmuahang.CurrentRow.Cells["maphieu"].Value);
            if (MessageBox.Show("Bạn có chắc muốn xóa phiếu mua hàng " + ma, "Xác nhận", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            SqlConnection cn = kn.GetConnection();
            SqlTransaction tran = null;
            try
            {
                cn.Open();
                tran = cn.BeginTransaction();
                // The muahang row goes last, after the rows in the other two tables that share its
                // maphieu. If those tables refer to muahang by key, deleting it first would fail.
                // Table names come only from this fixed array, and the code is sent as a
                // parameter.
                foreach (string bang in new[] { "muahang_chitiet", "congno", "muahang" })
                {
                    SqlCommand cmd = new SqlCommand("DELETE FROM " + bang + " WHERE maphieu = @maphieu", cn, tran);
                    cmd.Parameters.AddWithValue("@maphieu", ma);
                    cmd.ExecuteNonQuery();
                }
                // Commit is reached only when all three deletes succeed. Any exception skips it
                // and rolls back, so the voucher leaves all three tables or none.
                tran.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
                // tran is still null when Open or BeginTransaction threw, so there is nothing to
                // roll back.
                tran?.Rollback();
            }
            finally
            {
                // The connection closes whether the delete committed or failed, and the reload
                // below runs in both cases.
                cn.Close();
            }
            LoadMuaHang();
        }
    }
}
