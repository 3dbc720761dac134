using System.Text;

namespace PellaLio.Admin
{
    /// <summary>Builds the call of a procedure from its name and values (frmquay_them).</summary>
    public static class FixString
    {
        /// <summary>Put before a value to send it as Unicode text (N'...').</summary>
        public const string sqlUnicode = "N";

        /// <summary>
        /// "procedure 'v1', N'v2', ...": the first item is the procedure, each other item a value, quoted with its
        /// quotes doubled, and marked N when <see cref="sqlUnicode"/> stands before it.
        /// </summary>
        public static string link(string[] items)
        {
            StringBuilder call = new StringBuilder(items[0]);
            for (int i = 1; i < items.Length; i++)
            {
                bool unicode = items[i] == sqlUnicode && i + 1 < items.Length;
                if (unicode)
                    i++;
                call.Append(call.Length > items[0].Length ? ", " : " ").Append(unicode ? "N'" : "'").Append((items[i] ?? "").Replace("'", "''")).Append('\'');
            }
            return call.ToString();
        }
    }
}
