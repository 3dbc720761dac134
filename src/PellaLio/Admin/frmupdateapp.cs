using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// The update dialog (frmMain.ShowUpdateDialog, a handler no item is wired to): not in the first commit, written
    /// from its opener, which only shows it. It shows the version of the program running.
    /// </summary>
    public partial class frmupdateapp : DevComponents.DotNetBar.OfficeForm
    {
        public frmupdateapp()
        {
            InitializeComponent();
        }

        private void frmupdateapp_Load(object sender, EventArgs e)
        {
            lbphienban.Text = "Phiên bản: " + Application.ProductVersion;
        }

        private void btndong_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
