namespace PellaLio
{
    /// <summary>The input checks of frmquatang_them.</summary>
    public static class aValidation
    {
        /// <summary>
        /// With no <paramref name="expected"/> value: true when <paramref name="value"/> is not empty; else true when
        /// it equals <paramref name="expected"/> (the form's check result "OK").
        /// </summary>
        public static bool CheckInput(string value, string expected) => string.IsNullOrEmpty(expected) ? !string.IsNullOrEmpty(value) : value == expected;
    }
}
