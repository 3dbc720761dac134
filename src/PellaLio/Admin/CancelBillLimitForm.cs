using System;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The bills of the cancel-bill limit (table
    /// GioiHanHuyBill, which frmgioihanhuybill_them fills through sp_edit_plushsptk_bhl_select_s3), as
    /// frmMain.OpenBillLimitForm opens them in a tab: add through that dialog.
    /// </summary>
    public partial class CancelBillLimitForm : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string taikhoan;
        public string IDNV;
        public string ID_CHUCNANG;

        public CancelBillLimitForm()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT SOPHIEU, NGAY FROM GioiHanHuyBill ORDER BY NGAY DESC");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void CancelBillLimitForm_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihanhuybill_them frm = new frmgioihanhuybill_them();
            frm.ShowDialog();
            load_gioihan();
        }
    }
}
