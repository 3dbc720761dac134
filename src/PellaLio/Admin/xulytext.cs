using System;
using System.Globalization;

namespace PellaLio.Admin
{
    /// <summary>Text handling of frmdatban_cashier_sua: a number as the text a statement takes, the length of a message.</summary>
    public static class xulytext
    {
        public static string chuyenkieustring(double value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>The length of the text; 0 for none.</summary>
        public static int tinhdoi(string text) => (text ?? "").Length;
    }
}
