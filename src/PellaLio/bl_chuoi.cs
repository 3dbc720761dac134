using System;

namespace PellaLio
{
    /// <summary>Texts of the warehouse dialog (frmkhohang_them), called as PellaLio.bl_chuoi.X.</summary>
    public static class bl_chuoi
    {
        /// <summary>The text shown for an error: its message.</summary>
        public static string kiemtra(Exception ex) => ex.Message;
    }
}
