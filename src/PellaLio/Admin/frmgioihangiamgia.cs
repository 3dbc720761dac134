using System;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The discount limits of the employees (table
    /// GioiHanGiamGia), as frmMain.OpenDiscountForm opens them in a tab. The first commit has no dialog for them: the
    /// list only shows them.
    /// </summary>
    public partial class frmgioihangiamgia : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string taikhoan;
        public string IDNV;
        public string ID_CHUCNANG;

        public frmgioihangiamgia()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT MANV, GIOIHAN, NGAY FROM GioiHanGiamGia ORDER BY MANV");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void frmgioihangiamgia_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }
    }
}
