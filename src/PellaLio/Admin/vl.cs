using System;

namespace PellaLio.Admin
{
    /// <summary>Value conversions of the employee debt collection screen (frmthuno_nhanvien).</summary>
    public static class vl
    {
        /// <summary>The value as text without leading and trailing spaces; null gives "".</summary>
        public static string trimOne(object value) => Convert.ToString(value).Trim();
    }
}
