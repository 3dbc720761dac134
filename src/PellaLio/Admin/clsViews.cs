using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Focus and hiding of the unit dialogs' controls (frmdonvitinh_them, frmdonvitinh_sua).</summary>
    public static class clsViews
    {
        public static bool CheckFoccused(Control control) => control.Focus();

        /// <summary>Hides the dialog, which ends its ShowDialog.</summary>
        public static void HideControfHandle(Form form) => form.Hide();
    }
}
