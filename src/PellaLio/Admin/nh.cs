using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Error message of the adjustment payment (frmhoadon_dieuchinh_thanhtoan).</summary>
    public static class nh
    {
        public static DialogResult get_connect(string text, string caption) => MessageBox.Show(text, caption);
    }
}
