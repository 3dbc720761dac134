/*
 * Shows staff revenue for a chosen range of days. Loading sets both date pickers to today's date
 * from GetSystemDataTime. The button reads the stored procedure's rows into a DataTable and binds
 * them to a new report in the viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio.Admin
{
    /// <summary>
    /// The print of the staff revenue report: not in the first commit. frmMain hosts it in a tab. For the
    /// payment days from dtpTuNgay to dtpDenNgay it runs spr_BaoCaoDoanhThu, as the staff revenue report
    /// (frmdoanhthunhanvien_baocao) does for a range, and shows the row through CrystalReport_doanhthu_nhanvien.
    /// </summary>
    public class frmdoanhthunhanvien_in : OfficeForm
    {
        private DateTimeInput dtpTuNgay;
        private DateTimeInput dtpDenNgay;
        private ButtonX btnIn;
        private CrystalReportViewer crystalReportViewer1;
        private ConnectionSettings connect = new ConnectionSettings();

        public frmdoanhthunhanvien_in()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dtpTuNgay = new DateTimeInput();
            this.dtpDenNgay = new DateTimeInput();
            this.btnIn = new ButtonX();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.dtpTuNgay.Location = new System.Drawing.Point(10, 10);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpDenNgay.Location = new System.Drawing.Point(180, 10);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.btnIn.Location = new System.Drawing.Point(350, 8);
            this.btnIn.Name = "btnIn";
            this.btnIn.Text = "Xem báo cáo";
            this.btnIn.Click += new EventHandler(this.btnIn_Click);
            this.crystalReportViewer1.Location = new System.Drawing.Point(10, 45);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(860, 500);
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.dtpTuNgay);
            this.Controls.Add(this.dtpDenNgay);
            this.Controls.Add(this.btnIn);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmdoanhthunhanvien_in";
            this.Text = "In doanh thu nhân viên";
            this.Load += new EventHandler(this.frmdoanhthunhanvien_in_Load);
        }

        private void frmdoanhthunhanvien_in_Load(object sender, EventArgs e)
        {
            // Only the date part is kept, so both pickers start at midnight of the same day.
            DateTime today = this.connect.GetSystemDataTime().Date;
            this.dtpTuNgay.Value = today;
            this.dtpDenNgay.Value = today;
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = new DataTable();
                // The end bound is the last second of dtpDenNgay's day: with 5 May picked as both
                // dates, the range passes is 5 May 00:00:00 to 5 May 23:59:59, so payments made
                // late on the end day still count.
                using (SqlDataReader reader = this.connect.Laydulieu_SqlRead("EXEC spr_BaoCaoDoanhThu @p0, @p1",
                    this.dtpTuNgay.Value.Date, this.dtpDenNgay.Value.Date.AddDays(1).AddSeconds(-1)))
                    table.Load(reader);
                CrystalReport_doanhthu_nhanvien report = new CrystalReport_doanhthu_nhanvien();
                report.SetDataSource(table);
                this.crystalReportViewer1.ReportSource = report;
            }
            catch (Exception ex)
            {
                // ReportSource is set only after the query and binding succeed, so a failure
                // leaves the previously shown report in the viewer.
                MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
            }
        }
    }
}
