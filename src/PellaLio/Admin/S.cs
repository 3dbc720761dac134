using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>Text of field values as the fingerprint dialog frmnhanvien_ghino reads them (S.X).</summary>
    public static class S
    {
        /// <summary>A value as text; null and DBNull give "".</summary>
        public static string gs(object value) => Chuyen.Str(value);

        /// <summary>The length of a text; null gives 0.</summary>
        public static int gsl(string value) => (value ?? "").Length;
    }
}
