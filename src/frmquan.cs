/*
 * Manages which menu functions are linked to each staff group, using two grids: groups in dgvnhom
 * and menu rows in dgvmenu. On load, the add, delete and edit buttons are enabled from a
 * comma-separated Quyen value, and then the group grid is filled. Choosing a group or typing in
 * the search box re-queries the menu grid, keyed on the first cell of the current group row.
 * Delete asks for confirmation and requires two clsKetNoi checks to pass. It then runs two per-row
 * delete loops against CHUCNANG_NHOM, writes a log entry and reloads. Add and edit open dialogs,
 * log the action and reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public partial class frmquan : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Every query, connection and log call in this form goes through this one instance.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings clsKetNoi = new CauHinhSerVer_version2.ConnectionSettings();
        /// <summary>
        /// Passed to every LuuLogOperationS call; EmployeeId and ID_CHUCNANG are read only by
        /// Load_CheckButton_dgv, and nothing in this form assigns any of the three.
        /// </summary>
        public string TAIKHOAN;
        public string EmployeeId;
        public string ID_CHUCNANG;
        /// <summary>
        /// Held as fields so each delete loop's finally block can reach the connection and command
        /// it opened in the try.
        /// </summary>
        private SqlConnection sqlConnXoa;
        private SqlCommand sqlCmdXoa;
        private SqlConnection sqlConnXoaMenu;
        private SqlCommand sqlCmdXoaMenu;
        public frmquan()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each dgvmenu row gets its own open, transaction, delete, commit and close, so a failure
        /// rolls back only that row and the loop moves on; with three rows where row two fails,
        /// rows one and three stay deleted.
        /// </summary>
        private void Xoa_Menu()
        {
            sqlConnXoaMenu = clsKetNoi.GetSqlConnection();
            int i = 0;
            while (i < dgvmenu.Rows.Count)
            {
                SqlTransaction tran = null;
                try
                {
                    try
                    {
                        sqlConnXoaMenu.Open();
                        tran = sqlConnXoaMenu.BeginTransaction();
                        string sql = "delete from CHUCNANG_NHOM where MaChucNang=@MaChucNang and MaNhom=@MaNhom";
                        sqlCmdXoaMenu = new SqlCommand(sql, sqlConnXoaMenu, tran);
                        sqlCmdXoaMenu.Parameters.AddWithValue("@MaChucNang", Convert.ToString(dgvmenu.Rows[i].Cells[0].Value));
                        // If dgvnhom has no current row this throws inside the try, so the message
                        // is shown and the begun transaction is rolled back.
                        sqlCmdXoaMenu.Parameters.AddWithValue("@MaNhom", Convert.ToString(dgvnhom.CurrentRow.Cells[0].Value));
                        sqlCmdXoaMenu.ExecuteNonQuery();
                        tran.Commit();
                    }
                    catch (Exception exp)
                    {
                        DialogResult ds = MessageBox.Show(exp.Message, "Lỗi");
                        tran?.Rollback();
                    }
                }
                finally
                {
                    // If Open threw, the state is not Open, so this block skips both closing the
                    // connection and disposing the command.
                    if (sqlConnXoaMenu.State == ConnectionState.Open)
                    {
                        sqlConnXoaMenu.Close();
                        sqlCmdXoaMenu.Dispose();
                    }
                }
                i = i + 1;
            }
        }
        private void Load_Menu()
        {
            // With no current row, i becomes Rows.Count, the test below fails and the menu grid
            // keeps its old contents.
            int i = dgvnhom.CurrentRow != null ? dgvnhom.CurrentRow.Index : dgvnhom.Rows.Count;
            if (i < dgvnhom.Rows.Count)
            {
                try
                {
                    // Joins MENU, its label and its CHUCNANG_NHOM permission flags (Them, Xoa,
                    // Sua, Xem), matching on the current group row's first cell.
                    string sql = "select MENU.*, MENU_NHAN.TenNhan, CHUCNANG_NHOM.Them, CHUCNANG_NHOM.Xoa, CHUCNANG_NHOM.Sua, CHUCNANG_NHOM.Xem from MENU, MENU_NHAN, CHUCNANG_NHOM where MENU.MaNhan=MENU_NHAN.MaNhan and MENU.MaChucNang=CHUCNANG_NHOM.MaChucNang and MENU.MaChucNang='" + Convert.ToString(dgvnhom.Rows[i].Cells[0].Value) + "'";
                    dgvmenu.DataSource = clsKetNoi.GetDatatable(sql);
                }
                catch (Exception exp)
                {
                    DialogResult ds = MessageBox.Show(exp.Message, "Lỗi");
                }
                i = i + 1;
            }
        }
        private void Load_dgvquyen()
        {
            try
            {
                // The 'adm' group is never listed, so it can't be selected here.
                string s = "SELECT * FROM NhomChucVu where MaNhom not in ( 'adm')";
                DataTable dt = clsKetNoi.GetDatatable(s);
                dgvnhom.DataSource = dt;
                // Hiding the key column does not stop the other methods from reading it through
                // Cells[0].
                dgvnhom.Columns[0].Visible = false;
            }
            catch (Exception exp)
            {
                DialogResult ds = MessageBox.Show(exp.Message, "Lỗi");
            }
        }
        private void Xoa_dgvquyen()
        {
            // Same per-row delete as Xoa_Menu, but taken from GetConnection, and it shows a
            // success message for every row, so five rows give five messages.
            sqlConnXoa = clsKetNoi.GetConnection();
            int i = 0;
            while (i < dgvmenu.Rows.Count)
            {
                SqlTransaction tran = null;
                try
                {
                    try
                    {
                        sqlConnXoa.Open();
                        tran = sqlConnXoa.BeginTransaction();
                        string sql = "delete from CHUCNANG_NHOM where MaChucNang=@MaChucNang and MaNhom=@MaNhom";
                        sqlCmdXoa = new SqlCommand(sql, sqlConnXoa, tran);
                        sqlCmdXoa.Parameters.AddWithValue("@MaChucNang", Convert.ToString(dgvmenu.Rows[i].Cells[0].Value));
                        sqlCmdXoa.Parameters.AddWithValue("@MaNhom", Convert.ToString(dgvnhom.CurrentRow.Cells[0].Value));
                        sqlCmdXoa.ExecuteNonQuery();
                        tran.Commit();
                        DialogResult ds = MessageBox.Show("Xóa thành công!");
                    }
                    catch (Exception exp)
                    {
                        DialogResult ds = MessageBox.Show(exp.Message, "Lỗi");
                        tran?.Rollback();
                    }
                }
                finally
                {
                    if (sqlConnXoa.State == ConnectionState.Open)
                    {
                        sqlConnXoa.Close();
                        sqlCmdXoa.Dispose();
                    }
                }
                i = i + 1;
            }
        }
        private void Tim_Menu()
        {
            int i = dgvnhom.CurrentRow != null ? dgvnhom.CurrentRow.Index : dgvnhom.Rows.Count;
            if (i < dgvnhom.Rows.Count)
            {
                try
                {
                    // Doubling single quotes keeps typed apostrophes inside the literal, and the N
                    // prefix keeps Unicode text. Empty search text becomes '%%', which matches
                    // every non-null TenNhan.
                    string sql = "select MENU.*, MENU_NHAN.TenNhan, CHUCNANG_NHOM.Them, CHUCNANG_NHOM.Xoa, CHUCNANG_NHOM.Sua, CHUCNANG_NHOM.Xem from MENU, MENU_NHAN, CHUCNANG_NHOM where MENU.MaNhan=MENU_NHAN.MaNhan and MENU.MaChucNang=CHUCNANG_NHOM.MaChucNang and MENU.MaChucNang='" + Convert.ToString(dgvnhom.Rows[i].Cells[0].Value) + "' and MENU_NHAN.TenNhan like N'%" + txttimkiem.Text.Replace("'", "''") + "%'";
                    dgvmenu.DataSource = clsKetNoi.GetDatatable(sql);
                }
                catch (Exception exp)
                {
                    DialogResult ds = MessageBox.Show(exp.Message, "Lỗi");
                }
                i = i + 1;
            }
        }
        private void Load_CheckButton_dgv()
        {
            // No matching row leaves all three buttons in their designer state.
            string s = "select * from CHUCNANG_NHOM where MaChucNang='" + ID_CHUCNANG + " ' And MaNhom='" + EmployeeId + "'";
            DataTable dt = clsKetNoi.GetDatatable(s);
            if (dt.Rows.Count > 0)
            {
                string quyen = Convert.ToString(dt.Rows[0]["Quyen"]);
                // Entries are compared exactly after splitting on commas, so "btnthem, btnxoa"
                // enables only the add button, because " btnxoa" keeps its leading space.
                string[] dsquyen = quyen.Split(new char[] { ',' });
                foreach (string q in dsquyen)
                {
                    // Buttons are only ever enabled here, never disabled.
                    if (q == "btnthem")
                    {
                        btnthem.Enabled = true;
                    }
                    if (q == "btnxoa")
                    {
                        btnxoa.Enabled = true;
                    }
                    if (q == "btnsua")
                    {
                        btnsua.Enabled = true;
                    }
                }
            }
        }
        private void frmquan_Load(object sender, EventArgs e)
        {
            // Button rights are applied before the group grid is filled.
            Load_CheckButton_dgv();
            Load_dgvquyen();
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            // Runs a fresh query on every text change.
            Tim_Menu();
        }

        private void btnnaplai_Click(object sender, EventArgs e)
        {
            // The menu grid is re-queried from the current group before the group grid itself is
            // reloaded.
            Load_Menu();
            Load_dgvquyen();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmquan_them frm = new frmquan_them();
            DialogResult ds = frm.ShowDialog();
            // The log entry is written whatever the dialog returns.
            clsKetNoi.LuuLogOperationS(Convert.ToString(TAIKHOAN), "FRMQUAN", "Thêm");
            Load_Menu();
        }

        private void dgvnhom_SelectionChanged(object sender, EventArgs e)
        {
            Load_Menu();
        }

        private void btnsua_Click(object sender, EventArgs e)
        {
            frmquan_sua frm = new frmquan_sua();
            try
            {
                // CurrentRow is read before the row count is checked; when it is null, the
                // exception lands in the catch below and is shown.
                int i = dgvmenu.CurrentRow.Index;
                if (dgvmenu.Rows.Count > 0)
                {
                    // The first three menu columns fill the edit dialog's code, name and note
                    // boxes.
                    frm.txtCode.Text = Convert.ToString(dgvmenu.Rows[i].Cells[0].Value);
                    frm.txtName.Text = Convert.ToString(dgvmenu.Rows[i].Cells[1].Value);
                    frm.txtNote.Text = Convert.ToString(dgvmenu.Rows[i].Cells[2].Value);
                }
                DialogResult ds = frm.ShowDialog();
                clsKetNoi.LuuLogOperationS(Convert.ToString(TAIKHOAN), "FRMQUAN", "Sửa");
                Load_Menu();
            }
            catch (Exception exp)
            {
                DialogResult ds = MessageBox.Show(exp.Message, "Lỗi");
            }
        }

        private void btnxoa_Click(object sender, EventArgs e)
        {
            DialogResult ds;
            // An empty menu grid makes the click do nothing.
            if (dgvmenu.Rows.Count > 0)
            {
                ds = MessageBox.Show("Bạn có chắc là muốn xóa?", "Thông báo", MessageBoxButtons.OKCancel);
                if (ds == DialogResult.OK )
                {
                    // Both checks must return true; otherwise nothing is deleted and the user is
                    // shown a no-permission message.
                    if (clsKetNoi.KiemTraDangNhap() == true && clsKetNoi.KiemTraQuyenXoa() == true)
                    {
                        // Both loops walk the same dgvmenu rows, because the grid is only reloaded
                        // after the log call.
                        Xoa_Menu();
                        Xoa_dgvquyen();
                        clsKetNoi.LuuLogOperationS(Convert.ToString(TAIKHOAN), "FRMQUAN", "Xóa");
                        Load_Menu();
                    }
                    else
                    {
                        ds = MessageBox.Show("Bạn không có quyền xóa!", "Thông báo");
                    }    
                }
            }
        }
    }
}
