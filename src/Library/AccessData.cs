namespace Library
{
    /// <summary>Conversions of grid cells and fields (frmdatban_xacnhanban_error), called as AccessData.X.</summary>
    public static class AccessData
    {
        /// <summary>A cell or field value as text; null and DBNull give "".</summary>
        public static string ConvertData(object value) => CauHinhSerVer_version2.Chuyen.Str(value);
    }
}
