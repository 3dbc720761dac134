namespace CalsaLia
{
    /// <summary>
    /// The texts of the cashier payment (frmdatban_thanhtoan_cashier) that it names as EditLang.X: money format, captions
    /// and messages as the screen's other pieces word the same boxes, the registry place of its printer settings (named
    /// after the fields they fill), and the debt-slip SQL that LoadCustomerReport / LoadGuestReport complete with the
    /// code, as the adjustment payment (frmhoadon_dieuchinh_thanhtoan) words its debt slips.
    /// </summary>
    public static class EditLang
    {
        /// <summary>Whole money, grouped: the format the .3 piece gives the same amount boxes.</summary>
        public const string FormatVND6 = "N0";
        public const string FormatVND7 = "Đã xẩy ra lỗi";

        /// <summary>A key that is no digit: text and caption as the .3 piece shows them for the same check.</summary>
        public const string Day = "ERROR";
        public const string FormatVND9 = "Nhập dữ liệu không hợp lệ!";

        /// <summary>Printer settings under HKEY_CURRENT_USER: the key and its values print_name and print_number.</summary>
        public const string FormatVND10 = @"Software\PellaLio\frmdatban_thanhtoan_cashier";
        public const string FormatVND11 = "print_name";
        public const string FormatVND12 = "print_number";
        public const string FormatVND13 = "Chưa thiết lập máy in cho phiếu thanh toán.";
        public const string FormatVND14 = "Thông báo";

        /// <summary>Debt slips: FormatVND15..17 (per employee) or 19..21 (customer), then FormatVND18, the code and "'".</summary>
        public const string FormatVND15 = "select * ";
        public const string FormatVND16 = "from hienthitiencua_1hoadon ";
        public const string FormatVND17 = "where ";
        public const string FormatVND18 = "mahoadon='";
        public const string FormatVND19 = FormatVND15;
        public const string FormatVND20 = FormatVND16;
        public const string FormatVND21 = FormatVND17;

        /// <summary>Page margins and copy counts of the debt slips.</summary>
        public const int Zero = 0;
        public const int Five = 5;
        public const int Ten = 10;
    }
}
