using System;
using System.Windows.Forms;

namespace PellaLio.Class
{
    /// <summary>Not in the first commit; written from its caller (frmgioihankymoi_them): grid and value helpers.</summary>
    public static class Commoncls
    {
        public static void WidthColumn(DataGridViewColumn column, int width)
        {
            column.Width = width;
        }

        /// <summary>A cell or field value as text; null and DBNull give "".</summary>
        public static string StrObject(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }
}
