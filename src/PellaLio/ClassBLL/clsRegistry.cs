namespace PellaLio.ClassBLL
{
    /// <summary>Where the program keeps its settings in the user's registry (the printer settings lie under it).</summary>
    public static class clsRegistry
    {
        public const string Key = @"Software\Seed\WCM";
    }
}
