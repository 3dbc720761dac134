using System.Globalization;

namespace PellaLio.Admin
{
    /// <summary>Whether a box holds a number, thousands separators allowed (frmdatban_cashier_sua).</summary>
    public static class clsnumeric
    {
        public static bool IsNumeric(string text) => double.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out double value);
    }
}
