namespace PellaBex
{
    /// <summary>SQL literals of the fingerprint dialog frmnhanvien_tiepkhach (clsConfigCMS.X).</summary>
    public static class clsConfigCMS
    {
        /// <summary>A text as a Unicode SQL literal, its quotes doubled: a'b gives N'a''b'.</summary>
        public static string sqlString(string value) => "N'" + (value ?? "").Replace("'", "''") + "'";
    }
}
