using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Checks on the input controls of frmbophan_them.</summary>
    public static class clsDieuKhien
    {
        /// <summary>True when the box holds no text (rong: empty).</summary>
        public static bool CheckTextBox_rong(TextBox box) => box.Text.Trim() == "";
    }
}
