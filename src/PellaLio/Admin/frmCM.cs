using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>Form helpers of the receipt adjustment dialog (a static class, not a form).</summary>
    public static class frmCM
    {
        /// <summary>The moment the form records its entry, as text (yyyy-MM-dd HH:mm:ss).</summary>
        public static string f_convertdatetimetostring(Form form) => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
