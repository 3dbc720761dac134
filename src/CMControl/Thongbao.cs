using System.Windows.Forms;

namespace CMControl
{
    /// <summary>Not in the first commit; written from its caller (frmgioihanvoucher_them): shows the warning it is given.</summary>
    public static class Thongbao
    {
        public static DialogResult ThongBaoCanhBao(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
