using System.Globalization;

namespace PellaLio.Class_Dll
{
    /// <summary>Input checks of the payment voucher adjustment dialogs.</summary>
    public static class Class_Check
    {
        /// <summary>True when the text is a number (group separators and a decimal point allowed).</summary>
        public static bool CheckNumberString(string text) => double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
    }
}
