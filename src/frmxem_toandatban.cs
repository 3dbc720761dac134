/*
 * Shows rows returned by database queries in the grid `dgv` and lets the user open a selected row
 * in other forms. Each `LOC_` method builds SQL text from resource fragments plus values from one
 * date picker. It runs that text through `KetNoi.kno_taobang` with the `clsKetNoi` settings and
 * binds the result to `dgv`. The grid's current row is the state the handlers share. A
 * double-click passes column 0 to `frmxemchitietmenu`. A right-click makes the clicked cell
 * current, so the edit menu item reads that row by column name into `frmdatban_letan_sua`.
 * `btndongy` and the closing of the edit form both raise `Load` again, which resets the date
 * pickers.
 */
using CauHinhDAO;
using Support;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmxem_toandatban : DevComponents.DotNetBar.OfficeForm
    {
        public frmxem_toandatban()
        {
            InitializeComponent();
        }

        #region FUNCTION

        /// <summary>
        /// Sets all five date pickers to the current date and time. This handler runs when the form
        /// opens and again every time `OnLoad` is called from `btndongy` or after the edit dialog
        /// closes. Any dates the user chose are lost at each of those points.
        /// </summary>
        private void frmxem_toandatban_Load(object sender, EventArgs e)
        {
            dtptungay1.Value = DateTime.Now;
            dtptungay0.Value = DateTime.Now;
            dtptungay.Value = DateTime.Now;
            dtpngaytoi1.Value = DateTime.Now;
            dtpngaytoi.Value = DateTime.Now;
        }

        /// <summary>
        /// Every `LOC_` method follows the same pattern. It joins four fixed fragments, adds a date
        /// condition, runs the query and binds the result to `dgv`. The methods differ only in the
        /// fourth fragment (154173 or 154359) and in which picker and which date parts fill the
        /// condition.
        /// </summary>
        private void LOC_TAT_CA_ALL()
        {
            try
            {
                // The first three fragments are the same in every `LOC_` method. The fourth
                // fragment is the only thing that tells the paired methods apart.
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                sql = sql + ResourceStrings.ReadString(154173);
                // The date of `dtptungay1` goes in as three separate integers: day, month and
                // year. They are appended without zero padding, so day 5 becomes "5", not "05".
                sql = sql + ResourceStrings.ReadString(36353) + dtptungay1.Value.Day
                    + ResourceStrings.ReadString(36396) + dtptungay1.Value.Month
                    + ResourceStrings.ReadString(36443) + dtptungay1.Value.Year
                    + ResourceStrings.ReadString(2662);
                // `clsKetNoi` is the connection-settings field created in the designer half of
                // this class.
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                // The table is bound only when it has rows. Otherwise `DataSource` is set to null,
                // which removes both the columns and the rows. `dgv.CurrentRow` is then null,
                // which the double-click handler checks for.
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                // Any exception from building the query, running it or binding the result is shown
                // with its full text, including the stack trace. The grid then keeps whatever it
                // showed before.
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        private void LOC_CHUA_GIAO_ALL()
        {
            try
            {
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                // Same as `LOC_TAT_CA_ALL` except that the fourth fragment is 154359 instead of
                // 154173.
                sql = sql + ResourceStrings.ReadString(154359);
                sql = sql + ResourceStrings.ReadString(36353) + dtptungay1.Value.Day
                    + ResourceStrings.ReadString(36396) + dtptungay1.Value.Month
                    + ResourceStrings.ReadString(36443) + dtptungay1.Value.Year
                    + ResourceStrings.ReadString(2662);
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        private void LOC_QUA_30_NGAY_GIAO_KHOA()
        {
            try
            {
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                sql = sql + ResourceStrings.ReadString(154173);
                // Only the month and year of `dtptungay0` go into the condition, so the day the
                // user picked has no effect.
                sql = sql + ResourceStrings.ReadString(154543) + dtptungay0.Value.Month
                    + ResourceStrings.ReadString(36443) + dtptungay0.Value.Year
                    + ResourceStrings.ReadString(2662);
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        private void LOC_QUA_30_NGAY_GIAO_KHOA_MO()
        {
            try
            {
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                // Same month-and-year condition as `LOC_QUA_30_NGAY_GIAO_KHOA`, but with the
                // 154359 fragment.
                sql = sql + ResourceStrings.ReadString(154359);
                sql = sql + ResourceStrings.ReadString(154543) + dtptungay0.Value.Month
                    + ResourceStrings.ReadString(36443) + dtptungay0.Value.Year
                    + ResourceStrings.ReadString(2662);
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        private void LOC_QUA_30_NGAY_GIAO_KHOA_KHAC()
        {
            try
            {
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                sql = sql + ResourceStrings.ReadString(154173);
                // Only the year of `dtptungay` is used, through fragment 154590.
                sql = sql + ResourceStrings.ReadString(154590) + dtptungay.Value.Year
                    + ResourceStrings.ReadString(2662);
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        private void LOC_QUA_15_NGAY_GIAO_KHOA()
        {
            try
            {
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                sql = sql + ResourceStrings.ReadString(154359);
                // Same year-only condition as `LOC_QUA_30_NGAY_GIAO_KHOA_KHAC`, but with the
                // 154359 fragment.
                sql = sql + ResourceStrings.ReadString(154590) + dtptungay.Value.Year
                    + ResourceStrings.ReadString(2662);
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        /// <summary>
        /// A date range from the start of dtpngaytoi1's day to dtpngaytoi. The dates are put into
        /// the query in the ISO 8601 form, whatever the current culture.
        /// </summary>
        private void LOC_QUA_NGAY_TRA_KHOA()
        {
            try
            {
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                sql = sql + ResourceStrings.ReadString(154173);
                // The lower bound uses `.Date`, so a picked time of 14:20 becomes 00:00:00.000.
                // The upper bound keeps the full time of `dtpngaytoi`, so 14:20 stays
                // 14:20:00.000. Fragment 2712 sits between the two bounds.
                sql = sql + ResourceStrings.ReadString(154635) + dtpngaytoi1.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)
                    + ResourceStrings.ReadString(2712) + dtpngaytoi.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)
                    + ResourceStrings.ReadString(2662);
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        private void LOC_QUA_NGAY_THUE()
        {
            try
            {
                string sql = ResourceStrings.ReadString(153629);
                sql = sql + ResourceStrings.ReadString(153871);
                sql = sql + ResourceStrings.ReadString(134722);
                sql = sql + ResourceStrings.ReadString(154359);
                // Same date range as `LOC_QUA_NGAY_TRA_KHOA`, but with the 154359 fragment.
                sql = sql + ResourceStrings.ReadString(154635) + dtpngaytoi1.Value.Date.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)
                    + ResourceStrings.ReadString(2712) + dtpngaytoi.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)
                    + ResourceStrings.ReadString(2662);
                DataTable data = KetNoi.kno_taobang(clsKetNoi, sql);
                if (data.Rows.Count > 0)
                {
                    dgv.DataSource = data;
                }
                else
                {
                    dgv.DataSource = null;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.ToString(), ResourceStrings.ReadString(36490));
            }
        }

        #endregion FUNCTION

        #region EVENTS

        private void btndongy_Click(object sender, EventArgs e)
        {
            // Raising `Load` runs `frmxem_toandatban_Load`, which only resets the pickers to the
            // current time.
            this.OnLoad(EventArgs.Empty);
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            // `CurrentRow` is null when the grid is unbound or empty, for example after a query
            // returned no rows.
            if (dgv.CurrentRow == null)
            {
                return;
            }
            // Uses the first column by position, whereas the edit menu item reads the key from the
            // column named "STT". The second form is modal, and nothing here is refreshed after it
            // closes.
            string madb = dgv.CurrentRow.Cells[0].Value.ToString();
            frmxemchitietmenu frmSoLan = new frmxemchitietmenu();
            frmSoLan.madb = madb;
            frmSoLan.ShowDialog();
        }

        private void dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // An index of -1 means the column header row or the row header column. Only a
            // right-button release on a data cell opens the menu.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Making the clicked cell current also selects its whole row, because
                // `SelectionMode` is `FullRowSelect`. The edit handler depends on this, because it
                // reads `dgv.CurrentCell.RowIndex` to find the row.
                dgv.CurrentCell = cell;
                // `Cursor.Position` is in screen coordinates. `Show(dgv, point)` expects
                // coordinates relative to `dgv`, hence the conversion.
                Point point = dgv.PointToClient(Cursor.Position);
                contextMenuStrip1.Show(dgv, point);
            }
        }

        private void suaToànDạngĐóngBànToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // `CurrentCell` must not be null here. The right-click handler sets it before the menu
            // appears.
            DataGridViewRow row = dgv.Rows[dgv.CurrentCell.RowIndex];
            // Cells are looked up by column header name, so these names must match the column
            // names in the bound table. A name with no matching column throws `ArgumentException`,
            // and no `try` here catches it.
            string madb = row.Cells["STT"].Value.ToString();
            string nhanvien = row.Cells[ResourceStrings.ReadString(17750)].Value.ToString();
            string bophan = row.Cells["Bộ phận"].Value.ToString();
            string soban = row.Cells["Số phòng"].Value.ToString();
            string tenkh = row.Cells["Tên Khách"].Value.ToString();
            string sodienthoai = row.Cells["Số điện thoại"].Value.ToString();
            string ngay = row.Cells[ResourceStrings.ReadString(35324)].Value.ToString();
            string gio = row.Cells[ResourceStrings.ReadString(36834)].Value.ToString();
            // The row's current values go into the `_old` text boxes of the edit form. The date
            // and time are joined into one field with fragment 36841 between them.
            frmdatban_letan_sua sửaPhiếuThuêMáy = new frmdatban_letan_sua();
            sửaPhiếuThuêMáy.txtmadatban_old.Text = madb;
            sửaPhiếuThuêMáy.txtnhanviencs_old.Text = nhanvien;
            sửaPhiếuThuêMáy.txtbophan_old.Text = bophan;
            sửaPhiếuThuêMáy.txtsoban_old.Text = soban;
            sửaPhiếuThuêMáy.txttenkh_old.Text = tenkh;
            sửaPhiếuThuêMáy.txtsodienthoaikh_old.Text = sodienthoai;
            sửaPhiếuThuêMáy.txtngay_old.Text = ngay + ResourceStrings.ReadString(36841) + gio;
            sửaPhiếuThuêMáy.ShowDialog();
            // Runs only after the modal edit dialog closes. It raises `Load` again, which resets
            // the date pickers.
            this.OnLoad(EventArgs.Empty);
        }

        #endregion EVENTS
    }
}
