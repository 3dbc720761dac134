using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>After frmthucdon_them's save and close: closes the dialog, so its caller reloads its list.</summary>
    public static class clsrefesh
    {
        public static void refesh(Form form) => form.Close();
    }
}
