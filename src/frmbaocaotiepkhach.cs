/*
 * Sums reception per employee over a date range. Load sets both pickers to the server's date. Xem
 * groups invoices with tinhtrangxoa = 0 and a non-empty nvtiepkhach by that employee, counts them
 * and sums tiepkhach. It then binds the groups to the grid and adds their sums into the label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace PellaLio.Admin
{
    /// <summary>
    /// The reception report: not in the first commit. frmMain opens it as a dialog. For the sale days from
    /// dtpTuNgay to dtpDenNgay it lists, per reception employee, the valid invoices with a reception and their
    /// reception amount, with the grand total below.
    /// </summary>
    public class frmbaocaotiepkhach : OfficeForm
    {
        private DateTimeInput dtpTuNgay;
        private DateTimeInput dtpDenNgay;
        private ButtonX btnXem;
        private DataGridViewX dgvTiepKhach;
        private LabelX lblTongTien;
        private ConnectionSettings clsKetNoi = new ConnectionSettings();

        public frmbaocaotiepkhach()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dtpTuNgay = new DateTimeInput();
            this.dtpDenNgay = new DateTimeInput();
            this.btnXem = new ButtonX();
            this.dgvTiepKhach = new DataGridViewX();
            this.lblTongTien = new LabelX();
            this.dtpTuNgay.Location = new System.Drawing.Point(10, 10);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpDenNgay.Location = new System.Drawing.Point(180, 10);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.btnXem.Location = new System.Drawing.Point(350, 8);
            this.btnXem.Name = "btnXem";
            this.btnXem.Text = "Xem";
            this.btnXem.Click += new EventHandler(this.btnXem_Click);
            this.dgvTiepKhach.AllowUserToAddRows = false;
            this.dgvTiepKhach.AllowUserToDeleteRows = false;
            this.dgvTiepKhach.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTiepKhach.Location = new System.Drawing.Point(10, 45);
            this.dgvTiepKhach.Name = "dgvTiepKhach";
            this.dgvTiepKhach.ReadOnly = true;
            this.dgvTiepKhach.Size = new System.Drawing.Size(620, 300);
            this.lblTongTien.Location = new System.Drawing.Point(10, 355);
            this.lblTongTien.Name = "lblTongTien";
            this.lblTongTien.Size = new System.Drawing.Size(620, 23);
            this.ClientSize = new System.Drawing.Size(640, 390);
            this.Controls.Add(this.dtpTuNgay);
            this.Controls.Add(this.dtpDenNgay);
            this.Controls.Add(this.btnXem);
            this.Controls.Add(this.dgvTiepKhach);
            this.Controls.Add(this.lblTongTien);
            this.Name = "frmbaocaotiepkhach";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Báo cáo tiếp khách";
            this.Load += new EventHandler(this.frmbaocaotiepkhach_Load);
        }

        private void frmbaocaotiepkhach_Load(object sender, EventArgs e)
        {
            // The server's clock, not this machine's, gives the default day.
            DateTime today = this.clsKetNoi.GetServerTime().Date;
            this.dtpTuNgay.Value = today;
            this.dtpDenNgay.Value = today;
        }

        private void btnXem_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = "SELECT nvtiepkhach, COUNT(*) AS sohoadon, SUM(tiepkhach) AS tiepkhach FROM hoadon"
                    + " WHERE tinhtrangxoa = 0 AND ISNULL(nvtiepkhach, '') <> '' AND ngayban >= @p0 AND ngayban < @p1"
                    + " GROUP BY nvtiepkhach ORDER BY nvtiepkhach";
                DataTable table = new DataTable();
                // The upper bound is midnight after dtpDenNgay, used with <, so the whole last day
                // counts. Picking the 1st to the 3rd reads ngayban from the 1st at 00:00 up to,
                // but not including, the 4th at 00:00. A reversed range matches nothing and totals
                // 0.
                using (SqlDataReader reader = this.clsKetNoi.Laydulieu_SqlRead(sql, this.dtpTuNgay.Value.Date, this.dtpDenNgay.Value.Date.AddDays(1)))
                    table.Load(reader);
                this.dgvTiepKhach.DataSource = table;
                double tong = 0;
                foreach (DataRow row in table.Rows)
                    tong += Convert.ToDouble(row["tiepkhach"] == DBNull.Value ? 0 : row["tiepkhach"]);
                // The format rounds to a whole number with group separators of the current
                // culture, so 1234567.6 shows as 1,234,568 under en-US.
                this.lblTongTien.Text = "Tổng tiền tiếp khách: " + tong.ToString("#,##0");
            }
            catch (Exception ex)
            {
                // On failure the grid and the label keep their previous values.
                MessageBox.Show(ConnectionSettings.DBShowError(ex), "Thông báo");
            }
        }
    }
}
