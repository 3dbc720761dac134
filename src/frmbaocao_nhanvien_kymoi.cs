/*
 * Lists employee records whose ngaynhanviec falls on a chosen day, month, year or date range,
 * joined through nhanvien to quyetdinhthuviec. On load every date picker is set to the value from
 * m_cls.GetSysDateTime. No period radio is checked at start, so Xem does nothing until the user
 * picks one. buttonX_xem_Click reads the period radios and the "Theo nhân viên" box to choose a
 * loader. Each loader builds SQL text from the pickers, runs it through m_cls.Run_Query_table, and
 * binds the grid or clears it. Changing any option clears the grid, so it only shows the result of
 * the last Xem. The second button opens a detail form for the selected row.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IDWORK4NET;
using System.Data.SqlClient;
using System.Data.OleDb;
using CauHinhSerVer_version2;
using PellaLio.Admin;

namespace PellaLio.Admin
{
    public partial class frmbaocao_nhanvien_kymoi : OfficeForm
    {

        ////___________________KẾT NỐI MÁY CHỦ___________________
        ConnectionSettings m_cls = new ConnectionSettings();

        ////___________________BIẾN TÀI KHOẢN___________________
        public string TAIKHOAN;
        /// <summary>
        /// Holds the date and time read at load; it is only used to seed the pickers.
        /// </summary>
        DateTime t_cal;
        public frmbaocao_nhanvien_kymoi()
        {
            InitializeComponent();
        }
        void frmbaocao_Load(object sender, EventArgs e)
        {
            // Each of the five pickers starts on this one value, so the day, month, year and range
            // filters all begin at the same point. With a mid-afternoon value, the range start is
            // truncated to midnight when queried, but the range end keeps the time of day.
            t_cal = m_cls.GetSysDateTime();
            dateTimeInput_ngay.Value = t_cal;
            dateTimeInput_thang.Value = t_cal;
            dateTimeInput_nam.Value = t_cal;
            dateTimeInput_tcc_batdau.Value = t_cal;
            dateTimeInput_tcc_ketthuc.Value = t_cal;
        }
        #region Đổ dữ liệu
        //-------------------------- -Tờ Cam Kết Hợp Đồng----------------------------------
        void hienthi_tocamkethopdong_ngay()
        {
            try
            {

                // The picker's day, month and year are inserted into the SQL as quoted text. For
                // example, the 7th of March becomes day(...)='7' and month(...)='3', so the row
                // matches only when all three parts agree. Rows come out newest ngaybatdauthuviec
                // first. Because of the inner joins, an employee with no nhanvien or
                // quyetdinhthuviec row is left out.
                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien"
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien"
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where"
                 + " day(a.ngaynhanviec)='" + dateTimeInput_ngay.Value.Day
                 + "' and month(a.ngaynhanviec)='" + dateTimeInput_ngay.Value.Month
                 + "' and year(a.ngaynhanviec)='" + dateTimeInput_ngay.Value.Year + "'"
                 + " order by c.ngaybatdauthuviec desc";
                // This first result is only used to decide between binding and clearing. The grid
                // itself is bound to a second run of the same query below.
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    // With zero rows, the DataSource is set to null rather than to an empty table.
                    // The grid then has no rows, and buttonX4_Click opens nothing.
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception while building, running or binding shows the text from
                // clsDanhMuc.LoiKetNoi. The grid keeps whatever it showed before, and the returned
                // DialogResult is not used.
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        void hienthi_tocamkethopdong_ngay_theonhanvien()
        {
            try
            {

                // The SQL here has the same joins, date filter and ordering as
                // hienthi_tocamkethopdong_ngay and differs only in spacing. It therefore returns
                // the same rows for the same picker value.
                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien "
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien "
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where"
                 + " day(a.ngaynhanviec)='" + dateTimeInput_ngay.Value.Day
                 + "' and month(a.ngaynhanviec)='" + dateTimeInput_ngay.Value.Month
                 + "' and year(a.ngaynhanviec)='" + dateTimeInput_ngay.Value.Year + "'"
                 + " order by c.ngaybatdauthuviec desc";
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        void hienthi_tocamkethopdong_thang()
        {
            try
            {

                // Only the month and year of dateTimeInput_thang are used, matching every
                // ngaynhanviec in that calendar month. Its custom format MM/yyyy hides the day,
                // and the day has no effect here.
                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien"
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien"
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where"
                 + " month(a.ngaynhanviec)='" + dateTimeInput_thang.Value.Month
                 + "' and year(a.ngaynhanviec)='" + dateTimeInput_thang.Value.Year + "'"
                 + " order by c.ngaybatdauthuviec desc";
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        void hienthi_tocamkethopdong_thang_theonhanvien()
        {
            try
            {

                // The filter is identical to hienthi_tocamkethopdong_thang except for spacing:
                // month and year of dateTimeInput_thang, newest ngaybatdauthuviec first.
                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien "
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien "
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where"
                 + " month(a.ngaynhanviec)='" + dateTimeInput_thang.Value.Month
                 + "' and year(a.ngaynhanviec)='" + dateTimeInput_thang.Value.Year + "'"
                 + " order by c.ngaybatdauthuviec desc";
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        void hienthi_tocamkethopdong_nam()
        {
            try
            {

                // Only the year part of dateTimeInput_nam reaches the query. Any ngaynhanviec in
                // that year matches, whatever month and day the picker holds.
                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien"
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien"
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where"
                 + " year(a.ngaynhanviec)='" + dateTimeInput_nam.Value.Year + "'"
                 + " order by c.ngaybatdauthuviec desc";
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        void hienthi_tocamkethopdong_nam_theonhanvien()
        {
            try
            {

                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien "
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien "
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where"
                 + " year(a.ngaynhanviec)='" + dateTimeInput_nam.Value.Year + "'"
                 + " order by c.ngaybatdauthuviec desc";
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        void hienthi_tocamkethopdong_theothoigian()
        {
            try
            {

                // The "s" format writes a sortable yyyy-MM-ddTHH:mm:ss value. The start uses
                // .Date, so it becomes 00:00:00 on that day. The end keeps its full time, so a
                // record on the end day counts only if its time is not later than the picker's
                // time. BETWEEN includes both ends.
                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien"
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien"
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where a.ngaynhanviec"
                 + " BETWEEN '" + dateTimeInput_tcc_batdau.Value.Date.ToString("s") + "' and '" + dateTimeInput_tcc_ketthuc.Value.ToString("s") + "'"
                 + " order by c.ngaybatdauthuviec desc";
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        void hienthi_tocamkethopdong_theothoigian_theonhanvien()
        {
            try
            {

                // This range query matches hienthi_tocamkethopdong_theothoigian apart from
                // spacing, including the midnight start and the un-truncated end.
                string sql = "select a.ma_hosonhanvien, a.hovaten, c.ngaybatdauthuviec,b.id_nhanvien "
                 + " from hosonhanvien as a inner join nhanvien as b on a.ma_hosonhanvien=b.id_hosonhanvien "
                 + " inner join quyetdinhthuviec as c on c.id_nhanvien=b.id_nhanvien"
                 + " where a.ngaynhanviec"
                 + " BETWEEN '" + dateTimeInput_tcc_batdau.Value.Date.ToString("s") + "' and '" + dateTimeInput_tcc_ketthuc.Value.ToString("s") + "' "
                 + " order by c.ngaybatdauthuviec desc";
                System.Data.DataTable dt = m_cls.Run_Query_table(sql);
                if (dt.Rows.Count > 0)
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = m_cls.Run_Query_table(sql);
                }
                else
                {
                    dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DialogResult d = MessageBox.Show(clsDanhMuc.LoiKetNoi(ex), "Kết nối hệ thống");
            }
        }
        /// <summary>
        /// The grid is emptied whenever any option changes, so old rows are never shown under new
        /// criteria. The same holds for the four period handlers below.
        /// </summary>
        void checkBoxX_theonhanvien_CheckedChanged(object sender, EventArgs e)
        {
            dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
        }
        void checkBoxX_ngay_CheckedChanged(object sender, EventArgs e)
        {
            dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
        }
        void checkBoxX_theothoigian_CheckedChanged(object sender, EventArgs e)
        {
            dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
        }
        void checkBoxX_thang_CheckedChanged(object sender, EventArgs e)
        {
            dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
        }
        void checkBoxX_nam_CheckedChanged(object sender, EventArgs e)
        {
            dataGridViewX_tongdanhsach_tocamkethopdong.DataSource = null;
        }

        /// <summary>
        /// Runs the loader of the checked period (day, month, year or range); with "Theo nhân viên"
        /// ticked, that period's per-employee loader.
        /// </summary>
        void buttonX_xem_Click(object sender, EventArgs e)
        {
            // Each period is tested with its own if, not else-if. If more than one radio ended up
            // checked, every matching loader would run in order, and the last one's result would
            // stay in the grid.
            bool theonhanvien = checkBoxX_theonhanvien.Checked;
            if (checkBoxX_ngay.Checked)
            {
                if (theonhanvien) hienthi_tocamkethopdong_ngay_theonhanvien(); else hienthi_tocamkethopdong_ngay();
            }
            if (checkBoxX_thang.Checked)
            {
                if (theonhanvien) hienthi_tocamkethopdong_thang_theonhanvien(); else hienthi_tocamkethopdong_thang();
            }
            if (checkBoxX_nam.Checked)
            {
                if (theonhanvien) hienthi_tocamkethopdong_nam_theonhanvien(); else hienthi_tocamkethopdong_nam();
            }
            if (checkBoxX_theothoigian.Checked)
            {
                if (theonhanvien) hienthi_tocamkethopdong_theothoigian_theonhanvien(); else hienthi_tocamkethopdong_theothoigian();
            }
        }

        /// <summary>
        /// Opens the detail form for the highlighted employee, passing their code and name.
        /// </summary>
        void buttonX4_Click(object sender, EventArgs e)
        {
            // The grid disallows user-added rows, so a count of zero means no query result is
            // bound. The button then does nothing.
            if (dataGridViewX_tongdanhsach_tocamkethopdong.Rows.Count > 0)
            {
                // The form comes from the Instance property of
                // frmbaocao_nhanvien_kymoi_theonhanvien rather than from a new instance.
                frmbaocao_nhanvien_kymoi_theonhanvien frm = frmbaocao_nhanvien_kymoi_theonhanvien.Instance;
                // Cells are looked up by column name, so these two names must stay in the select
                // list of every loader. Convert.ToString turns a DBNull or null cell into an empty
                // string.
                frm.txtmanhanvien.Text = Convert.ToString(dataGridViewX_tongdanhsach_tocamkethopdong.CurrentRow.Cells["ma_hosonhanvien"].Value);
                frm.txttennhanvien.Text = Convert.ToString(dataGridViewX_tongdanhsach_tocamkethopdong.CurrentRow.Cells["hovaten"].Value);
                // The form is modal, so this form waits until the detail form closes.
                frm.ShowDialog();
            }
        }

        #endregion
        /// <summary>
        /// Paints a 1-based row number at the left of every row after the row is drawn. For
        /// example, row index 0 shows "1", drawn 10 pixels right and 4 down from the row's top-left
        /// corner.
        /// </summary>
        private void dataGridViewX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // The brush takes the row-header text colour, so the numbers match the header style
            // set in the designer.
            SolidBrush b = new SolidBrush(dataGridViewX_tongdanhsach_tocamkethopdong.RowHeadersDefaultCellStyle.ForeColor);
            try
            {
                // This call runs for every painted row, including rows that scroll into view.
                // Numbers therefore follow the current display order, not any key column.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                                                dataGridViewX_tongdanhsach_tocamkethopdong.Font,
                                                b,
                                                e.RowBounds.Location.X + 10,
                                                e.RowBounds.Location.Y + 4);
            }
            finally
            {
                // The brush is released in finally, so a failure in DrawString does not leave a
                // GDI object undisposed on each repaint.
                if (b != null)
                {
                    b.Dispose();
                }
            }
        }
    }
}
