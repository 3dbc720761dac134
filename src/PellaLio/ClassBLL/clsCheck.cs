using System.Globalization;

namespace PellaLio.ClassBLL
{
    /// <summary>Input checks of the cashier receipts.</summary>
    public static class clsCheck
    {
        /// <summary>True when the text is a whole number, group separators allowed (the amount box shows them).</summary>
        public static bool IsInteger(string text) => long.TryParse(text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out _);
    }
}
