using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>SQL texts joined from the names a screen gives (ghép chuỗi).</summary>
    public static class ghepchuoi
    {
        /// <summary>
        /// The statement that frmbophan_them puts before its new-code query ("select newid()"): it reads the
        /// column of the table into a variable, so a missing table or column fails the batch, and returns no
        /// rows itself, so the batch's value is the new code.
        /// </summary>
        public static string taoSql_89(ConnectionSettings settings, string table, string column)
        {
            return "DECLARE @so int SELECT @so = COUNT(" + column + ") FROM " + table;
        }
    }
}
