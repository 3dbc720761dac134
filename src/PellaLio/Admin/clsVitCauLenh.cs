using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>After frmquycach_sua saves: closes the dialog, so its caller reloads its list.</summary>
    public static class clsVitCauLenh
    {
        public static void REFRESH(Form form) => form.Close();
    }
}
