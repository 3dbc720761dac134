namespace PellaLio.Admin
{
    /// <summary>Characters the receipt adjustment dialog trims from an amount.</summary>
    public static class clsComparationConstants
    {
        public const string Dot_Convert = ".";
    }
}
