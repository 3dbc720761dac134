namespace PellaLio.Admin
{
    /// <summary>Captions, formats and names of the receipt adjustment dialog (frmphieuthu_dieuchinh_them).</summary>
    public static class clsCsDbConstants
    {
        public const string String_Empty = "";
        public const string Title_Serious_Error = "Lỗi nghiêm trọng";
        public const string Title_Error = "Lỗi";
        public const string Title_Caculate = "Lỗi tính toán";
        public const string Title_Delete_Error = "Lỗi ghi dữ liệu";
        /// <summary>The kind of voucher written for a receipt.</summary>
        public const string Loai_Phieu_Thu = "THU";
        public const string Format_Ngay_Thu = "yyyy-MM-dd";
        public const string Format_Gio_Thu = "HH:mm:ss";
        public const string Info_QuanLyThu = "Quản lý thu";
        public const string Feature_Add = "Thêm";
    }
}
