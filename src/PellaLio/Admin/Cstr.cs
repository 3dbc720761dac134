namespace PellaLio.Admin
{
    /// <summary>A value as text (frmnguoidung_phanquyen): null and DBNull give "".</summary>
    public static class Cstr
    {
        public static string ToString(object value) => System.Convert.ToString(value);
    }
}
