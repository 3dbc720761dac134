namespace PellaLio.Admin
{
    /// <summary>User-account helpers (frmnguoidung_doimatkhau).</summary>
    public static class funnguoidung
    {
        /// <summary>The password as accounts store it, the form the login screen (frmdangnhap) checks.</summary>
        public static string maHoaPassword(CauHinhSerVer_version2.ConnectionSettings settings, string password) => PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(password));
    }
}
