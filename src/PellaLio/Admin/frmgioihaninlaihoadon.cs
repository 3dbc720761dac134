using System;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The export printers limited for reprints
    /// (t_exportprinter1 rows with flagstatus 1, which frmgioihaninlaihoadon_them sets), as
    /// frmMain.OpenInvoicePrintForm opens them in a tab: add through that dialog.
    /// </summary>
    public partial class frmgioihaninlaihoadon : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string taikhoan;
        public string EmployeeId;
        public string ID_CHUCNANG;

        public frmgioihaninlaihoadon()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT e.fstrid, e.fstrprintername, t.fstrname FROM t_exportprinter1 e LEFT JOIN t_printertype t ON t.fstrprintertype = e.fstrprintertype WHERE e.flagstatus = 1 ORDER BY e.fstrid");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void frmgioihaninlaihoadon_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihaninlaihoadon_them frm = new frmgioihaninlaihoadon_them();
            frm.ShowDialog();
            load_gioihan();
        }
    }
}
