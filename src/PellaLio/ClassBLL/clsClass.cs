using System;
using System.Globalization;

namespace PellaLio.ClassBLL
{
    /// <summary>Conversions of the cashier receipts.</summary>
    public static class clsClass
    {
        /// <summary>The value as text; null and DBNull give "".</summary>
        public static string ConvertToString(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value);

        /// <summary>The whole number the text holds, 0 when it holds none.</summary>
        public static int ConvertToInt(string text) => int.TryParse((text ?? "").Trim(), out int number) ? number : 0;

        /// <summary>The number the text holds (group separators allowed), 0 when it holds none.</summary>
        public static double ConvertToDouble(string text) => double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out double number) ? number : 0;
    }
}
