using System;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The sale-confirmation limits (table
    /// GioiHanBan, which frmgioihanxacnhanban_them writes), as frmMain.OpenConfirmSaleForm opens them in a tab: add
    /// through that dialog.
    /// </summary>
    public partial class ConfirmSaleLimitForm : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string frmgioihanxacnhanban_taikhoan;
        public string IDNV;
        public string ID_CHUCNANG;

        public ConfirmSaleLimitForm()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT MaXe, GioiHanTren, GioiHanDuoi FROM GioiHanBan ORDER BY MaXe");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void ConfirmSaleLimitForm_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihanxacnhanban_them frm = new frmgioihanxacnhanban_them();
            frm.ShowDialog();
            load_gioihan();
        }
    }
}
