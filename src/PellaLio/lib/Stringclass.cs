namespace PellaLio.lib
{
    /// <summary>
    /// The texts of frmthucdon_sua: its lookups (menu types and units, each optionally narrowed to one dish by the
    /// WHERE the dialog appends), the pieces of its UPDATE of thucdon, which the dialog joins around the values it
    /// quotes, its formats and its messages.
    /// </summary>
    public static class Stringclass
    {
        public const string loai_ma = "SELECT DISTINCT l.maloaithucdon, l.tenloaithucdon FROM loaithucdon l LEFT JOIN thucdon tplm ON tplm.maloaithucdon = l.maloaithucdon";
        public const string chonloaima = "tenloaithucdon";
        public const string CHONLOAIMA = "maloaithucdon";
        public const string dovt = "SELECT DISTINCT d.donvi, d.me1 FROM donvi d LEFT JOIN thucdon ON thucdon.donvi = d.donvi";
        public const string chondonvitinh = "me1";
        public const string DONVITINH = "donvi";
        /// <summary>The dish code column that narrows both lookups.</summary>
        public const string BienVunachmaLichSu = "mathucdon";

        public const string SP_THUCDON = "UPDATE thucdon SET tenthucdon = N'";
        public const string loaima2 = "', maloaithucdon = N'";
        public const string donvitinh2 = "', donvi = N'";
        public const string truonng = "', ";
        public const string dongianhap = "dongia = '";
        public const string ptthue = "', phantramthue = '";
        public const string thue2 = "', tienthue = '";
        public const string thanhtienchuavatsql = "', thanhtienvat = '";
        public const string ptpv = "phantrampv = '";
        public const string ptpvf = "', tienpv = '";
        public const string thanhtienthu = "', giaban = '";
        public const string ngaynhap = "ngaynhap = '";
        public const string nguoitaospx = "', nguoitao = N'";
        public const string mathucdon = "' WHERE mathucdon = N'";

        public const string dinhdangngay = "yyyy-MM-dd HH:mm:ss";
        public const string dinhdangthoigian = "dd/MM/yyyy HH:mm:ss";
        public const string mathuoc = "#,##0";

        /// <summary>What check_error returns when every field is filled.</summary>
        public const string kiemtra = "OK";
        public const string tenma = "\n- Tên món";
        public const string dongia = "\n- Đơn giá";
        public const string thue = "\n- Phần trăm thuế";
        public const string phantrampv = "\n- Phần trăm PV";
        public const string thongtinthieu = "Chưa nhập đủ thông tin";
        public const string thanhcong = "Đã sửa";
        public const string sothapphan = "Không thể nhập 2 dấu chấm thập phân";

        public const string tieude = "Nhập";
        public const string themnguyenlieu = "Thêm nguyên liệu";
        public const string NHACUNGCAP = "Nhà cung cấp";
        public const string DONVITINHCALLAPPER = "Đơn vị tính";
    }
}
