namespace PellaLio.Admin
{
    /// <summary>The language of the cashier payment's messages (language.X).</summary>
    public static class language
    {
        public const string vi = "vi";

        /// <summary>A message in the given language. The program's messages are written in Vietnamese, so in vi a message is itself.</summary>
        public static string chuyensangngonngu(string lang, string text) => text;
    }
}
