using System;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    /// <summary>
    /// Not in the first commit; written from its opener and its dialogs. The table-booking limits of the employees
    /// (table GioiHanDatBan), as frmMain.OpenDiscountLimitForm opens them in a tab. The first commit has no dialog for
    /// them: the list only shows them.
    /// </summary>
    public partial class frmgioihandatban : OfficeForm
    {
        ConnectionSettings kn = new ConnectionSettings();
        public string EmployeeId;
        public string ID_CHUCNANG;

        public frmgioihandatban()
        {
            InitializeComponent();
        }

        private void load_gioihan()
        {
            try
            {
                dgvgioihan.DataSource = kn.GetDataTable("SELECT MANV, GIOIHAN, NGAY FROM GioiHanDatBan ORDER BY MANV");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }

        private void frmgioihandatban_Load(object sender, EventArgs e)
        {
            load_gioihan();
        }
    }
}
