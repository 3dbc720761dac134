namespace PellaLio.Admin
{
    /// <summary>Texts by language code (frmquay_them: "T002", "I57", "W02", "W14").</summary>
    public static class clsLang
    {
        /// <summary>The program's text for the code; a code the resources do not hold is shown as itself.</summary>
        public static string C(string code) => PellaLio.Properties.Resources.ResourceManager.GetString(code) ?? code;
    }
}
