/*
 * Shows one invoice's total and paid amounts in each selected currency: on Load, the code in
 * txtmahd feeds one query that pairs the invoice with each usable rate row and divides both
 * amounts by that rate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    /// <summary>
    /// The foreign-currency view of an invoice: not in the first commit. frmhoadon_baocao opens it on a
    /// double-click with the invoice code in txtmahd; it lists the invoice's total and paid amount in each
    /// usable currency of tblRateMoney (Chon = 1), divided by that currency's rate.
    /// </summary>
    public class frmhoadon_ngoaite : OfficeForm
    {
        /// <summary>
        /// Load reads this once, so the opener must fill it before the form is shown.
        /// </summary>
        public TextBoxX txtmahd;
        private DataGridViewX dgvngoaite;
        private ConnectionSettings Connect = new ConnectionSettings();

        public frmhoadon_ngoaite()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtmahd = new TextBoxX();
            this.dgvngoaite = new DataGridViewX();
            this.txtmahd.Dock = DockStyle.Top;
            this.txtmahd.Name = "txtmahd";
            this.txtmahd.ReadOnly = true;
            this.dgvngoaite.AllowUserToAddRows = false;
            this.dgvngoaite.AllowUserToDeleteRows = false;
            this.dgvngoaite.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvngoaite.Dock = DockStyle.Fill;
            this.dgvngoaite.Name = "dgvngoaite";
            this.dgvngoaite.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.dgvngoaite);
            this.Controls.Add(this.txtmahd);
            this.Name = "frmhoadon_ngoaite";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Hóa đơn ngoại tệ";
            this.Load += new EventHandler(this.frmhoadon_ngoaite_Load);
        }

        private void frmhoadon_ngoaite_Load(object sender, EventArgs e)
        {
            try
            {
                // There is no join condition, so each rate row gives one output row; a total of
                // 2,300,000 at rate 23,000 gives 100. The rate > 0 filter avoids dividing by zero.
                string sql = "SELECT r.MaTienTe, r.TenTienTe, r.TiLeSoNguyenTe, h.tongtien / r.TiLeSoNguyenTe AS tongtien_ngoaite,"
                    + " h.thanhtoan / r.TiLeSoNguyenTe AS thanhtoan_ngoaite FROM hoadon h, tblRateMoney r"
                    + " WHERE h.mahd = @p0 AND r.Chon = 1 AND r.TiLeSoNguyenTe > 0 ORDER BY r.MaTienTe";
                DataTable table = new DataTable();
                using (SqlDataReader reader = this.Connect.Laydulieu_SqlRead(sql, this.txtmahd.Text))
                    table.Load(reader);
                this.dgvngoaite.DataSource = table;
            }
            catch (Exception ex)
            {
                // On failure the grid stays unbound.
                MessageBox.Show(ex.Message, "Lỗi dữ liệu");
            }
        }
    }
}
