/*
 * Lets the user pick a customer booking or a room and hands the choice back to the opening form
 * through the GetData callback. On load it reads the server clock into dt_server and the date
 * picker, then fills the room grid and the customer grid. Changing the date reruns both queries;
 * typing a phone number reruns the customer query with a phone filter. Double-clicking a customer
 * row, or double-clicking or pressing Enter on a room row, calls GetData with five strings and
 * closes the form.
 */
using System;
using System.Windows.Forms;

using CauHinhSerVer_version2;

using System.Data;

namespace PellaLio.Admin
{
    public partial class frmtimkhachhang_themdatban : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Argument order as the handlers pass it: customer name, phone, type code, extra info,
        /// hours.
        /// </summary>
        public delegate void GetString(string chuoi1, string chuoi2, string chuoi3, string chuoi4, string chuoi5);

        /// <summary>
        /// Shared by every query here and by the server-time lookup on load.
        /// </summary>
        private ConnectionSettings Ketnoi = new ConnectionSettings();
        public string TAIKHOAN_tim;
        /// <summary>
        /// Set once on load and reused later as "now" when hours are computed.
        /// </summary>
        public DateTime dt_server;

        /// <summary>
        /// Assigned by the caller before showing the form; if left null, a selection just closes
        /// the form.
        /// </summary>
        public GetString GetData;
        public frmtimkhachhang_themdatban()
        {
            InitializeComponent();
        }
        private void frmtimkhachhang_themdatban_Load(object sender, EventArgs e)
        {
            // The server clock, not the local one, seeds the picker, so the first search uses the
            // server's date and time.
            dt_server = Ketnoi.tim_dt_server();
            dtngay.Value = dt_server;
            Find_listphong_List();
            Find_order_khachhang();
        }
        //================= TIM KIẾM =====================
        private void Find_order_khachhang()
        {
            try
            {
                // The literal first row is unioned with the real matches, so the result holds at
                // least one row whenever the query runs.
                string sTruyvan = "SELECT "
                           + " 'LOẠI MS' AS MALOAI,"
                           + " '0987654321' AS SODIENTHOAI,"
                           + " 'TÊN KH' AS TENKHACHHANG,"
                           + " 'Email:' + 'email@mail.example' AS MORE_INFORMATION"
                           + " UNION";
                sTruyvan = sTruyvan + " SELECT DISTINCT";
                sTruyvan = sTruyvan + " MALOAI, SODIENTHOAI, TENKHACHHANG, 'Email:' + EMAIL AS MORE_INFORMATION";
                sTruyvan = sTruyvan + " FROM DULIEU_KHACHHANG";
                sTruyvan = sTruyvan + " WHERE TENKHACHHANG <>''";
                // The date and times are sent as text from the current culture's short date, short
                // time and long time formats, so the stored columns match only if they were saved
                // in the same formats.
                sTruyvan = sTruyvan + " AND THOIGIAN_CHOTBANTIEC = '" + dtngay.Value.ToShortDateString()
                          + "' AND THOIGIAN_BATDAUTIEC = '" + dtngay.Value.ToShortTimeString()
                          + "' AND THOIGIAN_KETTHUCTIEC = '" + dtngay.Value.ToLongTimeString() + "'";
                DataTable tb = Ketnoi.LayDL_Banghi(sTruyvan);
                // With no rows the grid is cleared rather than left showing the previous search.
                if (tb.Rows.Count != 0)
                {
                    dgv_khachhang.DataSource = tb;
                }
                else
                {
                    dgv_khachhang.DataSource = null;
                }
            }
            catch (Exception ex) { DialogResult thongbao = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo"); }
        }
        private void Find_order_khachhang_theonoi()
        {
            try
            {
                string sTruyvan = "SELECT "
                           + " 'LOẠI MS' AS MALOAI,"
                           + " '0987654321' AS SODIENTHOAI,"
                           + " 'TÊN KH' AS TENKHACHHANG,"
                           + " 'Email:' + 'email@mail.example' AS MORE_INFORMATION"
                           + " UNION";
                sTruyvan = sTruyvan + " SELECT DISTINCT";
                sTruyvan = sTruyvan + " MALOAI, SODIENTHOAI, TENKHACHHANG, 'Email:' + EMAIL AS MORE_INFORMATION";
                sTruyvan = sTruyvan + " FROM DULIEU_KHACHHANG";
                // DATEDIFF against style 103 reads the stored day as dd/mm/yyyy; the filter keeps
                // records on the chosen day, unlike the load search, which
                // matches text exactly.
                sTruyvan = sTruyvan + " WHERE DATEDIFF(DAY,CONVERT(SMALLDATETIME,THOIGIAN_CHOTBANTIEC,103),"+"'" + dtngay.Value.ToShortDateString() + "')=0";
                sTruyvan = sTruyvan + " AND THOIGIAN_BATDAUTIEC = '" + dtngay.Value.ToShortTimeString()
                          + "' AND THOIGIAN_KETTHUCTIEC = '" + dtngay.Value.ToLongTimeString() + "'";
                // Single quotes are doubled so typed text stays inside the N'...' literal; the %
                // on both sides matches the digits anywhere in the stored number.
                sTruyvan = sTruyvan + " AND SODIENTHOAI LIKE N'%" + txt_sodienthoai.Text.Replace("'", "''") + "%'";
                DataTable tb = Ketnoi.LayDL_Banghi(sTruyvan);
                if (tb.Rows.Count != 0)
                {
                    dgv_khachhang.DataSource = tb;
                }
                else
                {
                    dgv_khachhang.DataSource = null;
                }
            }
            catch (Exception ex) { DialogResult thongbao = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo"); }
        }
        void Find_listphong_List()
        {
            try
            {
                // MAPHONG is selected twice, so the room grid's columns 0, 1 and 2 hold code, name
                // and code again.
                string sTruyvan = "SELECT MAPHONG,TENPHONG";
                sTruyvan = sTruyvan + ",MAPHONG AS COLUMN_MAPHONG";
                sTruyvan = sTruyvan + " FROM Setup_PHONG";
                DataTable tb = Ketnoi.LayDL_Banghi(sTruyvan);
                if (tb.Rows.Count != 0)
                {
                    dgv_phong.DataSource = tb;
                }
                else
                {
                    dgv_phong.DataSource = null;
                }
            }
            catch (Exception ex) { DialogResult thongbao = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo"); }
        }
        //================ END TIM KIẾM =================
        //================ SU KIEN
        #region Event
        private void dtngay_ValueChanged(object sender, EventArgs e)
        {
            // Customers are searched by exact date and time text here, not with the phone filter,
            // even if the phone box still holds text.
            Find_order_khachhang();
            Find_listphong_List();
        }

        private void txt_sodienthoai_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box runs no query, so the grid keeps its last phone-filtered result
            // until the date changes.
            if (txt_sodienthoai.Text != "")
            {
                Find_order_khachhang_theonoi();
            }
        }

        /// <summary>
        /// Runs for each cell painted; it needs a MORE_INFORMATION column, which both customer
        /// queries provide.
        /// </summary>
        private void dgv_khachhang_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgv_khachhang.Rows.Count > 0)
            {
                // The grid's columns are the ones the query names.
                dgv_khachhang.Columns["MORE_INFORMATION"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
            }
        }

        private void dgv_khachhang_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (dgv_khachhang.Rows.Count > 0)
                {
                    string TENKH = dgv_khachhang.CurrentRow.Cells["TENKHACHHANG"].Value.ToString();
                    string SDT = dgv_khachhang.CurrentRow.Cells["SODIENTHOAI"].Value.ToString();
                    string LOAIKH = dgv_khachhang.CurrentRow.Cells["MALOAI"].Value.ToString();
                    string DIACHIKH = dgv_khachhang.CurrentRow.Cells["MORE_INFORMATION"].Value.ToString();
                    double SOGIO = 0;
                    DateTime dtHientai = dt_server;
                    // Both searches list only the parties of the chosen day and time, so that is
                    // the record time.
                    DateTime dtDat = dtngay.Value;
                    // dt_server was captured at load, so hours count from the load time; for
                    // example, 10:00 server time and a picked 08:30 give 1.5, and a picked time
                    // later than the server time gives a negative value.
                    TimeSpan khoangthoigian = dtHientai - dtDat;
                    // Rounded to two decimals, and then passed to GetData as text in the current
                    // culture.
                    SOGIO = SOGIO + Math.Round(khoangthoigian.TotalHours, 2);
                    if (GetData != null)
                    {
                        GetData(TENKH, SDT, LOAIKH, DIACHIKH, SOGIO.ToString());
                    }
                    // Closing after the callback means the caller has already received the values
                    // when the form disappears.
                    this.Close();
                }
            }
            catch (Exception ex) { DialogResult thongbao = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Lỗi"); }
        }

