namespace CauHinhSerVer_version2
{
    /// <summary>Query texts and lookups that the screens share.</summary>
    public static class clsSQL
    {
        /// <summary>
        /// The stored fingerprints that frmbookingban_quanly_xacnhan attaches to the reader: one row a user,
        /// tagged with the user's attendance number (AttSSN), which the screen looks up again on a match.
        /// </summary>
        public const string QC_DANHSACH_IDDUNG = "SELECT AttSSN AS Tag, EmpFpData, FingerIndex, IndexingValue FROM AllUsers";

        /// <summary>Runs an UPDATE/INSERT/DELETE text directly, with no DataSet (frmnguoidung_nhom_sua); the rows it changed.</summary>
        public static int Suakhongdungdataset(ConnectionSettings settings, string sql) => ConnectionSettings.Run(sql);

        public static class Functions
        {
            /// <summary>
            /// The value of <paramref name="column"/> of the first counter (table QUAY, ordered by
            /// <paramref name="key"/>): the counter's letters that a new voucher number starts with.
            /// </summary>
            public static string GetBillMaster(ConnectionSettings settings, string key, string column)
            {
                return ConnectionSettings.FirstValue("SELECT TOP 1 " + ConnectionSettings.Bracket(column) + " FROM QUAY ORDER BY " + ConnectionSettings.Bracket(key), column);
            }
        }
    }
}
