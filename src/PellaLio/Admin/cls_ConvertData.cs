using System;

namespace PellaLio.Admin
{
    /// <summary>Conversions of frmkhachhang_thevip_sua's checks: a value as text, the length of a text.</summary>
    public static class cls_ConvertData
    {
        /// <summary>The value as text; <paramref name="macDinh"/> when it is null or DBNull.</summary>
        public static string ToString(object value, string macDinh) => value == null || value == DBNull.Value ? macDinh : Convert.ToString(value);

        /// <summary>The length of the text; 0 for null.</summary>
        public static int Len(string text) => text == null ? 0 : text.Length;
    }
}
