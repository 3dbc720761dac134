/*
 * Names the CM_NHANVIEN columns read for the cashier, so queries and row lookups share one
 * spelling.
 */
namespace PellaLio.Admin
{
    /// <summary>Column names of the cashier's details (CM_NHANVIEN).</summary>
    public static class clsNVConstants
    {
        public const string Ma_Nhan_Vien = "ma_nhan_vien";
        public const string Ho_Ten = "ho_ten";
        public const string Nam_Sinh = "nam_sinh";
        public const string So_Dien_Thoai = "so_dien_thoai";
        public const string Bo_Phan = "bo_phan";
    }
}
