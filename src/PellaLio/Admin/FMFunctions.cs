using System.Globalization;

namespace PellaLio.Admin
{
    /// <summary>Money text helpers of the cashier payment (FMFunctions.X).</summary>
    public static class FMFunctions
    {
        /// <summary>The thousands separator of money text in the current culture (its first character is trimmed off before parsing).</summary>
        public static string MoneySeparator() => NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
    }
}
