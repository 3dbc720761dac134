namespace Language
{
    /// <summary>The texts of the customer list (frmkhachhang): captions, messages and the log's action and form names.</summary>
    public static class Language
    {
        public const string thongbaoloi = "Thông báo lỗi";
        public const string thongbaothanhcong = "Thông báo thành công";
        public const string taitaikhoanthanhcong = "Tải tài khoản thành công";
        public const string thongbaochdxoa = "Bạn có chắc chắn muốn xóa?";
        public const string xoa = "Xóa";
        public const string ThemMoiKhachHang = "Thêm mới khách hàng";
        public const string SuaChuaThongTinKhachHang = "Sửa chữa thông tin khách hàng";
        public const string XoaKhachHang = "Xóa khách hàng";
        public const string formmoi = "Form mới";
        public const string formchitiet = "Form chi tiết";
    }
}
