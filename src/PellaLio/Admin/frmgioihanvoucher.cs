using System;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The voucher limits (table POS_GioiHanVoucher,
    /// whose rows frmgioihanvoucher_them breaks down to KPI and sales history), as frmMain.OpenVoucherLimitForm opens
    /// them in a tab: run them through that dialog.
    /// </summary>
    public partial class frmgioihanvoucher : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string taikhoan;
        public string IDNV;
        public string ID_CHUCNANG;

        public frmgioihanvoucher()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT * FROM POS_GioiHanVoucher ORDER BY POS_MaHanhDong");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void frmgioihanvoucher_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihanvoucher_them frm = new frmgioihanvoucher_them();
            frm.ShowDialog();
            load_gioihan();
        }
    }
}
