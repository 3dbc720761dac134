/*
 * Holds fixed Vietnamese texts as constants; since const values are copied into the code that uses
 * them, changing one means rebuilding every caller.
 */
namespace PellaLio.Admin
{
    /// <summary>The texts of frmkhachhang_quatang: log actions, captions and messages.</summary>
    public static class THONGTIN
    {
        public const string THEM_TEXT = "Thêm";
        public const string SUA_TEXT = "Sửa";
        public const string CANH_BAO = "Cảnh báo";
        public const string STR_XOA_THANH_CONG = "Xóa thành công!";
        public const string STR_BAN_CO_MUON_XOA = "Bạn có muốn xóa?";
        public const string STR_XAC_NHAN_XOA = "Xác nhận xóa";
    }
}
