/*
 * Runs a form for building a purchase slip step by step against the database. On load it fills two
 * date-range combo boxes, builds a slip code from a prefix and the current time, and may list
 * goods in the expandable grid. Enter in the search box checks the supplier and staff fields and
 * inserts the slip header once, which sets dem to 1. Picking a goods row adds a detail line, and
 * editing a detail cell recomputes that row, writes it back and reloads the grid, which also
 * refreshes the total. The total, paid and remaining boxes reformat themselves and keep remaining
 * equal to total minus paid. Save writes the totals and header in one transaction and closes the
 * form, and it runs only once dem is 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Support;
namespace PellaLio.Admin
{
    public partial class frmmuahang_them
    {
        /// <summary>
        /// Only builds the controls. All data loading waits for the Load handler, so nothing here
        /// touches the database.
        /// </summary>
        public frmmuahang_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal, and
        /// turns null into an empty string. For example, Bo'x becomes Bo''x. Every text value
        /// joined into SQL in this form passes through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The slip code is a resource prefix followed by the current time in a resource format.
        /// TaoPhieu calls this again when the code is already taken, which gives a fresh code built
        /// from the later time.
        /// </summary>
        private void TaoMaPhieu()
        {
            txtmaphieu.Text = ResourceStrings.ReadString(41736) + DateTime.Now.ToString(ResourceStrings.ReadString(15061));
        }

        /// <summary>
        /// Binds the query result to cb_denngay. Its SelectedValue is later written into the slip
        /// by both TaoPhieu and LuuPhieu, so it must be loaded before either runs. On error a
        /// message is shown and the combo keeps whatever it held before.
        /// </summary>
        private void LoadDenNgay()
        {
            try
            {
                string sql = ResourceStrings.ReadString(41741);
                DataTable dt = kn.GetDataTable(sql);
                cb_denngay.DataSource = dt;
                cb_denngay.DisplayMember = ResourceStrings.ReadString(41784);
                cb_denngay.ValueMember = ResourceStrings.ReadString(41797);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(41804));
            }
        }

        /// <summary>
        /// Same pattern as LoadDenNgay, but for cb_tungay. Its SelectedValue also goes into the
        /// slip insert and update.
        /// </summary>
        private void LoadTuNgay()
        {
            try
            {
                string sql = ResourceStrings.ReadString(41875);
                DataTable dt = kn.GetDataTable(sql);
                cb_tungay.DataSource = dt;
                cb_tungay.DisplayMember = ResourceStrings.ReadString(41920);
                cb_tungay.ValueMember = ResourceStrings.ReadString(41931);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(41940));
            }
        }

        /// <summary>
        /// Refills the goods grid inside tsexpand from the search box. Everything is guarded by the
        /// box having focus. When Load calls this, nothing happens unless the box already holds
        /// focus, and programmatic text changes reload only when focus is there.
        /// </summary>
        private void LoadHangHoa()
        {
            string sql;
            DataTable dt;
            if (cb_manghanghoa.Focused)
            {
                try
                {
                    // Non-empty text appends a filter clause that wraps the escaped search text.
                    // Empty text runs the base query alone, which lists goods without filtering.
                    if (cb_manghanghoa.Text != "")
                    {
                        sql = ResourceStrings.ReadString(42013);
                        sql = sql + ResourceStrings.ReadString(42251);
                        sql = sql + ResourceStrings.ReadString(42521) + SqlText(cb_manghanghoa.Text) + ResourceStrings.ReadString(7953);
                        dt = kn.GetDataTable(sql);
                        // With rows, the grid is bound to a new run of the same query. With none,
                        // DataSource is cleared, so the grid shows nothing rather than an empty
                        // table with columns.
                        if (dt.Rows.Count > 0)
                            grbdagiao.DataSource = kn.GetDataTable(sql);
                        else
                            grbdagiao.DataSource = null;
                        tsexpand.Expanded = Constants.ReadConstant(30236) != 0;
                    }
                    else
                    {
                        // This is the same base query as the filtered branch, without the search
                        // clause.
                        sql = ResourceStrings.ReadString(42013);
                        sql = sql + ResourceStrings.ReadString(42251);
                        dt = kn.GetDataTable(sql);
                        if (dt.Rows.Count > 0)
                            grbdagiao.DataSource = kn.GetDataTable(sql);
                        else
                            grbdagiao.DataSource = null;
                        tsexpand.Expanded = Constants.ReadConstant(30248) != 0;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(42562));
                }
            }
        }

        /// <summary>
        /// Loads the detail lines for the current slip code. The grid is rebound and the total
        /// recomputed only when rows come back. With zero rows, the grid keeps its previous binding
        /// and txttongtien keeps its old value.
        /// </summary>
        private void LoadChiTiet()
        {
            try
            {
                string sql = ResourceStrings.ReadString(42633);
                sql = sql + ResourceStrings.ReadString(42785);
                sql = sql + ResourceStrings.ReadString(42957);
                sql = sql + ResourceStrings.ReadString(43080) + SqlText(txtmaphieu.Text) + ResourceStrings.ReadString(2662);
                DataTable dt = kn.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    grb_chitiet.DataSource = dt;
                    TinhTongTien();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(43274));
            }
        }

        /// <summary>
        /// Runs the same detail query as LoadChiTiet, but closes the form when the slip has no
        /// lines left. It is used after a line is deleted, so removing the last line ends the
        /// session.
        /// </summary>
        private void LoadChiTietOrClose()
        {
            try
            {
                string sql = ResourceStrings.ReadString(42633);
                sql = sql + ResourceStrings.ReadString(42785);
                sql = sql + ResourceStrings.ReadString(42957);
                sql = sql + ResourceStrings.ReadString(43080) + SqlText(txtmaphieu.Text) + ResourceStrings.ReadString(2662);
                DataTable dt = kn.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    grb_chitiet.DataSource = dt;
                    TinhTongTien();
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(43274));
            }
        }

        /// <summary>
        /// The combos load first so their SelectedValue exists before any slip insert. Then the
        /// slip code is built and both date pickers start at now.
        /// </summary>
        private void frmpnk_them_nhanh_result_Load(object sender, EventArgs e)
        {
            LoadDenNgay();
            LoadTuNgay();
            TaoMaPhieu();
            dt_ngaynhap.Value = DateTime.Now;
            dt_hantratien.Value = DateTime.Now;
            LoadHangHoa();
        }

        /// <summary>
        /// Passed to the supplier search form as its GetData delegate, which fills the supplier
        /// code, name and address boxes. txtmancc is what KiemTraPhieu later checks for emptiness.
        /// </summary>
        public void GetValue_ncc(string mancc, string tenncc, string dcncc)
        {
            txtmancc.Text = mancc;
            txttenncc.Text = tenncc;
            txtdiachincc.Text = dcncc;
        }

        private void txttenncc_KeyDown(object sender, KeyEventArgs e)
        {
            // The search opens only once the typed name reaches a minimum length and the key
            // matches the configured key. Shorter text or other keys fall through to normal
            // typing.
            if (txttenncc.Text.Length >= Constants.ReadConstant(30268))
            {
                if (e.KeyCode == (Keys)Constants.ReadConstant(30272))
                {
                    try
                    {
                        // The dialog starts with the typed text as its search term. Results come
                        // back through GetValue_ncc while ShowDialog blocks, and focus then moves
                        // on to the entry date.
                        frmnhacungcap_timkiem frm = new frmnhacungcap_timkiem();
                        frm.txttim.Text = txttenncc.Text;
                        frm.GetData = new frmnhacungcap_timkiem.GetString(GetValue_ncc);
                        frm.ShowDialog();
                        dt_ngaynhap.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, ResourceStrings.ReadString(43317));
                    }
                }
            }
        }

        private void btnmoi_Click(object sender, EventArgs e)
        {
            // Focus is set before the text is cleared. The TextChanged call to LoadHangHoa then
            // passes its Focused check and reloads the unfiltered list.
            cb_manghanghoa.Focus();
            cb_manghanghoa.Text = "";
        }

        private void cb_manghanghoa_TextChanged(object sender, EventArgs e)
        {
            LoadHangHoa();
        }

        /// <summary>
        /// Collects a message for each missing field, the supplier code and the staff code. With
        /// both empty, both messages are joined. It returns them, or a fixed success string that
        /// callers compare against.
        /// </summary>
        private string KiemTraPhieu()
        {
            string loi = "";
            if (txtmancc.Text == "")
                loi = loi + ResourceStrings.ReadString(43396);
            if (txtmanv.Text == "")
                loi = loi + ResourceStrings.ReadString(43439);
            if (loi.Length > 0)
                return loi;
            else
                return ResourceStrings.ReadString(3041);
        }

        private void cb_manghanghoa_KeyDown(object sender, KeyEventArgs e)
        {
            // On the configured key, the slip header is created only if validation passes and dem
            // is still 0. After the first successful insert, further presses do nothing here.
            if (e.KeyCode == (Keys)Constants.ReadConstant(30296))
            {
                string kq = KiemTraPhieu();
                if (kq != ResourceStrings.ReadString(3041))
                {
                    MessageBox.Show(ResourceStrings.ReadString(3305) + kq, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(30308), (MessageBoxIcon)Constants.ReadConstant(30312));
                    tsexpand.Expanded = Constants.ReadConstant(30316) != 0;
                }
                else if (dem == 0)
                {
                    TaoPhieu();
                    grbdagiao.Focus();
                }
            }
        }

        /// <summary>
        /// Inserts the slip header row. If the current code already exists, it only generates a new
        /// code and inserts nothing, so dem stays 0 and the user must press the key again.
        /// </summary>
        private void TaoPhieu()
        {
            cn = kn.GetConnection();
            SqlTransaction tran = null;
            try
            {
                try
                {
                    cn.Open();
                    tran = cn.BeginTransaction();
                    string sql = ResourceStrings.ReadString(43591) + SqlText(txtmaphieu.Text) + ResourceStrings.ReadString(2662);
                    DataTable dt = kn.GetDataTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        TaoMaPhieu();
                    }
                    else
                    {
                        // The staff label is the name, then a resource separator, the code and a
                        // closing resource string. The same shape is rebuilt in LuuPhieu.
                        string nhanvien = txttennv.Text + ResourceStrings.ReadString(20338) + txtmanv.Text + ResourceStrings.ReadString(20343);
                        sql = ResourceStrings.ReadString(43672) + ResourceStrings.ReadString(14380) + SqlText(txtmaphieu.Text)
                            + ResourceStrings.ReadString(14401) + SqlText(txtmachungtu.Text)
                            + ResourceStrings.ReadString(14401) + SqlText(txtmancc.Text)
                            + ResourceStrings.ReadString(14401) + SqlText(Convert.ToString(cb_denngay.SelectedValue))
                            + ResourceStrings.ReadString(14401) + SqlText(Convert.ToString(cb_tungay.SelectedValue))
                            + ResourceStrings.ReadString(14431);
                        // The entry date is written twice, once per resource date format. The
                        // payment deadline and the current time use the second format.
                        sql = sql + ResourceStrings.ReadString(14436) + SqlText(txtmanv.Text)
                            + ResourceStrings.ReadString(14401) + SqlText(txtmahoadon_pnk.Text)
                            + ResourceStrings.ReadString(14401) + dt_ngaynhap.Value.ToString(ResourceStrings.ReadString(14410))
                            + ResourceStrings.ReadString(14401) + dt_ngaynhap.Value.ToString(ResourceStrings.ReadString(8695))
                            + ResourceStrings.ReadString(14431);
                        sql = sql + ResourceStrings.ReadString(14436) + dt_hantratien.Value.ToString(ResourceStrings.ReadString(8695))
                            + ResourceStrings.ReadString(14401) + SqlText(txtghichu.Text)
                            + ResourceStrings.ReadString(14401) + SqlText(nhanvien)
                            + ResourceStrings.ReadString(14431);
                        sql = sql + ResourceStrings.ReadString(14436) + DateTime.Now.ToString(ResourceStrings.ReadString(8695)) + ResourceStrings.ReadString(43990);
                        cmd = new SqlCommand(sql, cn, tran);
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                        // dem = 1 marks that the header exists. Adding goods in KiemTraHangHoa and
                        // saving in btnluu_Click both depend on it.
                        dem = 1;
                        lbthongbao.Text = ResourceStrings.ReadString(44013);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
                    // tran is still null when Open or BeginTransaction threw, so Rollback is
                    // attempted only when a transaction was started.
                    tran?.Rollback();
                }
            }
            finally
            {
                // The connection is closed only when it reached the Open state. cmd is disposed
                // only in that case too, and may be null if the code-exists branch ran.
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Adding a line needs both a header already inserted (dem not 0) and a goods code taken
        /// from the goods grid. It uses the same success-string convention as KiemTraPhieu.
        /// </summary>
        private string KiemTraHangHoa()
        {
            string loi = "";
            if (dem == 0)
                loi = loi + ResourceStrings.ReadString(44106);
            if (mamathang == "")
                loi = loi + ResourceStrings.ReadString(44165);
            if (loi.Length > 0)
                return loi;
            else
                return ResourceStrings.ReadString(3041);
        }

        /// <summary>
        /// Inserts one detail row pairing the slip code with mamathang inside its own transaction.
        /// Clearing mamathang afterwards means each add needs a fresh row pick, and LoadChiTiet
        /// then shows the new line and refreshes the total.
        /// </summary>
        private void ThemHangHoa()
        {
            cn1 = kn.GetConnection();
            SqlTransaction tran = null;
            try
            {
                try
                {
                    cn1.Open();
                    tran = cn1.BeginTransaction();
                    string sql = ResourceStrings.ReadString(44214) + ResourceStrings.ReadString(14380) + SqlText(txtmaphieu.Text)
                        + ResourceStrings.ReadString(14401) + SqlText(mamathang) + ResourceStrings.ReadString(44468);
                    cmd1 = new SqlCommand(sql, cn1, tran);
                    cmd1.ExecuteNonQuery();
                    tran.Commit();
                    mamathang = "";
                    LoadChiTiet();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(44563));
                    tran?.Rollback();
                }
            }
            finally
            {
                if (cn1.State == ConnectionState.Open)
                {
                    cn1.Close();
                    cmd1.Dispose();
                }
            }
        }

        private void grbdagiao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)Constants.ReadConstant(30536))
            {
                if (grbdagiao.CurrentRow == null)
                    return;
                // The goods code is read from a named column of the selected row in the goods
                // grid. That value is what KiemTraHangHoa checks and ThemHangHoa inserts.
                mamathang = Convert.ToString(grbdagiao.CurrentRow.Cells[ResourceStrings.ReadString(44618)].Value);
                string kq = KiemTraHangHoa();
                if (kq != ResourceStrings.ReadString(3041))
                {
                    MessageBox.Show(ResourceStrings.ReadString(3305) + kq, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(30548), (MessageBoxIcon)Constants.ReadConstant(30552));
                }
                else
                {
                    ThemHangHoa();
                    // After adding, the goods panel is set to its configured expand state. The
                    // current cell jumps to the price column of the last detail row so the user
                    // can type the price at once.
                    tsexpand.Expanded = Constants.ReadConstant(30556) != 0;
                    grb_chitiet.CurrentCell = grb_chitiet.Rows[grb_chitiet.Rows.Count - 1].Cells["cldongia"];
                }
            }
        }

        private void grb_chitiet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)Constants.ReadConstant(30564))
            {
                if (grb_chitiet.CurrentCell == null)
                    return;
                int dong = grb_chitiet.CurrentCell.RowIndex;
                int cot = grb_chitiet.CurrentCell.ColumnIndex;
                string tencot = grb_chitiet.Columns[cot].Name;
                // The key is marked handled only in the five listed columns. The grid then skips
                // its default handling there and the cursor follows the chain below. In other
                // columns the default behaviour stays.
                e.Handled = tencot == "cldongia" || tencot == "clphuphi" || tencot == "clchuphi" || tencot == "cltdongia" || tencot == "cltdcp";
                // The order is price, extra fee, the cost column clchuphi, cltdongia, cltdcp, then
                // back to the goods search box so the next item can be entered.
                if (tencot == "cldongia")
                    grb_chitiet.CurrentCell = grb_chitiet.Rows[dong].Cells["clphuphi"];
                else if (tencot == "clphuphi")
                    grb_chitiet.CurrentCell = grb_chitiet.Rows[dong].Cells["clchuphi"];
                else if (tencot == "clchuphi")
                    grb_chitiet.CurrentCell = grb_chitiet.Rows[dong].Cells["cltdongia"];
                else if (tencot == "cltdongia")
                    grb_chitiet.CurrentCell = grb_chitiet.Rows[dong].Cells["cltdcp"];
                else if (tencot == "cltdcp")
                    cb_manghanghoa.Focus();
            }
        }

        private void grb_chitiet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Work runs only when the edited value is no longer pending in the cell.
                if (!grb_chitiet.IsCurrentCellDirty)
                {
                    lbthongbao.Text = ResourceStrings.ReadString(44623);
                    string mahang = Convert.ToString(grb_chitiet["clhangid", e.RowIndex].Value);
                    double dongia = Convert.ToDouble(Convert.ToString(grb_chitiet["cldongia", e.RowIndex].Value));
                    double phuphi = Convert.ToDouble(Convert.ToString(grb_chitiet["clphuphi", e.RowIndex].Value));
                    // Each derived value is written to its cell and then read back, so later steps
                    // use the cell contents. The chain is: tilephi = dongia*phuphi; tiendg =
                    // dongia*phuphi*chuphi/D1; tile = tilephi - tiendg; tdphu = tile*tdongia/D2;
                    // tdcp = tile + tdphu.
                    grb_chitiet.CurrentRow.Cells["cltilephi"].Value = dongia * phuphi;
                    double chuphi = Convert.ToDouble(Convert.ToString(grb_chitiet["clchuphi", e.RowIndex].Value));
                    double tilephi = Convert.ToDouble(Convert.ToString(grb_chitiet["cltilephi", e.RowIndex].Value));
                    // For example, with dongia 10, phuphi 2 and chuphi 5, the rate cell holds 20
                    // and this cell holds 100 divided by the first constant. tile then becomes 20
                    // minus that quotient.
                    grb_chitiet.CurrentRow.Cells["cltiendg"].Value = dongia * phuphi * chuphi / Constants.ReadDouble(30596);
                    double tiendg = Convert.ToDouble(Convert.ToString(grb_chitiet["cltiendg", e.RowIndex].Value));
                    grb_chitiet.CurrentRow.Cells["cltile"].Value = tilephi - tiendg;
                    double tile = Convert.ToDouble(Convert.ToString(grb_chitiet["cltile", e.RowIndex].Value));
                    double tdongia = Convert.ToDouble(Convert.ToString(grb_chitiet["cltdongia", e.RowIndex].Value));
                    grb_chitiet.CurrentRow.Cells["cltdphu"].Value = tile * tdongia / Constants.ReadDouble(30604);
                    double tdphu = Convert.ToDouble(Convert.ToString(grb_chitiet["cltdphu", e.RowIndex].Value));
                    // cltdcp is the per-row amount that TinhTongTien adds up. This edit therefore
                    // changes the slip total after the reload below.
                    grb_chitiet.CurrentRow.Cells["cltdcp"].Value = tile + tdphu;
                    double tdcp = Convert.ToDouble(Convert.ToString(grb_chitiet["cltdcp", e.RowIndex].Value));
                    // Doubles are joined into the SQL with the invariant culture, so the decimal
                    // point is always one the server accepts.
                    string sql = ResourceStrings.ReadString(44712) + dongia.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(44779) + phuphi.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(44794) + tilephi.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(14431);
                    sql = sql + ResourceStrings.ReadString(44833) + chuphi.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(44856) + tiendg.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(44889) + tile.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(14431);
                    sql = sql + ResourceStrings.ReadString(44924) + tdongia.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(24560) + tdphu.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(44939) + tdcp.ToString(CultureInfo.InvariantCulture)
                        + ResourceStrings.ReadString(44968) + SqlText(mahang)
                        + ResourceStrings.ReadString(2662);
                    // The update targets the row by the goods code read above. The reload then
                    // rebinds the grid and recomputes txttongtien from the stored values.
                    kn.ExecuteNonQuery(sql);
                    LoadChiTiet();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ResourceStrings.ReadString(45003) + ex.Message);
            }
        }

        private void grb_chitiet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks on the delete button column count. RowIndex >= 0 excludes the column
                // header.
                if (e.ColumnIndex == grb_chitiet.Columns["clxoa"].Index && e.RowIndex >= 0)
                {
                    string mahang = Convert.ToString(grb_chitiet.Rows[grb_chitiet.CurrentCell.RowIndex].Cells["clhangid"].Value);
                    string tenhang = Convert.ToString(grb_chitiet.Rows[grb_chitiet.CurrentCell.RowIndex].Cells["cltenhanghoa"].Value);
                    string hang = tenhang + ResourceStrings.ReadString(45026) + mahang + ResourceStrings.ReadString(20343);
                    DialogResult kq = MessageBox.Show(ResourceStrings.ReadString(45041) + hang, ResourceStrings.ReadString(9052), (MessageBoxButtons)Constants.ReadConstant(30732));
                    if (kq == (DialogResult)Constants.ReadConstant(30736))
                    {
                        // Runs after the user confirms with the configured button and deletes the
                        // line matched by the goods code. If that was the last line,
                        // LoadChiTietOrClose closes the form.
                        string sql = ResourceStrings.ReadString(45106) + SqlText(mahang) + ResourceStrings.ReadString(2662);
                        kn.ExecuteNonQuery(sql);
                        LoadChiTietOrClose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(45193));
            }
        }

        private void TinhTongTien()
        {
            try
            {
                // Sums cltdcp over every grid row. For example, rows of 150 and 250.5 give 400.5.
                // An empty cell throws and ends the sum; the error is then shown and logged.
                int sodong = grb_chitiet.Rows.Count;
                double tong = 0;
                for (int i = 0; i < sodong; i++)
                {
                    tong += Convert.ToDouble(Convert.ToString(grb_chitiet.Rows[i].Cells["cltdcp"].Value));
                }
                // Setting the text fires txttongtien_TextChanged, which reformats the number and
                // recomputes the remaining amount.
                txttongtien.Text = tong.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(15617));
                kn.WriteErrorLog(ex.Message);
            }
        }

        private void TinhNoLai()
        {
            // Runs only when both boxes have text. For example, total 400.5 and paid 100 give
            // 300.5 remaining, and a negative result means more was paid than the total.
            if (txttongtien.Text != "" && txtkhachtra.Text != "")
            {
                try
                {
                    // One configured character is trimmed from each end before parsing, so text
                    // already formatted by the TextChanged handlers can still be parsed.
                    double tongtien = Convert.ToDouble(txttongtien.Text.Trim(new char[] { (char)Constants.ReadConstant(30776) }));
                    double khachtra = Convert.ToDouble(txtkhachtra.Text.Trim(new char[] { (char)Constants.ReadConstant(30788) }));
                    double nolai = 0;
                    nolai += tongtien - khachtra;
                    txtnolai.Text = nolai.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(45236));
                }
            }
        }

        /// <summary>
        /// Uses a two-pass guard. The first pass parses the text, sets _tongtien and writes the
        /// formatted value, which fires this handler again. The nested pass clears the flag and
        /// moves the caret to the end, so each change is formatted only once.
        /// </summary>
        private void txttongtien_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_tongtien)
                {
                    string chuoi = txttongtien.Text;
                    // Text that is not numeric returns at once. The early return also skips
                    // TinhNoLai, so the remaining amount keeps its last value.
                    if (!Information.IsNumeric(chuoi))
                        return;
                    double giatri = Convert.ToDouble(txttongtien.Text.Trim(new char[] { (char)Constants.ReadConstant(30836) }));
                    _tongtien = true;
                    txttongtien.Text = giatri.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    _tongtien = false;
                    txttongtien.Select(txttongtien.TextLength, Constants.ReadConstant(30848));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
            // This is reached on both passes, so the remaining amount is recomputed twice for one
            // change.
            TinhNoLai();
        }

        /// <summary>
        /// Follows the same two-pass formatting as txttongtien_TextChanged, using the _khachtra
        /// flag. It then recomputes the remaining amount.
        /// </summary>
        private void txtkhachtra_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_khachtra)
                {
                    string chuoi = txtkhachtra.Text;
                    if (!Information.IsNumeric(chuoi))
                        return;
                    double giatri = Convert.ToDouble(txtkhachtra.Text.Trim(new char[] { (char)Constants.ReadConstant(30888) }));
                    _khachtra = true;
                    txtkhachtra.Text = giatri.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    _khachtra = false;
                    txtkhachtra.Select(txtkhachtra.TextLength, Constants.ReadConstant(30900));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
            TinhNoLai();
        }

        /// <summary>
        /// Follows the same two-pass formatting, using _nolai. It does not call TinhNoLai, which
        /// writes this box, so there is no loop between the two.
        /// </summary>
        private void txtnolai_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_nolai)
                {
                    string chuoi = txtnolai.Text;
                    if (!Information.IsNumeric(chuoi))
                        return;
                    double giatri = Convert.ToDouble(txtnolai.Text.Trim(new char[] { (char)Constants.ReadConstant(30940) }));
                    _nolai = true;
                    txtnolai.Text = giatri.ToString(ResourceStrings.ReadString(2727));
                }
                else
                {
                    _nolai = false;
                    txtnolai.Select(txtnolai.TextLength, Constants.ReadConstant(30952));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.ReadString(2742));
            }
        }

        private void LuuPhieu()
        {
            cn0 = kn.GetConnection();
            SqlTransaction tran = null;
            try
            {
                try
                {
                    cn0.Open();
                    tran = cn0.BeginTransaction();
                    // All three boxes must parse. Empty or non-numeric text throws, which leads to
                    // a rollback and leaves the form open.
                    double tongtien = Convert.ToDouble(txttongtien.Text.Trim(new char[] { (char)Constants.ReadConstant(30964) }));
                    double khachtra = Convert.ToDouble(txtkhachtra.Text.Trim(new char[] { (char)Constants.ReadConstant(30976) }));
                    double nolai = Convert.ToDouble(txtnolai.Text.Trim(new char[] { (char)Constants.ReadConstant(30988) }));
                    string sql = ResourceStrings.ReadString(45271) + SqlText(txtmaphieu.Text) + ResourceStrings.ReadString(2662);
                    DataTable dt = kn.GetDataTable(sql);
                    string nhanvien;
                    // An existing totals row for the slip is updated, keyed by a value read from
                    // it, and another of its columns is copied into txt_makho_ref. Otherwise a new
                    // totals row is inserted.
                    if (dt.Rows.Count > 0)
                    {
                        string ma = Convert.ToString(dt.Rows[0][ResourceStrings.ReadString(45403)]);
                        txt_makho_ref.Text = Convert.ToString(dt.Rows[0][ResourceStrings.ReadString(45416)]);
                        // Amounts use the invariant culture, so the decimal point in the SQL does
                        // not depend on the machine's settings.
                        sql = ResourceStrings.ReadString(45439) + tongtien.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.ReadString(45514) + SqlText(txt_makho_ref.Text)
                            + ResourceStrings.ReadString(14431);
                        sql = sql + ResourceStrings.ReadString(45547) + khachtra.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.ReadString(45574) + nolai.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.ReadString(45595) + SqlText(ma)
                            + ResourceStrings.ReadString(2662);
                        cmd0 = new SqlCommand(sql, cn0, tran);
                        cmd0.ExecuteNonQuery();
                        nhanvien = txttennv.Text + ResourceStrings.ReadString(20338) + txtmanv.Text + ResourceStrings.ReadString(20343);
                        // Both branches then write the same header update, keyed by the slip code.
                        // Supplier, date-range values, invoice code, deadline, note and staff
                        // label are all updated together.
                        sql = ResourceStrings.ReadString(45630) + SqlText(txtmachungtu.Text)
                            + ResourceStrings.ReadString(45693) + SqlText(txtmancc.Text)
                            + ResourceStrings.ReadString(45730) + SqlText(Convert.ToString(cb_denngay.SelectedValue))
                            + ResourceStrings.ReadString(45761) + SqlText(Convert.ToString(cb_tungay.SelectedValue))
                            + ResourceStrings.ReadString(14431);
                        sql = sql + ResourceStrings.ReadString(45794) + SqlText(txtmahoadon_pnk.Text)
                            + ResourceStrings.ReadString(45829) + dt_hantratien.Value.ToString(ResourceStrings.ReadString(8695))
                            + ResourceStrings.ReadString(3122) + SqlText(txtghichu.Text)
                            + ResourceStrings.ReadString(45864) + SqlText(nhanvien)
                            + ResourceStrings.ReadString(14431);
                        sql = sql + ResourceStrings.ReadString(45891) + DateTime.Now.ToString(ResourceStrings.ReadString(8695))
                            + ResourceStrings.ReadString(45914) + SqlText(txtmaphieu.Text)
                            + ResourceStrings.ReadString(2662);
                        cmd0 = new SqlCommand(sql, cn0, tran);
                        cmd0.ExecuteNonQuery();
                        // Commit comes before Close, so the form closes only after both statements
                        // have succeeded.
                        tran.Commit();
                        this.Close();
                    }
                    else
                    {
                        sql = ResourceStrings.ReadString(45947) + ResourceStrings.ReadString(14380) + SqlText(txtmaphieu.Text)
                            + ResourceStrings.ReadString(14401) + tongtien.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.ReadString(14401) + khachtra.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.ReadString(14401) + nolai.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.ReadString(11466);
                        cmd0 = new SqlCommand(sql, cn0, tran);
                        cmd0.ExecuteNonQuery();
                        nhanvien = txttennv.Text + ResourceStrings.ReadString(20338) + txtmanv.Text + ResourceStrings.ReadString(20343);
                        sql = ResourceStrings.ReadString(45630) + SqlText(txtmachungtu.Text)
                            + ResourceStrings.ReadString(45693) + SqlText(txtmancc.Text)
                            + ResourceStrings.ReadString(45730) + SqlText(Convert.ToString(cb_denngay.SelectedValue))
                            + ResourceStrings.ReadString(45761) + SqlText(Convert.ToString(cb_tungay.SelectedValue))
                            + ResourceStrings.ReadString(14431);
                        sql = sql + ResourceStrings.ReadString(45794) + SqlText(txtmahoadon_pnk.Text)
                            + ResourceStrings.ReadString(45829) + dt_hantratien.Value.ToString(ResourceStrings.ReadString(8695))
                            + ResourceStrings.ReadString(3122) + SqlText(txtghichu.Text)
                            + ResourceStrings.ReadString(45864) + SqlText(nhanvien)
                            + ResourceStrings.ReadString(14431);
                        sql = sql + ResourceStrings.ReadString(45891) + DateTime.Now.ToString(ResourceStrings.ReadString(8695))
                            + ResourceStrings.ReadString(45914) + SqlText(txtmaphieu.Text)
                            + ResourceStrings.ReadString(2662);
                        cmd0 = new SqlCommand(sql, cn0, tran);
                        cmd0.ExecuteNonQuery();
                        tran.Commit();
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.ReadString(46074));
                    // Any failure in either statement rolls back both, and the message is shown
                    // with the form left open.
                    tran?.Rollback();
                }
            }
            finally
            {
                // The connection is closed only if it was opened, and cmd0 is disposed in that
                // same branch.
                if (cn0.State == ConnectionState.Open)
                {
                    cn0.Close();
                    if (cmd0 != null)
                        cmd0.Dispose();
                }
            }
        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            // Saving requires the header row to have been created in this form, which is when
            // TaoPhieu sets dem to 1. Otherwise only a message is shown.
            if (dem == 1)
            {
                LuuPhieu();
            }
            else
            {
                MessageBox.Show(ResourceStrings.ReadString(46137), ResourceStrings.ReadString(46220), (MessageBoxButtons)Constants.ReadConstant(31352), (MessageBoxIcon)Constants.ReadConstant(31356));
            }
        }

        private void btnin_Click(object sender, EventArgs e)
        {
        }
    }
}