        private void dgv_phong_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_phong.Rows.Count > 0)
            {
                // Room values go into the phone, type and info slots: code, name, then code again.
                // The name and hours slots are sent empty.
                string SDT = dgv_phong.CurrentRow.Cells[0].Value.ToString();
                string LOAIKH = dgv_phong.CurrentRow.Cells[1].Value.ToString();
                string DIACHIKH = dgv_phong.CurrentRow.Cells[2].Value.ToString();
                string TENKH = "";
                if (GetData != null)
                {
                    GetData(TENKH, SDT, LOAIKH, DIACHIKH, "");
                }
                this.Close();
            }
        }

        private void dgv_phong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgv_phong.Rows.Count > 0)
                {
                    // Same values as the double-click handler, read through the current row's
                    // index.
                    string SDT = dgv_phong.Rows[dgv_phong.CurrentRow.Index].Cells[0].Value.ToString();
                    string LOAIKH = dgv_phong.Rows[dgv_phong.CurrentRow.Index].Cells[1].Value.ToString();
                    string DIACHIKH = dgv_phong.Rows[dgv_phong.CurrentRow.Index].Cells[2].Value.ToString();
                    string TENKH = "";
                    if (GetData != null)
                    {
                        GetData(TENKH, SDT, LOAIKH, DIACHIKH, "");
                    }
                    this.Close();
                }
            }
        }
        #endregion
    }
}
