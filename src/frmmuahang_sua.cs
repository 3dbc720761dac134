/*
 * Loads one purchase voucher from the muahang table, keyed by the text in txtmaphieumuahang, and
 * lets the user edit its header, its muahang_chitiet lines and its congno balance record. Load
 * fills the header first, then the lines, supplier, staff and warehouse, because later loaders
 * read fields the earlier ones set. Picking a material in the search grid inserts a zero-valued
 * line, and editing a grid cell recomputes that line's amounts and writes it straight back. The
 * grid total feeds txttongtien, whose formatting handler recomputes the remaining debt. Saving
 * upserts the congno row and updates the voucher header in one transaction, then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace PellaLio.Admin
{
    public partial class frmmuahang_sua : DevComponents.DotNetBar.OfficeForm
    {
        public frmmuahang_sua()
        {
            // Builds the controls and wires every event handler used below; no data is loaded
            // until Load fires.
            InitializeComponent();
        }

        /// <summary>
        /// Every query keys on txtmaphieumuahang, so it must hold the voucher code before the form
        /// loads. loaddata_phieu must run before loaddata_nhacungcap, because it fills txtmancc,
        /// which the supplier query reads.
        /// </summary>
        private void frmmuahang_sua_Load(object sender, System.EventArgs e)
        {
            loaddata_phieu();
            loaddata_chitiet();
            loaddata_nhacungcap();
            loaddata_nhanvien_phieu();
            loaddata_kho_phieu();
        }

        /// <summary>
        /// Replaces the warehouse combo's single-row list with all warehouses sorted by name; it
        /// runs each time the dropdown opens.
        /// </summary>
        private void loaddata_kho()
        {
            try
            {
                DataTable dt_kho;
                string strsql_kho = "SELECT * FROM kho ORDER BY tenkho ASC";
                dt_kho = ketnoi.GetDataTable(strsql_kho);
                // Binding a new DataSource resets the selection to the first row of the new list,
                // so after opening the dropdown SelectedValue is the first warehouse by name until
                // the user picks another.
                cmbkho.DataSource = dt_kho;
                cmbkho.DisplayMember = "tenkho";
                cmbkho.ValueMember = "makho";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải danh sách kho");
            }
        }

        /// <summary>
        /// Binds only the warehouse stored on this voucher, so before the dropdown is opened
        /// SelectedValue is the voucher's current makho and saving keeps it unchanged.
        /// </summary>
        private void loaddata_kho_phieu()
        {
            try
            {
                DataTable dt_kho;
                string strsql_kho = "SELECT k.* FROM kho k INNER JOIN muahang m ON k.makho = m.makho WHERE m.maphieu = N'" + txtmaphieumuahang.Text.Replace("'", "''") + "'";
                dt_kho = ketnoi.GetDataTable(strsql_kho);
                cmbkho.DataSource = dt_kho;
                cmbkho.DisplayMember = "tenkho";
                cmbkho.ValueMember = "makho";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải danh sách kho");
            }
        }

        /// <summary>
        /// Staff counterpart of loaddata_kho; it replaces the one-row list with every employee
        /// sorted by tennv when the dropdown opens.
        /// </summary>
        private void loaddata_nhanvien()
        {
            try
            {
                DataTable dt_nhanvien;
                string strsql_danhsachnhanvien = "SELECT * FROM nhanvien ORDER BY tennv ASC";
                dt_nhanvien = ketnoi.GetDataTable(strsql_danhsachnhanvien);
                cmbnhanvien.DataSource = dt_nhanvien;
                cmbnhanvien.DisplayMember = "tennv";
                cmbnhanvien.ValueMember = "manv";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải danh sách nhân viên");
            }
        }

        /// <summary>
        /// Binds only the employee joined to this voucher, so SelectedValue starts as the stored
        /// manv that lenh_capnhat_phieu writes back.
        /// </summary>
        private void loaddata_nhanvien_phieu()
        {
            try
            {
                DataTable dt_nhanvien;
                string strsql_nhanvien = "SELECT nv.* FROM nhanvien nv INNER JOIN muahang m ON nv.manv = m.manv WHERE m.maphieu = N'" + txtmaphieumuahang.Text.Replace("'", "''") + "'";
                dt_nhanvien = ketnoi.GetDataTable(strsql_nhanvien);
                cmbnhanvien.DataSource = dt_nhanvien;
                cmbnhanvien.DisplayMember = "tennv";
                cmbnhanvien.ValueMember = "manv";
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải danh sách nhân viên");
            }
        }

        /// <summary>
        /// Fills the material grid from the vattu table and expands its panel; it runs only while
        /// the search box has focus, so setting its Text from code without focus does not query.
        /// </summary>
        private void timkiem_vattu()
        {
            string strsql_vattu;
            DataTable dt_vattu;
            if (txttimkiem.Focused)
            {
                try
                {
                    // A non-empty text does a substring match on tenvattu; for example, typing
                    // "ong" matches every name that contains "ong". Single quotes are doubled so
                    // they stay inside the N'...' literal.
                    if (txttimkiem.Text != "")
                    {
                        strsql_vattu = "SELECT mavattu, tenvattu, xuatxu";
                        strsql_vattu = strsql_vattu + " FROM vattu";
                        strsql_vattu = strsql_vattu + " WHERE tenvattu LIKE N'%" + txttimkiem.Text.Replace("'", "''") + "%'";
                        dt_vattu = ketnoi.GetDataTable(strsql_vattu);
                        if (dt_vattu.Rows.Count > 0)
                        {
                            dgv_vattu.DataSource = ketnoi.GetDataTable(strsql_vattu);
                        }
                        else
                        {
                            // Clearing the DataSource empties the grid, so a search with no hits
                            // leaves no stale rows for Enter to pick.
                            dgv_vattu.DataSource = null;
                        }
                        expandablePanel1.Expanded = true;
                    }
                    else
                    {
                        // With empty text, every material is listed; the undo button reaches this
                        // path by focusing the box before clearing it.
                        strsql_vattu = "SELECT mavattu, tenvattu, xuatxu";
                        strsql_vattu = strsql_vattu + " FROM vattu";
                        dt_vattu = ketnoi.GetDataTable(strsql_vattu);
                        if (dt_vattu.Rows.Count > 0)
                        {
                            dgv_vattu.DataSource = ketnoi.GetDataTable(strsql_vattu);
                        }
                        else
                        {
                            dgv_vattu.DataSource = null;
                        }
                        expandablePanel1.Expanded = true;
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi tìm kiếm vật tư");
                }
            }
        }

        /// <summary>
        /// Copies the stored header fields into the editors. If no voucher row matches, the text
        /// fields are blanked, but both date pickers keep whatever value they already had.
        /// </summary>
        private void loaddata_phieu()
        {
            try
            {
                string strsql_phieu = "SELECT * FROM muahang";
                strsql_phieu = strsql_phieu + " WHERE maphieu = N'" + txtmaphieumuahang.Text.Replace("'", "''") + "'";
                DataTable dt_phieu = ketnoi.GetDataTable(strsql_phieu);
                if (dt_phieu.Rows.Count > 0)
                {
                    txtthue.Text = Convert.ToString(dt_phieu.Rows[0]["vat"]);
                    txtmancc.Text = Convert.ToString(dt_phieu.Rows[0]["mancc"]);
                    txtdaumem.Text = Convert.ToString(dt_phieu.Rows[0]["daumem"]);
                    // The date columns are converted to text and parsed back with the current
                    // culture; a null date gives an empty string, which Convert.ToDateTime
                    // rejects, and the catch below reports it.
                    dt_ngaynhap.Value = Convert.ToDateTime(Convert.ToString(dt_phieu.Rows[0]["ngaynhap"]));
                    dt_hantratien.Value = Convert.ToDateTime(Convert.ToString(dt_phieu.Rows[0]["ngayhantratien"]));
                    txtghichu.Text = Convert.ToString(dt_phieu.Rows[0]["ghichu"]);
                }
                else
                {
                    txtthue.Text = "";
                    txtmancc.Text = "";
                    txtdaumem.Text = "";
                    txtghichu.Text = "";
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải phiếu mua hàng");
            }
        }

        /// <summary>
        /// Looks up the name and address of the supplier whose code loaddata_phieu placed in
        /// txtmancc; an unknown or empty code blanks both fields.
        /// </summary>
        private void loaddata_nhacungcap()
        {
            try
            {
                string strsql_nhacungcap = "SELECT * FROM nhacungcap WHERE mancc = N'" + txtmancc.Text.Replace("'", "''") + "'";
                DataTable dt_nhacungcap = ketnoi.GetDataTable(strsql_nhacungcap);
                if (dt_nhacungcap.Rows.Count > 0)
                {
                    txttenncc.Text = Convert.ToString(dt_nhacungcap.Rows[0]["tenncc"]);
                    txtdiachincc.Text = Convert.ToString(dt_nhacungcap.Rows[0]["dcncc"]);
                }
                else
                {
                    txttenncc.Text = "";
                    txtdiachincc.Text = "";
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải nhà cung cấp");
            }
        }

        /// <summary>
        /// Binds the voucher's lines joined to vattu for name and origin; the selected column
        /// aliases match the DataPropertyName of Column1 through Column13.
        /// </summary>
        private void loaddata_chitiet()
        {
            try
            {
                string strsql_chitiet = "SELECT ct.id, vt.tenvattu, vt.xuatxu, ct.soluong, ct.dongia, ct.thanhtien,";
                strsql_chitiet = strsql_chitiet + " ct.chietkhau, ct.tienchietkhau, ct.thanhtiensauck, ct.thue, ct.tienthue, ct.tongcong";
                strsql_chitiet = strsql_chitiet + " FROM muahang_chitiet ct INNER JOIN vattu vt ON ct.mavattu = vt.mavattu";
                strsql_chitiet = strsql_chitiet + " WHERE ct.maphieu = N'" + txtmaphieumuahang.Text.Replace("'", "''") + "'";
                DataTable dt_chitiet = ketnoi.GetDataTable(strsql_chitiet);
                // When the voucher has no lines, the grid keeps its previous DataSource and the
                // total is not recomputed.
                if (dt_chitiet.Rows.Count > 0)
                {
                    dgv_danhsachmuahang.DataSource = dt_chitiet;
                    tinh_tongtien();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải chi tiết phiếu");
            }
        }

        /// <summary>
        /// Same query as loaddata_chitiet, used after a delete: once the last line is gone, the
        /// form closes instead of showing an empty grid.
        /// </summary>
        private void loaddata_chitiet_xoa()
        {
            try
            {
                string strsql_chitiet = "SELECT ct.id, vt.tenvattu, vt.xuatxu, ct.soluong, ct.dongia, ct.thanhtien,";
                strsql_chitiet = strsql_chitiet + " ct.chietkhau, ct.tienchietkhau, ct.thanhtiensauck, ct.thue, ct.tienthue, ct.tongcong";
                strsql_chitiet = strsql_chitiet + " FROM muahang_chitiet ct INNER JOIN vattu vt ON ct.mavattu = vt.mavattu";
                strsql_chitiet = strsql_chitiet + " WHERE ct.maphieu = N'" + txtmaphieumuahang.Text.Replace("'", "''") + "'";
                DataTable dt_chitiet = ketnoi.GetDataTable(strsql_chitiet);
                if (dt_chitiet.Rows.Count > 0)
                {
                    dgv_danhsachmuahang.DataSource = dt_chitiet;
                    tinh_tongtien();
                }
                else
                {
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tải chi tiết phiếu");
            }
        }

        /// <summary>
        /// Sums the tongcong column over every grid row; user row adding is off, so no blank new
        /// row is included. For example, lines of 209000 and 50000 give 259000.
        /// </summary>
        private void tinh_tongtien()
        {
            try
            {
                int n = dgv_danhsachmuahang.Rows.Count;
                double lttongtien = 0;
                for (int i = 0; i < n; i++)
                {
                    lttongtien += Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang.Rows[i].Cells[Column13.Name].Value));
                }
                // Setting the text fires txttongtien_TextChanged, which adds group separators and
                // recomputes the debt field.
                txttongtien.Text = lttongtien.ToString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi tính tổng tiền");
                ketnoi.GhiLog(ex.Message);
            }
        }

        private void cmbkho_DropDown(object sender, EventArgs e)
        {
            loaddata_kho();
        }

        private void cmbnhanvien_DropDown(object sender, EventArgs e)
        {
            loaddata_nhanvien();
        }

        /// <summary>
        /// Focus comes first so that clearing the text passes timkiem_vattu's focus check and
        /// reloads the full material list.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            txttimkiem.Focus();
            txttimkiem.Text = "";
        }

        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            timkiem_vattu();
        }

        /// <summary>
        /// Passed as a delegate to the supplier search dialog, which calls it with the chosen
        /// supplier's code, name and address.
        /// </summary>
        public void GetValue_ncc(string mancc, string tenncc, string dcncc)
        {
            txtmancc.Text = mancc;
            txttenncc.Text = tenncc;
            txtdiachincc.Text = dcncc;
        }

        /// <summary>
        /// Opens the supplier search only on Enter with non-empty text, seeding it with the typed
        /// name; the dialog is modal, so focus moves to the entry date only after it closes.
        /// </summary>
        private void txttenncc_KeyDown(object sender, KeyEventArgs e)
        {
            frmnhacungcap_timkiem frm;
            if (txttenncc.Text.Length > 0)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    try
                    {
                        frm = new frmnhacungcap_timkiem();
                        frm.txttim.Text = txttenncc.Text;
                        frm.GetData = new frmnhacungcap_timkiem.GetString(GetValue_ncc);
                        frm.ShowDialog();
                        dt_ngaynhap.Focus();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Lỗi tìm nhà cung cấp");
                    }
                }
            }
        }

        /// <summary>
        /// Returns either the accumulated error lines or the sentinel "OK", and callers compare
        /// against that exact string. Both checks can fail together and then appear as two lines.
        /// </summary>
        private string kiemtra_phieu()
        {
            string loi = "";
            if (txtmancc.Text == "")
            {
                loi = loi + "- Chưa chọn nhà cung cấp.\n";
            }
            if (txtmanv.Text == "")
            {
                loi = loi + "- Chưa có mã nhân viên.\n";
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            else
            {
                return "OK";
            }
        }

        /// <summary>
        /// Pressing Enter in the search box first checks the header; if it is valid, the header is
        /// saved and focus moves to the material grid, where Enter adds the highlighted row.
        /// </summary>
        private void txttimkiem_KeyDown(object sender, KeyEventArgs e)
        {
            string kiemtra;
            if (e.KeyCode == Keys.Enter)
            {
                kiemtra = kiemtra_phieu();
                if (kiemtra != "OK")
                {
                    MessageBox.Show("Vui lòng kiểm tra lại:\n" + kiemtra, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Collapsing the panel hides the search results until the header problems are
                    // fixed.
                    expandablePanel1.Expanded = false;
                }
                else
                {
                    luu_phieu();
                    dgv_vattu.Focus();
                }
            }
        }

        /// <summary>
        /// Builds, but does not run, the header UPDATE on the caller's connection and transaction,
        /// so it commits or rolls back with the caller's other work; the caller owns and disposes
        /// the command.
        /// </summary>
        private SqlCommand lenh_capnhat_phieu(SqlConnection connection, SqlTransaction tran)
        {
            // The editor is recorded as name followed by code in parentheses; for example, "tennv
            // (NV01)".
            string nhanvien = txttennv.Text + " (" + txtmanv.Text + ")";
            string strsql_phieumua = "UPDATE muahang SET vat = @vat, mancc = @mancc, makho = @makho, manv = @manv,";
            strsql_phieumua = strsql_phieumua + " daumem = @daumem, ngaynhap = @ngaynhap, ngayhantratien = @ngayhantratien, ghichu = @ghichu, nguoisua = @nguoisua,";
            strsql_phieumua = strsql_phieumua + " ngaysua = @ngaysua WHERE maphieu = @maphieu";
            SqlCommand command = new SqlCommand(strsql_phieumua, connection, tran);
            command.Parameters.AddWithValue("@vat", txtthue.Text);
            command.Parameters.AddWithValue("@mancc", txtmancc.Text);
            // The combos are bound with ValueMember makho/manv, so SelectedValue is the code and
            // not the displayed name.
            command.Parameters.AddWithValue("@makho", Convert.ToString(cmbkho.SelectedValue));
            command.Parameters.AddWithValue("@manv", Convert.ToString(cmbnhanvien.SelectedValue));
            command.Parameters.AddWithValue("@daumem", txtdaumem.Text);
            // Dates go to the server as yyyy-MM-dd strings, so only the day part is kept and the
            // time of day is dropped.
            command.Parameters.AddWithValue("@ngaynhap", dt_ngaynhap.Value.ToString("yyyy-MM-dd"));
            command.Parameters.AddWithValue("@ngayhantratien", dt_hantratien.Value.ToString("yyyy-MM-dd"));
            command.Parameters.AddWithValue("@ghichu", txtghichu.Text);
            command.Parameters.AddWithValue("@nguoisua", nhanvien);
            command.Parameters.AddWithValue("@ngaysua", DateTime.Now.ToString("yyyy-MM-dd"));
            command.Parameters.AddWithValue("@maphieu", txtmaphieumuahang.Text);
            return command;
        }

        /// <summary>
        /// Saves only the voucher header, using a command from lenh_capnhat_phieu. The existence
        /// check uses ketnoi.GetDataTable rather than this connection, and when no row matches
        /// nothing is executed or committed.
        /// </summary>
        private void luu_phieu()
        {
            loConnection = ketnoi.GetConnection();
            SqlTransaction tran = null;
            string strsql_phieu;
            DataTable dt_phieu;
            try
            {
                try
                {
                    loConnection.Open();
                    tran = loConnection.BeginTransaction();
                    strsql_phieu = "SELECT * FROM muahang WHERE maphieu = N'" + txtmaphieumuahang.Text.Replace("'", "''") + "'";
                    dt_phieu = ketnoi.GetDataTable(strsql_phieu);
                    if (dt_phieu.Rows.Count > 0)
                    {
                        loCommand = lenh_capnhat_phieu(loConnection, tran);
                        loCommand.ExecuteNonQuery();
                        tran.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi lưu phiếu mua hàng");
                    // tran is null if Open or BeginTransaction threw, so the null-conditional call
                    // skips the rollback in that case.
                    tran?.Rollback();
                }
            }
            finally
            {
                // The command is disposed only when the connection was left open; loCommand is a
                // field, so it may still hold a command from an earlier call.
                if (loConnection.State == ConnectionState.Open)
                {
                    loConnection.Close();
                    if (loCommand != null)
                    {
                        loCommand.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same sentinel convention as kiemtra_phieu; the only rule is that a material
        /// code has been picked.
        /// </summary>
        private string kiemtra_vattu()
        {
            string loi = "";
            if (mamathang == "")
            {
                loi = loi + "- Chưa chọn vật tư.\n";
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            else
            {
                return "OK";
            }
        }

        /// <summary>
        /// Adds a line for the chosen material with every quantity and amount set to 0; the user
        /// then fills in the values through the grid, and CellEndEdit persists them.
        /// </summary>
        private void them_vattu()
        {
            loConnection_delete = ketnoi.GetConnection();
            SqlTransaction tran = null;
            try
            {
                try
                {
                    loConnection_delete.Open();
                    tran = loConnection_delete.BeginTransaction();
                    string strsql_them = "INSERT INTO muahang_chitiet (maphieu, mavattu, soluong, dongia, thanhtien, chietkhau, tienchietkhau, thanhtiensauck, thue, tienthue, tongcong)";
                    strsql_them = strsql_them + " VALUES (@maphieu, @mavattu, 0, 0, 0, 0, 0, 0, 0, 0, 0)";
                    loCommand_delete = new SqlCommand(strsql_them, loConnection_delete, tran);
                    loCommand_delete.Parameters.AddWithValue("@maphieu", txtmaphieumuahang.Text);
                    loCommand_delete.Parameters.AddWithValue("@mavattu", mamathang);
                    loCommand_delete.ExecuteNonQuery();
                    tran.Commit();
                    // The picked code is cleared after a commit, and the grid is reloaded so the
                    // new line appears.
                    mamathang = "";
                    loaddata_chitiet();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi thêm vật tư");
                    tran?.Rollback();
                }
            }
            finally
            {
                if (loConnection_delete.State == ConnectionState.Open)
                {
                    loConnection_delete.Close();
                    loCommand_delete.Dispose();
                }
            }
        }

        /// <summary>
        /// Enter on a highlighted material reads its mavattu cell, a column generated from the
        /// search query, and inserts it as a new line.
        /// </summary>
        private void dgv_vattu_KeyDown(object sender, KeyEventArgs e)
        {
            string kiemtra;
            if (e.KeyCode == Keys.Enter && dgv_vattu.CurrentRow != null)
            {
                mamathang = Convert.ToString(dgv_vattu.CurrentRow.Cells["mavattu"].Value);
                kiemtra = kiemtra_vattu();
                if (kiemtra != "OK")
                {
                    MessageBox.Show("Vui lòng kiểm tra lại:\n" + kiemtra, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    them_vattu();
                    expandablePanel1.Expanded = false;
                    if (dgv_danhsachmuahang.Rows.Count > 0)
                    {
                        // The cursor moves to the quantity cell of the last grid row so that
                        // typing can begin at once.
                        dgv_danhsachmuahang.CurrentCell = dgv_danhsachmuahang.Rows[dgv_danhsachmuahang.Rows.Count - 1].Cells[Column5.Name];
                    }
                }
            }
        }

        /// <summary>
        /// Enter steps the cursor through quantity, unit price, discount %, tax % and total, then
        /// returns to the search box, ready for the next material.
        /// </summary>
        private void dgv_danhsachmuahang_KeyDown(object sender, KeyEventArgs e)
        {
            int dong, cot;
            string tencot;
            if (e.KeyCode == Keys.Enter && dgv_danhsachmuahang.CurrentCell != null)
            {
                dong = dgv_danhsachmuahang.CurrentCell.RowIndex;
                cot = dgv_danhsachmuahang.CurrentCell.ColumnIndex;
                tencot = dgv_danhsachmuahang.Columns[cot].Name;
                // Marking the key handled for these columns stops the grid's default Enter move to
                // the next row; Enter in other columns keeps the default behaviour.
                e.Handled = tencot == Column5.Name || tencot == Column6.Name || tencot == Column8.Name || tencot == Column11.Name || tencot == Column13.Name;
                if (tencot == Column5.Name)
                {
                    dgv_danhsachmuahang.CurrentCell = dgv_danhsachmuahang.Rows[dong].Cells[Column6.Name];
                }
                else if (tencot == Column6.Name)
                {
                    dgv_danhsachmuahang.CurrentCell = dgv_danhsachmuahang.Rows[dong].Cells[Column8.Name];
                }
                else if (tencot == Column8.Name)
                {
                    dgv_danhsachmuahang.CurrentCell = dgv_danhsachmuahang.Rows[dong].Cells[Column11.Name];
                }
                else if (tencot == Column11.Name)
                {
                    dgv_danhsachmuahang.CurrentCell = dgv_danhsachmuahang.Rows[dong].Cells[Column13.Name];
                }
                else if (tencot == Column13.Name)
                {
                    txttimkiem.Focus();
                }
            }
        }

        /// <summary>
        /// Recomputes the edited line's derived amounts and writes the whole line back to the
        /// database. It runs only while the grid has focus, so an edit that ends because focus left
        /// the grid is neither recomputed nor saved.
        /// </summary>
        private void dgv_danhsachmuahang_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv_danhsachmuahang.Focused)
                {
                    labelX7.Text = "Đã cập nhật.";
                    string ma = Convert.ToString(dgv_danhsachmuahang[Column1.Name, e.RowIndex].Value);
                    double soluong = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column5.Name, e.RowIndex].Value));
                    double dongia = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column6.Name, e.RowIndex].Value));
                    // Each derived cell is written and then read back, and each value feeds the
                    // next. For example, a quantity of 10 at a price of 20000 gives 200000; with a
                    // 5% discount, the discount is 10000 and the amount after discount is 190000;
                    // with 10% tax, the tax is 19000 and the total is 209000.
                    dgv_danhsachmuahang.CurrentRow.Cells[Column7.Name].Value = soluong * dongia;
                    double chietkhau = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column8.Name, e.RowIndex].Value));
                    double thanhtien = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column7.Name, e.RowIndex].Value));
                    dgv_danhsachmuahang.CurrentRow.Cells[Column9.Name].Value = soluong * dongia * chietkhau / 100;
                    double tienchietkhau = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column9.Name, e.RowIndex].Value));
                    dgv_danhsachmuahang.CurrentRow.Cells[Column10.Name].Value = thanhtien - tienchietkhau;
                    double thanhtiensauck = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column10.Name, e.RowIndex].Value));
                    double thue = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column11.Name, e.RowIndex].Value));
                    dgv_danhsachmuahang.CurrentRow.Cells[Column12.Name].Value = thanhtiensauck * thue / 100;
                    double tienthue = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column12.Name, e.RowIndex].Value));
                    dgv_danhsachmuahang.CurrentRow.Cells[Column13.Name].Value = thanhtiensauck + tienthue;
                    double tongcong = Convert.ToDouble(Convert.ToString(dgv_danhsachmuahang[Column13.Name, e.RowIndex].Value));
                    string strsql_chitiet;
                    // The numbers are formatted with the invariant culture, so the SQL always uses
                    // '.' as the decimal point, whatever the UI culture.
                    strsql_chitiet = "UPDATE muahang_chitiet SET soluong = " + soluong.ToString(CultureInfo.InvariantCulture) + ", dongia = " + dongia.ToString(CultureInfo.InvariantCulture) + ", thanhtien = " + thanhtien.ToString(CultureInfo.InvariantCulture);
                    strsql_chitiet = strsql_chitiet + ", chietkhau = " + chietkhau.ToString(CultureInfo.InvariantCulture) + ", tienchietkhau = " + tienchietkhau.ToString(CultureInfo.InvariantCulture) + ", thanhtiensauck = " + thanhtiensauck.ToString(CultureInfo.InvariantCulture);
                    strsql_chitiet = strsql_chitiet + ", thue = " + thue.ToString(CultureInfo.InvariantCulture) + ", tienthue = " + tienthue.ToString(CultureInfo.InvariantCulture) + ", tongcong = " + tongcong.ToString(CultureInfo.InvariantCulture) + " WHERE id = N'" + ma.Replace("'", "''") + "'";
                    ketnoi.UpdateDatabaseRecord(strsql_chitiet);
                    // The reload rebinds the grid from the database and recomputes the voucher
                    // total through tinh_tongtien.
                    loaddata_chitiet();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Lỗi cập nhật vật tư: " + ex.Message);
            }
        }

        /// <summary>
        /// Clicks on the image column delete a line after a Yes/No confirmation; clicks on other
        /// cells or on the header row are ignored.
        /// </summary>
        private void dgv_danhsachmuahang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string ma, ten, thongtin;
                DialogResult xacnhan;
                string strsql_xoa;
                if (e.ColumnIndex == dgv_danhsachmuahang.Columns[Column14.Name].Index && e.RowIndex >= 0)
                {
                    ma = Convert.ToString(dgv_danhsachmuahang.Rows[dgv_danhsachmuahang.CurrentCell.RowIndex].Cells[Column1.Name].Value);
                    ten = Convert.ToString(dgv_danhsachmuahang.Rows[dgv_danhsachmuahang.CurrentCell.RowIndex].Cells[Column2.Name].Value);
                    thongtin = ten + " (mã: " + ma + ")";
                    xacnhan = MessageBox.Show("Bạn có chắc muốn xóa vật tư " + thongtin, "Xác nhận", MessageBoxButtons.YesNo);
                    if (xacnhan == DialogResult.Yes)
                    {
                        strsql_xoa = "DELETE FROM muahang_chitiet WHERE id = N'" + ma.Replace("'", "''") + "'";
                        ketnoi.UpdateDatabaseRecord(strsql_xoa);
                        // The _xoa reload closes the form when this delete removed the voucher's
                        // last line.
                        loaddata_chitiet_xoa();
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi xóa vật tư");
            }
        }

        private void tinh_nolai()
        {
            if (txttongtien.Text != "" && txtkhachtra.Text != "")
            {
                try
                {
                    double lttongtien, ltkhachtra, ltnolai;
                    lttongtien = Convert.ToDouble(txttongtien.Text.Trim(' '));
                    ltkhachtra = Convert.ToDouble(txtkhachtra.Text.Trim(' '));
                    ltnolai = 0;
                    ltnolai += lttongtien - ltkhachtra;
                    txtnolai.Text = ltnolai.ToString();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi tính công nợ");
                }
            }
        }

        /// <summary>
        /// Setting Text inside this handler raises TextChanged again. The _tongtien flag makes the
        /// first pass format the number and the nested pass only reset the flag and move the caret
        /// to the end, so the handler does not recurse further.
        /// </summary>
        private void txttongtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double lttongtien;
                if (_tongtien)
                {
                    // Non-numeric text returns at once, so tinh_nolai at the end is skipped for
                    // that change.
                    if (!Information.IsNumeric(txttongtien.Text)) return;
                    lttongtien = Convert.ToDouble(txttongtien.Text.Trim(' '));
                    _tongtien = false;
                    // For example, "259000" becomes "259,000" under a culture that uses a comma as
                    // its group separator.
                    txttongtien.Text = lttongtien.ToString("#,##0");
                }
                else
                {
                    _tongtien = true;
                    txttongtien.Select(txttongtien.TextLength, 0);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi định dạng số");
            }
            // This runs after both the formatting pass and the nested pass, so the debt is
            // recomputed twice for each change.
            tinh_nolai();
        }

        /// <summary>
        /// Uses the same two-pass flag scheme as txttongtien_TextChanged, with _khachtra, and
        /// recomputes the debt after the amount paid changes.
        /// </summary>
        private void txtkhachtra_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double ltkhachtra;
                if (_khachtra)
                {
                    if (!Information.IsNumeric(txtkhachtra.Text)) return;
                    ltkhachtra = Convert.ToDouble(txtkhachtra.Text.Trim(' '));
                    _khachtra = false;
                    txtkhachtra.Text = ltkhachtra.ToString("#,##0");
                }
                else
                {
                    _khachtra = true;
                    txtkhachtra.Select(txtkhachtra.TextLength, 0);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi định dạng số");
            }
            tinh_nolai();
        }

        /// <summary>
        /// Uses the same formatting scheme with _nolai, but it does not call tinh_nolai, because
        /// that method writes this field and would trigger itself again.
        /// </summary>
        private void txtnolai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double ltnolai;
                if (_nolai)
                {
                    if (!Information.IsNumeric(txtnolai.Text)) return;
                    ltnolai = Convert.ToDouble(txtnolai.Text.Trim(' '));
                    _nolai = false;
                    txtnolai.Text = ltnolai.ToString("#,##0");
                }
                else
                {
                    _nolai = true;
                    txtnolai.Select(txtnolai.TextLength, 0);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Lỗi định dạng số");
            }
        }

        /// <summary>
        /// Saves the balance record and the voucher header in one transaction and closes the form
        /// only after a successful commit; on failure, it rolls back and the form stays open.
        /// </summary>
        private void luu_congno()
        {
            loConnection_Update = ketnoi.GetConnection();
            SqlTransaction tran = null;
            double lttongtien, ltkhachtra, ltnolai;
            string strsql_congno;
            DataTable dt_congno;
            string macongno;
            try
            {
                try
                {
                    loConnection_Update.Open();
                    tran = loConnection_Update.BeginTransaction();
                    lttongtien = Convert.ToDouble(txttongtien.Text.Trim(' '));
                    ltkhachtra = Convert.ToDouble(txtkhachtra.Text.Trim(' '));
                    ltnolai = Convert.ToDouble(txtnolai.Text.Trim(' '));
                    strsql_congno = "SELECT * FROM congno WHERE maphieu = N'" + txtmaphieumuahang.Text.Replace("'", "''") + "'";
                    dt_congno = ketnoi.GetDataTable(strsql_congno);
                    // An existing congno row for this voucher is updated in place and keeps its
                    // original ngaylap; otherwise, a new row is inserted without ngaylap.
                    if (dt_congno.Rows.Count > 0)
                    {
                        macongno = Convert.ToString(dt_congno.Rows[0]["macongno"]);
                        txtngaylap.Text = Convert.ToString(dt_congno.Rows[0]["ngaylap"]);
                        strsql_congno = "UPDATE congno SET tongtien = @tongtien, ngaylap = @ngaylap,";
                        strsql_congno = strsql_congno + " khachtra = @khachtra, nolai = @nolai WHERE macongno = @macongno";
                        loCommand_Update = new SqlCommand(strsql_congno, loConnection_Update, tran);
                        loCommand_Update.Parameters.AddWithValue("@tongtien", lttongtien);
                        loCommand_Update.Parameters.AddWithValue("@ngaylap", dt_congno.Rows[0]["ngaylap"]);
                        loCommand_Update.Parameters.AddWithValue("@khachtra", ltkhachtra);
                        loCommand_Update.Parameters.AddWithValue("@nolai", ltnolai);
                        loCommand_Update.Parameters.AddWithValue("@macongno", macongno);
                        loCommand_Update.ExecuteNonQuery();
                    }
                    else
                    {
                        strsql_congno = "INSERT INTO congno (maphieu, tongtien, khachtra, nolai)";
                        strsql_congno = strsql_congno + " VALUES (@maphieu, @tongtien, @khachtra, @nolai)";
                        loCommand_Update = new SqlCommand(strsql_congno, loConnection_Update, tran);
                        loCommand_Update.Parameters.AddWithValue("@maphieu", txtmaphieumuahang.Text);
                        loCommand_Update.Parameters.AddWithValue("@tongtien", lttongtien);
                        loCommand_Update.Parameters.AddWithValue("@khachtra", ltkhachtra);
                        loCommand_Update.Parameters.AddWithValue("@nolai", ltnolai);
                        loCommand_Update.ExecuteNonQuery();
                    }
                    // The header update joins the same transaction, so the balance and the header
                    // are committed together or not at all.
                    loCommand_Update = lenh_capnhat_phieu(loConnection_Update, tran);
                    loCommand_Update.ExecuteNonQuery();
                    tran.Commit();
                    this.Close();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi lưu công nợ");
                    tran?.Rollback();
                }
            }
            finally
            {
                if (loConnection_Update.State == ConnectionState.Open)
                {
                    loConnection_Update.Close();
                    if (loCommand_Update != null)
                    {
                        loCommand_Update.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// The save button runs luu_congno, which stores the balance record and the header; line
        /// items are already saved cell by cell as they are edited.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            luu_congno();
        }
    }
}
