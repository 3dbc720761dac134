namespace PellaBex.Function
{
    /// <summary>Search statements of the fingerprint dialog frmnhanvien_tiepkhach (clsFunctionCMS.X).</summary>
    public static class clsFunctionCMS
    {
        /// <summary>
        /// <paramref name="select"/> narrowed to the rows whose <paramref name="column"/> is <paramref name="value"/>, and
        /// to <paramref name="condition"/> too when one is given: "Select * from T " + "where PID = N'7'".
        /// </summary>
        public static string SQLSearch(string select, string column, string value, string condition)
        {
            string sql = select + " where " + column + " = " + clsConfigCMS.sqlString(value);
            return string.IsNullOrEmpty(condition) ? sql : sql + " and " + condition;
        }
    }
}
