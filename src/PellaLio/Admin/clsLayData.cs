using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Form helpers (frmnguoidung_phanquyen).</summary>
    public static class clsLayData
    {
        /// <summary>Turns the form off once its work is saved: it closes.</summary>
        public static void BatTatForm(Form form) => form.Close();
    }
}
