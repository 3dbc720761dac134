using System;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The registration categories given to employees
    /// (table dm_bv_BV_HET_HAN_HAN_DANG_KY_NV, which frmgioihankymoi_them writes), as frmMain.OpenNewCustomerLimitForm
    /// opens them in a tab: add through that dialog.
    /// </summary>
    public partial class NewContractLimitForm : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string taikhoan;
        public string EmployeeId;
        public string ID_CHUCNANG;

        public NewContractLimitForm()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT g.MA_NV, nv.TENNV, g.MA_HANG_MUC_DK, g.ID_NHAT_KY FROM dm_bv_BV_HET_HAN_HAN_DANG_KY_NV g LEFT JOIN NHANVIEN nv ON nv.MANV = g.MA_NV ORDER BY g.MA_NV");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void NewContractLimitForm_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }

        private void btnthem_Click(object sender, EventArgs e)
        {
            frmgioihankymoi_them frm = new frmgioihankymoi_them();
            frm.ShowDialog();
            load_gioihan();
        }
    }
}
