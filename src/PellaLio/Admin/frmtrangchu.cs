using System;

namespace PellaLio.Admin
{
    /// <summary>
    /// The home tab "Quản trị hệ thống" (frmMain.OpenHomeTab): not in the first commit, written from its opener,
    /// which hands it the account (TAIKHOAN) and hosts it in a tab. It shows the account.
    /// </summary>
    public partial class frmtrangchu : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;

        public frmtrangchu()
        {
            InitializeComponent();
        }

        private void frmtrangchu_Load(object sender, EventArgs e)
        {
            lbtaikhoan.Text = "Tài khoản: " + TAIKHOAN;
        }
    }
}
