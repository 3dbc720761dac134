/*
 * A report screen: on load it fills the staff, voucher, service and second customer combo boxes
 * and resets the date pickers, and changing the staff or service choice reloads the list that
 * depends on it. The button click tests pairs and triples of check boxes and runs every matching
 * report builder. Each builder joins quote-escaped combo values and date parts from the pickers
 * into one query string, runs it through kn, and binds the resulting table to a new
 * CrystalReport_dem shown in the viewer. Afterwards, report-folder files that are not held open
 * are deleted. The first customer box is filled by a search form through the GetValue callback.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public partial class frmxem_lichsu_solan : DevComponents.DotNetBar.OfficeForm
    {
        #region Khai báo hàm
        /// <summary>
        /// Every query on this form goes through this one instance's GetDataTable, which returns
        /// the rows that combo boxes and reports bind to.
        /// </summary>
        ConnectionSettings kn = new ConnectionSettings();
        #endregion
        #region Khai biến
        public string TAIKHOAN;
        #endregion

        /// <summary>
        /// Only builds the controls; lists and dates are filled later by frmReport_Load, which the
        /// designer wires to the Load event.
        /// </summary>
        public frmxem_lichsu_solan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the staff list; the MANV column becomes SelectedValue, which LoadPhieu and every
        /// staff or voucher report read.
        /// </summary>
        private void LoadNhanVien()
        {
            DataTable dt = new DataTable();
            string sSql = "select MANV, TENNV,DIENTHOAI from DM_NHANVIEN";
            dt = kn.GetDataTable(sSql);
            // The DataSource is assigned before ValueMember and DisplayMember, so while the
            // binding is made, SelectedValue does not yet come from the MANV column.
            cboNhanVien.DataSource = dt;
            cboNhanVien.ValueMember = "MANV";
            cboNhanVien.DisplayMember = "TENNV";
        }

        /// <summary>
        /// Reloads the voucher list for the staff member currently selected; it is called on load
        /// and each time the staff selection changes.
        /// </summary>
        private void LoadPhieu()
        {
            DataTable dt = new DataTable();
            // With no staff selected, SelectedValue is null and SqlText turns it into an empty
            // string rather than throwing.
            string sSql = "" + SqlText(cboNhanVien.SelectedValue) + "";
            dt = kn.GetDataTable(sSql);
            if (dt.Rows.Count > 0)
            {
                cboPhieu.DataSource = dt;
                cboPhieu.DisplayMember = "";
                cboPhieu.ValueMember = "";
            }
            else
            {
                // When the query returns no rows the list is cleared, so cboPhieu.SelectedValue
                // becomes null and later reports receive an empty voucher value.
                cboPhieu.DataSource = null;
            }
        }

        /// <summary>
        /// Unlike the other loaders, this one binds the table even when it has no rows.
        /// </summary>
        private void LoadDichVu()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            dt = kn.GetDataTable(sSql);
            cboDichVu.DataSource = dt;
            cboDichVu.DisplayMember = "";
            cboDichVu.ValueMember = "";
        }

        /// <summary>
        /// Reloads the second customer list from the current service selection; it mirrors
        /// LoadPhieu, including clearing the list when no rows come back.
        /// </summary>
        private void LoadKhachHang2()
        {
            DataTable dt = new DataTable();
            string sSql = "" + SqlText(cboDichVu.SelectedValue) + "";
            dt = kn.GetDataTable(sSql);
            if (dt.Rows.Count > 0)
            {
                cboKhachHang2.DataSource = dt;
                cboKhachHang2.DisplayMember = "";
                cboKhachHang2.ValueMember = "";
            }
            else
            {
                cboKhachHang2.DataSource = null;
            }
        }

        /// <summary>
        /// Order matters here: the service and staff lists exist before their dependants reload,
        /// and setting SelectedIndex to -1 afterwards raises the SelectedIndexChanged handlers,
        /// which reload the voucher and second customer lists with an empty value.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {
            LoadDichVu();
            LoadPhieu();
            LoadNhanVien();
            LoadKhachHang2();
            cboDichVu.SelectedIndex = -1;
            cboNhanVien.SelectedIndex = -1;
            // All five pickers start at the current date and time; the time of day stays in the
            // values that the range reports format with hours, minutes and seconds.
            dtNgay.Value = DateTime.Now;
            dtDenNgay.Value = DateTime.Now;
            dtTuNgay.Value = DateTime.Now;
            dtDenNgay2.Value = DateTime.Now;
            dtTuNgay2.Value = DateTime.Now;
        }

        /// <summary>
        /// A file counts as locked when opening it for read and write with no sharing throws
        /// IOException. A successful open is closed at once in the finally block, so the check
        /// itself never keeps the file open.
        /// </summary>
        public static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                // Only IOException is caught here; other exceptions from Open, such as a denied
                // access, go to the caller, and in CaptureGarbage they reach its catch and end the
                // loop.
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }

        /// <summary>
        /// Deletes every file in the report folder that IsFileLocked reports as free, and leaves
        /// files another process still holds open. A missing folder is skipped, and any other error
        /// is shown in a message box instead of being thrown.
        /// </summary>
        void CaptureGarbage()
        {
            try
            {
                string sPath = General.GetReportPath("");

                if (System.IO.Directory.Exists(sPath))
                {
                    System.IO.DirectoryInfo oDir = new System.IO.DirectoryInfo(sPath);
                    foreach (FileInfo oFile in oDir.GetFiles())
                    {
                        // A file can still become locked between this check and the delete; that
                        // IOException goes to the catch below and stops the remaining deletions.
                        if (!IsFileLocked(oFile))
                            System.IO.File.Delete(oFile.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Thông báo!");
            }
        }

        /// <summary>
        /// Keeps the voucher list tied to the selected staff member; it also runs during load, when
        /// SelectedIndex is set to -1.
        /// </summary>
        private void cboNhanVien_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPhieu();
        }

        /// <summary>
        /// Staff report for a single day from dtNgay. The day, month and year are appended as plain
        /// integers with no padding, so day 5 is written as 5, not 05.
        /// </summary>
        private void BaoCaoNhanVien_Ngay()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "";
            sSql += "" + dtNgay.Value.Day + "" + dtNgay.Value.Month + "" + dtNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Uses only the month and year of dtDenNgay; its day is ignored.
        /// </summary>
        private void BaoCaoNhanVien_Thang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "";
            sSql += "" + dtDenNgay.Value.Month + "" + dtDenNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Uses only the year of dtTuNgay, so every date inside that year gives the same query.
        /// </summary>
        private void BaoCaoNhanVien_Nam()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "";
            sSql += "" + dtTuNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Range report from the two pickers in the last row, dtTuNgay2 and dtDenNgay2, and not
        /// from dtTuNgay or dtDenNgay, which the month and year reports use.
        /// </summary>
        private void BaoCaoNhanVien_Khoang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "";
            // DateTime values are written in the ISO 8601 form, which the server reads the same under
            // every regional setting. The end date is added before the start date.
            sSql += "" + dtDenNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "" + dtTuNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Filters only on the staff value and passes no date.
        /// </summary>
        private void BaoCaoNhanVien_TatCa()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "";
            sSql += "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Voucher variants add the escaped voucher value right after the staff value; if the
        /// voucher list was cleared, that value is an empty string.
        /// </summary>
        private void BaoCaoPhieu_Ngay()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "" + SqlText(cboPhieu.SelectedValue) + "";
            sSql += "" + dtNgay.Value.Day + "" + dtNgay.Value.Month + "" + dtNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        private void BaoCaoPhieu_Thang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "" + SqlText(cboPhieu.SelectedValue) + "";
            sSql += "" + dtDenNgay.Value.Month + "" + dtDenNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Year-only voucher report; like BaoCaoNhanVien_Nam, it reads dtTuNgay.Year alone.
        /// </summary>
        private void BaoCaoPhieu_Nam()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "" + SqlText(cboPhieu.SelectedValue) + "";
            sSql += "" + dtTuNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        private void BaoCaoPhieu_Khoang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "" + SqlText(cboPhieu.SelectedValue) + "";
            // The "fff" part adds milliseconds, so a value left from load carries the exact load
            // time, such as 08:15:30.250 rather than midnight.
            sSql += "" + dtDenNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "" + dtTuNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Voucher report with no date part, built from the staff and voucher values only.
        /// </summary>
        private void BaoCaoPhieu_TatCa()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboNhanVien.SelectedValue) + "" + SqlText(cboPhieu.SelectedValue) + "";
            sSql += "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Callback given to the customer search form; only the first argument is used, and it is
        /// written straight into cboKhachHang.Text, which the first customer reports read.
        /// </summary>
        public void GetValue(string ma, string ten, string sdt)
        {
            cboKhachHang.Text = ma;
        }

        /// <summary>
        /// First customer reports read cboKhachHang.Text instead of SelectedValue, because the box
        /// is filled by typing or by GetValue and not by binding.
        /// </summary>
        private void BaoCaoKhachHang_Ngay()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "";
            // Here the customer text comes after the date parts, while the staff and voucher
            // reports put their values first.
            sSql += "" + dtNgay.Value.Day + "" + dtNgay.Value.Month + "" + dtNgay.Value.Year + "" + SqlText(cboKhachHang.Text) + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        private void BaoCaoKhachHang_Thang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "";
            sSql += "" + dtDenNgay.Value.Month + "" + dtDenNgay.Value.Year + "" + SqlText(cboKhachHang.Text) + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Year-only variant: only dtTuNgay.Year is used alongside the customer text.
        /// </summary>
        private void BaoCaoKhachHang_Nam()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "";
            sSql += "" + dtTuNgay.Value.Year + "" + SqlText(cboKhachHang.Text) + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Range version for the typed customer code, with the same two-picker, end-then-start
        /// order as the other range reports.
        /// </summary>
        private void BaoCaoKhachHang_Khoang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboKhachHang.Text) + "";
            sSql += "" + dtDenNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "" + dtTuNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Customer report with no date filter.
        /// </summary>
        private void BaoCaoKhachHang_TatCa()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboKhachHang.Text) + "";
            sSql += "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Second customer reports take the bound SelectedValue of cboKhachHang2, which holds rows
        /// only after a service selection has returned data.
        /// </summary>
        private void BaoCaoKhachHang2_Ngay()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboKhachHang2.SelectedValue) + "";
            sSql += "" + dtNgay.Value.Day + "" + dtNgay.Value.Month + "" + dtNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Month-and-year variant for the second customer list, reading dtDenNgay.
        /// </summary>
        private void BaoCaoKhachHang2_Thang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboKhachHang2.SelectedValue) + "";
            sSql += "" + dtDenNgay.Value.Month + "" + dtDenNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Year-only variant for the second customer list, reading dtTuNgay.
        /// </summary>
        private void BaoCaoKhachHang2_Nam()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboKhachHang2.SelectedValue) + "";
            sSql += "" + dtTuNgay.Value.Year + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Range variant for the second customer list.
        /// </summary>
        private void BaoCaoKhachHang2_Khoang()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboKhachHang2.SelectedValue) + "";
            sSql += "" + dtDenNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "" + dtTuNgay2.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Second customer report with no date part.
        /// </summary>
        private void BaoCaoKhachHang2_TatCa()
        {
            DataTable dt = new DataTable();
            string sSql = "";
            sSql += "";
            sSql += "" + SqlText(cboKhachHang2.SelectedValue) + "";
            sSql += "";
            sSql += "";
            dt = kn.GetDataTable(sSql);
            CrystalReport_dem rptDocument = new CrystalReport_dem();
            rptDocument.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rptDocument; /// Hiển thị Report
            crystalReportViewer1.Zoom(1);
        }

        /// <summary>
        /// Clicking the first customer box opens the search form without blocking this one, so
        /// GetValue may run any time later, or never if the form is closed without a choice.
        /// </summary>
        private void cboKhachHang_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachang_booking frm = new frmtimkhachang_booking();
                // The delegate is set before Show so the search form can call back as soon as it
                // is displayed.
                frm.GetData = GetValue;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Thông báo!");
            }
        }

        /// <summary>
        /// Runs each report builder whose check-box condition holds; the tests are independent ifs,
        /// so more than one builder can run, and only the last one's report remains in the viewer.
        /// </summary>
        private void btnXem_Click(object sender, EventArgs e)
        {
            try
            {
                // The first block pairs lblNgay with each radio-styled box: lblMaKH, lblNhanVien,
                // lblPhieu, lblKhachHang and lblTungay.
                if (lblNgay.Checked && lblMaKH.Checked)
                {
                    BaoCaoNhanVien_Ngay();
                }
                if (lblNgay.Checked && lblNhanVien.Checked)
                {
                    BaoCaoNhanVien_Thang();
                }
                if (lblNgay.Checked && lblPhieu.Checked)
                {
                    BaoCaoNhanVien_Nam();
                }
                if (lblNgay.Checked && lblKhachHang.Checked)
                {
                    BaoCaoNhanVien_Khoang();
                }
                if (lblNgay.Checked && lblTungay.Checked)
                {
                    BaoCaoNhanVien_TatCa();
                }
                // These triples also satisfy the pairs above. With lblNgay, lblMaKH and lblDenNgay
                // all checked, BaoCaoNhanVien_Ngay runs first, then BaoCaoPhieu_Ngay replaces its
                // report.
                if (lblNgay.Checked && lblMaKH.Checked && lblDenNgay.Checked)
                {
                    BaoCaoPhieu_Ngay();
                }
                if (lblNgay.Checked && lblNhanVien.Checked && lblDenNgay.Checked)
                {
                    BaoCaoPhieu_Thang();
                }
                if (lblNgay.Checked && lblPhieu.Checked && lblDenNgay.Checked)
                {
                    BaoCaoPhieu_Nam();
                }
                if (lblNgay.Checked && lblKhachHang.Checked && lblDenNgay.Checked)
                {
                    BaoCaoPhieu_Khoang();
                }
                if (lblNgay.Checked && lblTungay.Checked && lblDenNgay.Checked)
                {
                    BaoCaoPhieu_TatCa();
                }
                // The same five radio-styled boxes are paired here with lblTuNgay, for reports
                // built from the typed customer code.
                if (lblTuNgay.Checked && lblMaKH.Checked)
                {
                    BaoCaoKhachHang_Ngay();
                }
                if (lblTuNgay.Checked && lblNhanVien.Checked)
                {
                    BaoCaoKhachHang_Thang();
                }
                if (lblTuNgay.Checked && lblPhieu.Checked)
                {
                    BaoCaoKhachHang_Nam();
                }
                if (lblTuNgay.Checked && lblKhachHang.Checked)
                {
                    BaoCaoKhachHang_Khoang();
                }
                if (lblTuNgay.Checked && lblTungay.Checked)
                {
                    BaoCaoKhachHang_TatCa();
                }
                // The last block pairs lblDenngay with the radio-styled boxes, for reports built
                // from the second customer list.
                if (lblDenngay.Checked && lblMaKH.Checked)
                {
                    BaoCaoKhachHang2_Ngay();
                }
                if (lblDenngay.Checked && lblNhanVien.Checked)
                {
                    BaoCaoKhachHang2_Thang();
                }
                if (lblDenngay.Checked && lblPhieu.Checked)
                {
                    BaoCaoKhachHang2_Nam();
                }
                if (lblDenngay.Checked && lblKhachHang.Checked)
                {
                    BaoCaoKhachHang2_Khoang();
                }
                if (lblDenngay.Checked && lblTungay.Checked)
                {
                    BaoCaoKhachHang2_TatCa();
                }
                // On success the folder cleanup runs here and again after the catch; on failure it
                // runs once, after the message.
                CaptureGarbage();
            }
            catch (Exception ex)
            {
                // Any error from a query or report, including one from the cleanup above, is shown
                // with its full exception text, and the form stays open.
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Thông báo!");
            }
            CaptureGarbage();
        }

        /// <summary>
        /// Keeps the second customer list tied to the selected service, in the same way
        /// cboNhanVien_SelectedIndexChanged reloads the vouchers.
        /// </summary>
        private void cboDichVu_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadKhachHang2();
        }

        /// <summary>
        /// Makes a value safe to place inside a quoted SQL text literal by doubling each single
        /// quote, so O'Neil becomes O''Neil. A null value turns into an empty string, since
        /// Convert.ToString returns an empty string for null.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
