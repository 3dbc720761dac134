namespace PellaLio
{
    /// <summary>Number text of frmquatang_them.</summary>
    public static class aSwitchNumber
    {
        /// <summary>The number without its separators (1,234,567 as 1234567).</summary>
        public static string ChangeNumberToNormal(string text, char[] separators) => string.Join("", (text ?? "").Split(separators));
    }
}
