using System;

namespace PellaLio.database
{
    /// <summary>Conversions of the payment voucher confirmation (frmphieuchi_xacnhan).</summary>
    public static class convertobject
    {
        /// <summary>The value as text; null and DBNull give "".</summary>
        public static string ConvertToString(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value);

        /// <summary>The whole number the text holds, 0 when it holds none.</summary>
        public static int ConvertToInt(string text) => int.TryParse((text ?? "").Trim(), out int number) ? number : 0;

        /// <summary>The whole number of a field (its text), 0 when it holds none.</summary>
        public static int convert_string_to_int32(object value) => ConvertToInt(ConvertToString(value));
    }
}
