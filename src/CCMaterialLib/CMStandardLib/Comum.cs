namespace CCMaterialLib.CMStandardLib
{
    /// <summary>Checks of typed text (Comum.X) that the cashier payment's reception boxes call.</summary>
    public static class Comum
    {
        /// <summary>True when the text is a number.</summary>
        public static bool IsNumeric(string text) => double.TryParse(text, out _);
    }
}
