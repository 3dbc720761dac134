namespace PellaLio.ClassBLL
{
    /// <summary>Query texts of the receipt numbers (frmphieuthu_cashier_them).</summary>
    public static class dbMaphieuchi
    {
        /// <summary>The query of the next number after the highest <paramref name="field"/> of <paramref name="table"/>, as column ma_max.</summary>
        public static string Select_Maphieuchi_thutu_maphieuchi_new(CauHinhSerVer_version2.ConnectionSettings settings, string table, string field)
        {
            return "SELECT ISNULL(MAX(" + field + "), 0) + 1 AS ma_max FROM " + table;
        }
    }
}
