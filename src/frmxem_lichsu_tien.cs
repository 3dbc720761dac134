/*
 * Shows the rows of LICHSUNAPTIEN in a Crystal Reports viewer, filtered by a period and optionally
 * by account or department. On load, the service combo is filled from DICHVU, and the department
 * combo is filled from the PHONGBAN rows of the selected service; that list is refilled whenever
 * the service changes. Pressing the view button reads the period option and the two filter
 * checkboxes, runs one SQL string per matching combination through ketnoi, and binds each result
 * to a fresh CrystalReport_lichsu, so the last combination run is the one shown. After the report
 * calls, unlocked files in an Excel folder under the working directory are deleted. The account
 * value comes from a search dialog opened by clicking the account combo, which writes back through
 * GetValue.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Globalization;

namespace PellaLio.Admin
{
    /// <summary>
    /// All filter state lives in the controls, and every click re-reads it, so nothing is cached
    /// between views.
    /// </summary>
    public class frmxem_lichsu_tien : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpngay;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdothang;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdongay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpnam;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpthang;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdonam;
        private DevComponents.DotNetBar.ButtonX btnxem;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chktaikhoan;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbotaikhoan;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtptungay;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpdenngay;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdokhoangthoigian;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkphongban;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbophongban;
        private DevComponents.DotNetBar.Controls.CheckBoxX rdotatca;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboloaidichvu;
        /// <summary>
        /// Every query here goes through GetDataTable, which takes finished SQL text and returns a
        /// DataTable that is bound to a combo box or a report.
        /// </summary>
        private CauHinhSerVer_version2.ConnectionSettings ketnoi = new CauHinhSerVer_version2.ConnectionSettings();
        private System.ComponentModel.IContainer components = null;

        public frmxem_lichsu_tien()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the whole DICHVU table; DICHVUID, set as ValueMember, is what
        /// load_comboboxphongban reads through SelectedValue.
        /// </summary>
        private void load_comboboxloaidichvu()
        {
            DataTable dt;
            string sql = "select DICHVUID,DICHVU from DICHVU";
            dt = ketnoi.GetDataTable(sql);
            cboloaidichvu.DataSource = dt;
            cboloaidichvu.DisplayMember = "DICHVU";
            cboloaidichvu.ValueMember = "DICHVUID";
        }
        private void load_comboboxphongban()
        {
            DataTable dt;
            // When no service is selected, SelectedValue is null and concatenates as an empty
            // string, giving DICHVUID = ''.
            string sql = "select * from PHONGBAN where DICHVUID= '" + cboloaidichvu.SelectedValue + "' order by PHONGBANID";
            dt = ketnoi.GetDataTable(sql);
            // With zero rows the DataSource is cleared, so departments of a previously chosen
            // service cannot stay selectable; the department queries then read a null
            // SelectedValue.
            if (dt.Rows.Count > 0)
            {
                cbophongban.DataSource = dt;
                cbophongban.DisplayMember = "PHONGBAN";
                cbophongban.ValueMember = "PHONGBANID";
            }
            else
            {
                cbophongban.DataSource = null;
            }
        }
        /// <summary>
        /// Wired to the form's Load event in InitializeComponent; services must be bound before an
        /// index can be selected and departments loaded.
        /// </summary>
        private void frmxem_lichsu_congno_Load(object sender, EventArgs e)
        {
            load_comboboxloaidichvu();
            // Needs at least one DICHVU row, because setting index 0 on an empty list throws and
            // Load stops before the pickers are set.
            cboloaidichvu.SelectedIndex = 0;
            // Called explicitly because binding may already select index 0, in which case setting
            // it again raises no SelectedIndexChanged.
            load_comboboxphongban();
            // All pickers start at the current moment, so the two range pickers start equal and
            // the range covers a single instant until the user changes them.
            dtpngay.Value = DateTime.Now;
            dtpthang.Value = DateTime.Now;
            dtpnam.Value = DateTime.Now;
            dtptungay.Value = DateTime.Now;
            dtpdenngay.Value = DateTime.Now;
        }
        /// <summary>
        /// Active rows (TRANGTHAI = 1) for all accounts on one calendar day.
        /// </summary>
        private void in_nap_ngay()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            // The always-true clause lets each later condition start with " and" regardless of
            // which ones are appended.
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            CrystalReport_lichsu rpt;
            // Date parts are ints, formatted without padding, so Day 5 becomes '5' and the quoted
            // text is compared with the number from day().
            sql = sql + " and day(NGAYNAP) = '" + dtpngay.Value.Day + "' and month(NGAYNAP) = '" + dtpngay.Value.Month + "' and year(NGAYNAP) = '" + dtpngay.Value.Year + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            // A new report object is built on each call and fed the DataTable in place of its own
            // data connection, so nothing from the previous view is reused.
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            // Resets the viewer to 100 percent each time a report is shown.
            crystalReportViewer1.Zoom(100);
        }
        private void in_nap_thang()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            CrystalReport_lichsu rpt;
            // The year is included because a month on its own would match that month in every
            // year.
            sql = sql + " and month(NGAYNAP) = '" + dtpthang.Value.Month + "' and year(NGAYNAP) = '" + dtpthang.Value.Year + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_nap_nam()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            CrystalReport_lichsu rpt;
            sql = sql + " and year(NGAYNAP) = '" + dtpnam.Value.Year + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_nap_khoangthoigian()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            CrystalReport_lichsu rpt;
            // Formatting with the invariant culture keeps the literal independent of regional
            // settings, even though the pickers display dd/MM/yyyy HH:mm. BETWEEN includes both
            // ends: for 08:00:00 to 17:30:00, a row at 17:30:00 is kept and one at 17:30:20 is
            // not. If the start is later than the end, no rows come back.
            sql = sql + " and NGAYNAP between '" + dtptungay.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + dtpdenngay.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_nap_tatca()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            // Only the "all" variants add an ORDER BY; the other variants take rows in whatever
            // order the database returns them.
            sql = sql + " order by NGAYNAP";
            dt = ketnoi.GetDataTable(sql);
            CrystalReport_lichsu rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        /// <summary>
        /// Subscribed to the search dialog's GetData in btnchitiet_Click; it fills
        /// cbotaikhoan.Text, which the account queries read as Text, not SelectedValue.
        /// </summary>
        public void GetValue(string ma, string ten, string sdt)
        {
            cbotaikhoan.Text = ma;
        }
        private void in_taikhoan_ngay()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            CrystalReport_lichsu rpt;
            // Doubling single quotes keeps a value that contains an apostrophe inside one SQL
            // literal; an empty Text gives TAIKHOAN = ''.
            sql = sql + " and day(NGAYNAP) = '" + dtpngay.Value.Day + "' and month(NGAYNAP) = '" + dtpngay.Value.Month + "' and year(NGAYNAP) = '" + dtpngay.Value.Year + "' and TAIKHOAN = '" + cbotaikhoan.Text.Replace("'", "''") + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_taikhoan_thang()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            CrystalReport_lichsu rpt;
            sql = sql + " and month(NGAYNAP) = '" + dtpthang.Value.Month + "' and year(NGAYNAP) = '" + dtpthang.Value.Year + "' and TAIKHOAN = '" + cbotaikhoan.Text.Replace("'", "''") + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_taikhoan_nam()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TRANGTHAI = 1";
            CrystalReport_lichsu rpt;
            sql = sql + " and year(NGAYNAP) = '" + dtpnam.Value.Year + "' and TAIKHOAN = '" + cbotaikhoan.Text.Replace("'", "''") + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_taikhoan_khoangthoigian()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TAIKHOAN = '" + cbotaikhoan.Text.Replace("'", "''") + "'";
            CrystalReport_lichsu rpt;
            sql = sql + " and NGAYNAP between '" + dtptungay.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + dtpdenngay.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_taikhoan_tatca()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            sql = sql + " and TAIKHOAN = '" + cbotaikhoan.Text.Replace("'", "''") + "'";
            sql = sql + " order by NGAYNAP";
            dt = ketnoi.GetDataTable(sql);
            CrystalReport_lichsu rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_phongban_ngay()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            CrystalReport_lichsu rpt;
            // SelectedValue holds PHONGBANID from load_comboboxphongban; when the department list
            // was cleared it is null and the condition becomes PHONGBANID = ''.
            sql = sql + " and PHONGBANID = '" + cbophongban.SelectedValue + "'";
            sql = sql + " and day(NGAYNAP) = '" + dtpngay.Value.Day + "' and month(NGAYNAP) = '" + dtpngay.Value.Month + "' and year(NGAYNAP) = '" + dtpngay.Value.Year + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_phongban_thang()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            CrystalReport_lichsu rpt;
            sql = sql + " and PHONGBANID = '" + cbophongban.SelectedValue + "'";
            sql = sql + " and month(NGAYNAP) = '" + dtpthang.Value.Month + "' and year(NGAYNAP) = '" + dtpthang.Value.Year + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_phongban_nam()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            CrystalReport_lichsu rpt;
            sql = sql + " and PHONGBANID = '" + cbophongban.SelectedValue + "'";
            sql = sql + " and year(NGAYNAP) = '" + dtpnam.Value.Year + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_phongban_khoangthoigian()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            CrystalReport_lichsu rpt;
            sql = sql + " and PHONGBANID = '" + cbophongban.SelectedValue + "'";
            sql = sql + " and NGAYNAP between '" + dtptungay.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + dtpdenngay.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void in_phongban_tatca()
        {
            DataTable dt;
            string sql = "select * from LICHSUNAPTIEN";
            sql = sql + " where 1 = 1";
            CrystalReport_lichsu rpt;
            sql = sql + " and PHONGBANID = '" + cbophongban.SelectedValue + "'";
            sql = sql + " order by NGAYNAP";
            dt = ketnoi.GetDataTable(sql);
            rpt = new CrystalReport_lichsu();
            rpt.SetDataSource(dt);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        /// <summary>
        /// The checks are independent ifs, not else-ifs, and each report method replaces
        /// ReportSource, so order decides what is shown.
        /// </summary>
        private void btnxem_Click(object sender, EventArgs e)
        {
            try
            {
                // If none of the five period options is checked, no query runs and the viewer
                // keeps its previous report, but xoa_file still runs.
                if (rdongay.Checked)
                {
                    in_nap_ngay();
                }
                if (rdothang.Checked)
                {
                    in_nap_thang();
                }
                if (rdonam.Checked)
                {
                    in_nap_nam();
                }
                if (rdokhoangthoigian.Checked)
                {
                    in_nap_khoangthoigian();
                }
                if (rdotatca.Checked)
                {
                    in_nap_tatca();
                }
                // Account reports run after the base reports. For example, with rdothang and
                // chktaikhoan checked, in_nap_thang and then in_taikhoan_thang both query, and the
                // viewer ends on the account report.
                if (chktaikhoan.Checked && rdongay.Checked)
                {
                    in_taikhoan_ngay();
                }
                if (chktaikhoan.Checked && rdothang.Checked)
                {
                    in_taikhoan_thang();
                }
                if (chktaikhoan.Checked && rdonam.Checked)
                {
                    in_taikhoan_nam();
                }
                if (chktaikhoan.Checked && rdokhoangthoigian.Checked)
                {
                    in_taikhoan_khoangthoigian();
                }
                if (chktaikhoan.Checked && rdotatca.Checked)
                {
                    in_taikhoan_tatca();
                }
                // Department reports run last, so with both checkboxes and a period checked, three
                // queries run and the department report is the one left in the viewer.
                if (chkphongban.Checked && rdongay.Checked)
                {
                    in_phongban_ngay();
                }
                if (chkphongban.Checked && rdothang.Checked)
                {
                    in_phongban_thang();
                }
                if (chkphongban.Checked && rdonam.Checked)
                {
                    in_phongban_nam();
                }
                if (chkphongban.Checked && rdokhoangthoigian.Checked)
                {
                    in_phongban_khoangthoigian();
                }
                if (chkphongban.Checked && rdotatca.Checked)
                {
                    in_phongban_tatca();
                }
                // Reached only if every query succeeded; an exception skips the cleanup and shows
                // its message instead.
                xoa_file();
            }
            catch (Exception ex1)
            {
                DialogResult hoi = MessageBox.Show(ex1.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Reports a file as locked when an exclusive read-write open fails with an IOException.
        /// </summary>
        public static Boolean IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                // FileNotFoundException derives from IOException, so a missing file also returns
                // true. UnauthorizedAccessException is not caught and propagates to the caller.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // The probe stream is closed before returning, so the check itself releases the
                // file before xoa_file deletes it.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }
        private void xoa_file()
        {
            try
            {
                string path;
                // A relative path, resolved against the current working directory rather than the
                // executable's folder.
                path = Path.GetFullPath("Excel");
                if (Directory.Exists(path))
                {
                    DirectoryInfo di = new DirectoryInfo(path);
                    // Only top-level files are visited, and locked ones are left for a later view.
                    // If a file becomes locked between the check and Delete, the exception ends
                    // the loop and is shown in a message box.
                    foreach (FileInfo file in di.GetFiles())
                    {
                        if (!IsFileLocked(file))
                        {
                            file.Delete();
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                DialogResult hoi = MessageBox.Show(ex1.Message, "Lỗi xóa file");
            }
        }
        /// <summary>
        /// Wired to cbotaikhoan's Click event, so clicking the account combo opens the customer
        /// search dialog.
        /// </summary>
        private void btnchitiet_Click(object sender, EventArgs e)
        {
            try
            {
                frmtimkhachang_booking hien = new frmtimkhachang_booking();
                // Subscribing before the modal ShowDialog lets a choice made inside the dialog
                // reach GetValue while the dialog is still open.
                hien.GetData +=new frmtimkhachang_booking.GetString(GetValue);
                hien.ShowDialog();
            }
            catch (Exception ex1)
            {
                DialogResult hoi = MessageBox.Show(ex1.Message, "Lỗi tìm khách hàng");
            }
        }
        /// <summary>
        /// Keeps the department list in step with the chosen service, so the department queries use
        /// an id from that service.
        /// </summary>
        private void cboloaidichvu_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_comboboxphongban();
        }
        /// <summary>
        /// components is disposed only when it is non-null; base.Dispose then releases the form and
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires four events: service change, account combo click, view
        /// button click and form Load. The picker formats show only the parts each query reads:
        /// dd/MM/yyyy for the day, MM/yyyy for the month, yyyy for the year, and dd/MM/yyyy HH:mm
        /// for the range.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cboloaidichvu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cbophongban = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbotaikhoan = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnxem = new DevComponents.DotNetBar.ButtonX();
            this.rdokhoangthoigian = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpnam = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpdenngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtptungay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpthang = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtpngay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rdonam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdothang = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdotatca = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rdongay = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkphongban = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chktaikhoan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpnam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpdenngay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtptungay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpthang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngay)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cboloaidichvu);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.cbophongban);
            this.groupPanel1.Controls.Add(this.cbotaikhoan);
            this.groupPanel1.Controls.Add(this.btnxem);
            this.groupPanel1.Controls.Add(this.rdokhoangthoigian);
            this.groupPanel1.Controls.Add(this.dtpnam);
            this.groupPanel1.Controls.Add(this.dtpdenngay);
            this.groupPanel1.Controls.Add(this.dtptungay);
            this.groupPanel1.Controls.Add(this.dtpthang);
            this.groupPanel1.Controls.Add(this.dtpngay);
            this.groupPanel1.Controls.Add(this.rdonam);
            this.groupPanel1.Controls.Add(this.rdothang);
            this.groupPanel1.Controls.Add(this.rdotatca);
            this.groupPanel1.Controls.Add(this.rdongay);
            this.groupPanel1.Controls.Add(this.chkphongban);
            this.groupPanel1.Controls.Add(this.chktaikhoan);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1008, 110);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // cboloaidichvu
            // 
            this.cboloaidichvu.DisplayMember = "Text";
            this.cboloaidichvu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboloaidichvu.FormattingEnabled = true;
            this.cboloaidichvu.ItemHeight = 14;
            this.cboloaidichvu.Location = new System.Drawing.Point(80, 8);
            this.cboloaidichvu.Name = "cboloaidichvu";
            this.cboloaidichvu.Size = new System.Drawing.Size(180, 20);
            this.cboloaidichvu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboloaidichvu.TabIndex = 0;
            this.cboloaidichvu.SelectedIndexChanged += new System.EventHandler(this.cboloaidichvu_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(62, 20);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Dịch vụ";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(280, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(64, 20);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Phòng ban";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(540, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(64, 20);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Tài khoản";
            // 
            // cbophongban
            // 
            this.cbophongban.DisplayMember = "Text";
            this.cbophongban.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbophongban.FormattingEnabled = true;
            this.cbophongban.ItemHeight = 14;
            this.cbophongban.Location = new System.Drawing.Point(350, 8);
            this.cbophongban.Name = "cbophongban";
            this.cbophongban.Size = new System.Drawing.Size(180, 20);
            this.cbophongban.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbophongban.TabIndex = 4;
            // 
            // cbotaikhoan
            // 
            this.cbotaikhoan.DisplayMember = "Text";
            this.cbotaikhoan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbotaikhoan.FormattingEnabled = true;
            this.cbotaikhoan.ItemHeight = 14;
            this.cbotaikhoan.Location = new System.Drawing.Point(610, 8);
            this.cbotaikhoan.Name = "cbotaikhoan";
            this.cbotaikhoan.Size = new System.Drawing.Size(180, 20);
            this.cbotaikhoan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbotaikhoan.TabIndex = 5;
            this.cbotaikhoan.Click += new System.EventHandler(this.btnchitiet_Click);
            // 
            // btnxem
            // 
            this.btnxem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxem.Location = new System.Drawing.Point(820, 56);
            this.btnxem.Name = "btnxem";
            this.btnxem.Size = new System.Drawing.Size(90, 30);
            this.btnxem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnxem.TabIndex = 6;
            this.btnxem.Text = "Xem";
            this.btnxem.Click += new System.EventHandler(this.btnxem_Click);
            // 
            // rdokhoangthoigian
            // 
            this.rdokhoangthoigian.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rdokhoangthoigian.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdokhoangthoigian.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdokhoangthoigian.Location = new System.Drawing.Point(12, 66);
            this.rdokhoangthoigian.Name = "rdokhoangthoigian";
            this.rdokhoangthoigian.Size = new System.Drawing.Size(130, 20);
            this.rdokhoangthoigian.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdokhoangthoigian.TabIndex = 7;
            this.rdokhoangthoigian.Text = "Từ ngày - đến ngày";
            // 
            // dtpnam
            // 
            // 
            // 
            // 
            this.dtpnam.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpnam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpnam.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpnam.ButtonDropDown.Visible = true;
            this.dtpnam.CustomFormat = "yyyy";
            this.dtpnam.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpnam.IsPopupCalendarOpen = false;
            this.dtpnam.Location = new System.Drawing.Point(540, 38);
            // 
            // 
            // 
            this.dtpnam.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpnam.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpnam.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpnam.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtpnam.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpnam.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpnam.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpnam.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpnam.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpnam.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpnam.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpnam.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtpnam.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpnam.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpnam.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpnam.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpnam.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpnam.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpnam.MonthCalendar.TodayButtonVisible = true;
            this.dtpnam.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpnam.Name = "dtpnam";
            this.dtpnam.Size = new System.Drawing.Size(100, 20);
            this.dtpnam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpnam.TabIndex = 8;
            // 
            // dtpdenngay
            // 
            // 
            // 
            // 
            this.dtpdenngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpdenngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpdenngay.ButtonDropDown.Visible = true;
            this.dtpdenngay.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpdenngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpdenngay.IsPopupCalendarOpen = false;
            this.dtpdenngay.Location = new System.Drawing.Point(300, 66);
            // 
            // 
            // 
            this.dtpdenngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpdenngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpdenngay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtpdenngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpdenngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpdenngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpdenngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpdenngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpdenngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpdenngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenngay.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtpdenngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpdenngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpdenngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpdenngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpdenngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpdenngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpdenngay.MonthCalendar.TodayButtonVisible = true;
            this.dtpdenngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpdenngay.Name = "dtpdenngay";
            this.dtpdenngay.Size = new System.Drawing.Size(140, 20);
            this.dtpdenngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpdenngay.TabIndex = 9;
            // 
            // dtptungay
            // 
            // 
            // 
            // 
            this.dtptungay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtptungay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtptungay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtptungay.ButtonDropDown.Visible = true;
            this.dtptungay.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtptungay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtptungay.IsPopupCalendarOpen = false;
            this.dtptungay.Location = new System.Drawing.Point(150, 66);
            // 
            // 
            // 
            this.dtptungay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtptungay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtptungay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtptungay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtptungay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtptungay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtptungay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtptungay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtptungay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtptungay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtptungay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtptungay.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtptungay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtptungay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtptungay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtptungay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtptungay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtptungay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtptungay.MonthCalendar.TodayButtonVisible = true;
            this.dtptungay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtptungay.Name = "dtptungay";
            this.dtptungay.Size = new System.Drawing.Size(140, 20);
            this.dtptungay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtptungay.TabIndex = 10;
            // 
            // dtpthang
            // 
            // 
            // 
            // 
            this.dtpthang.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpthang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpthang.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpthang.ButtonDropDown.Visible = true;
            this.dtpthang.CustomFormat = "MM/yyyy";
            this.dtpthang.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpthang.IsPopupCalendarOpen = false;
            this.dtpthang.Location = new System.Drawing.Point(330, 38);
            // 
            // 
            // 
            this.dtpthang.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpthang.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpthang.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpthang.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtpthang.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpthang.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpthang.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpthang.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpthang.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpthang.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpthang.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpthang.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtpthang.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpthang.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpthang.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpthang.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpthang.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpthang.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpthang.MonthCalendar.TodayButtonVisible = true;
            this.dtpthang.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpthang.Name = "dtpthang";
            this.dtpthang.Size = new System.Drawing.Size(100, 20);
            this.dtpthang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpthang.TabIndex = 11;
            // 
            // dtpngay
            // 
            // 
            // 
            // 
            this.dtpngay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpngay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtpngay.ButtonDropDown.Visible = true;
            this.dtpngay.CustomFormat = "dd/MM/yyyy";
            this.dtpngay.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtpngay.IsPopupCalendarOpen = false;
            this.dtpngay.Location = new System.Drawing.Point(110, 38);
            // 
            // 
            // 
            this.dtpngay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpngay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtpngay.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpngay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.MonthCalendar.DisplayMonth = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtpngay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpngay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpngay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtpngay.MonthCalendar.TodayButtonVisible = true;
            this.dtpngay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtpngay.Name = "dtpngay";
            this.dtpngay.Size = new System.Drawing.Size(110, 20);
            this.dtpngay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtpngay.TabIndex = 12;
            // 
            // rdonam
            // 
            this.rdonam.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rdonam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdonam.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdonam.Location = new System.Drawing.Point(460, 38);
            this.rdonam.Name = "rdonam";
            this.rdonam.Size = new System.Drawing.Size(76, 20);
            this.rdonam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdonam.TabIndex = 13;
            this.rdonam.Text = "Theo năm";
            // 
            // rdothang
            // 
            this.rdothang.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rdothang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdothang.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdothang.Location = new System.Drawing.Point(240, 38);
            this.rdothang.Name = "rdothang";
            this.rdothang.Size = new System.Drawing.Size(86, 20);
            this.rdothang.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdothang.TabIndex = 14;
            this.rdothang.Text = "Theo tháng";
            // 
            // rdotatca
            // 
            this.rdotatca.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rdotatca.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdotatca.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdotatca.Location = new System.Drawing.Point(460, 66);
            this.rdotatca.Name = "rdotatca";
            this.rdotatca.Size = new System.Drawing.Size(80, 20);
            this.rdotatca.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdotatca.TabIndex = 15;
            this.rdotatca.Text = "Tất cả";
            // 
            // rdongay
            // 
            this.rdongay.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rdongay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rdongay.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rdongay.Location = new System.Drawing.Point(12, 38);
            this.rdongay.Name = "rdongay";
            this.rdongay.Size = new System.Drawing.Size(90, 20);
            this.rdongay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rdongay.TabIndex = 16;
            this.rdongay.Text = "Theo ngày";
            // 
            // chkphongban
            // 
            this.chkphongban.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkphongban.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkphongban.Location = new System.Drawing.Point(560, 66);
            this.chkphongban.Name = "chkphongban";
            this.chkphongban.Size = new System.Drawing.Size(116, 20);
            this.chkphongban.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkphongban.TabIndex = 17;
            this.chkphongban.Text = "Theo phòng ban";
            // 
            // chktaikhoan
            // 
            this.chktaikhoan.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chktaikhoan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chktaikhoan.Location = new System.Drawing.Point(680, 66);
            this.chktaikhoan.Name = "chktaikhoan";
            this.chktaikhoan.Size = new System.Drawing.Size(116, 20);
            this.chktaikhoan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chktaikhoan.TabIndex = 18;
            this.chktaikhoan.Text = "Theo tài khoản";
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.crystalReportViewer1);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 110);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(1008, 510);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(1002, 504);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frmxem_lichsu_tien
            // 
            this.ClientSize = new System.Drawing.Size(1008, 620);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmxem_lichsu_tien";
            this.Text = "frmxem_lichsu_tien";
            this.Load += new System.EventHandler(this.frmxem_lichsu_congno_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpnam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpdenngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtptungay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpthang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpngay)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
