using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>The new dish code and the error log of frmthucdon_them.</summary>
    public static class CMFunctions
    {
        /// <summary>The table's name as the server's catalog holds it (the caller's condition on INFORMATION_SCHEMA.TABLES); the name given when the catalog has none.</summary>
        public static string ranhtaphoso(ConnectionSettings settings, string table, string condition)
        {
            string name = ConnectionSettings.FirstValue("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE " + condition, "TABLE_NAME");
            return name.Length > 0 ? name : table;
        }

        /// <summary>The number after the highest number held in <paramref name="column"/> of <paramref name="table"/> (1 for none).</summary>
        public static string laysomax(ConnectionSettings settings, string table, string column)
        {
            return ConnectionSettings.FirstValue("SELECT ISNULL(MAX(CAST(" + ConnectionSettings.Bracket(column) + " AS int)), 0) + 1 FROM " + ConnectionSettings.Bracket(table), "");
        }

        public static void LogError(ConnectionSettings settings, string message, string detail) => ConnectionSettings.WriteError(message, detail);
    }
}
