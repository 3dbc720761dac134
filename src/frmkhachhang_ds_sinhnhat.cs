using System;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Customers whose birthday is near (frmMain.OpenCustomerBirthdays, and frmnhacsinhnhat's tray icon): not in
    /// the first commit, written from its openers. It lists the customers (KHACHHANG) whose next birthday falls
    /// from today to the number of days ahead that frmnhacsinhnhat keeps in CONSTANT.SONGAY_SINHNHAT.
    /// </summary>
    public partial class frmkhachhang_ds_sinhnhat : DevComponents.DotNetBar.OfficeForm
    {
        public frmkhachhang_ds_sinhnhat()
        {
            InitializeComponent();
        }

        private void frmkhachhang_ds_sinhnhat_Load(object sender, EventArgs e)
        {
            try
            {
                // The birthday of this year, DATEADD(year, age, NGAYSINH), or of next year once it has passed.
                string namnay = "DATEDIFF(day, GETDATE(), DATEADD(year, DATEDIFF(year, kh.NGAYSINH, GETDATE()), kh.NGAYSINH))";
                string namsau = "DATEDIFF(day, GETDATE(), DATEADD(year, DATEDIFF(year, kh.NGAYSINH, GETDATE()) + 1, kh.NGAYSINH))";
                string songay = "(SELECT MAX(ISNULL(SONGAY_SINHNHAT, 0)) FROM CONSTANT)";
                dgvsinhnhat.DataSource = ConnectionSettings.Table("SELECT kh.MAKH, kh.TENKH, kh.NGAYSINH, kh.SDT, kh.DIACHI FROM KHACHHANG kh"
                    + " WHERE kh.NGAYSINH IS NOT NULL AND (" + namnay + " BETWEEN 0 AND " + songay + " OR " + namsau + " BETWEEN 0 AND " + songay + ")"
                    + " ORDER BY MONTH(kh.NGAYSINH), DAY(kh.NGAYSINH)");
            }
            catch (Exception ex)
            {
                DialogResult thongbao = MessageBox.Show(ex.Message, "Thông báo");
            }
        }
    }
}
