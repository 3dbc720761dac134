/*
 * A single helper that closes the form passed to it.
 */
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public static class clsSingletons
    {
        public static void closeForm(Form form) => form.Close();
    }
}
