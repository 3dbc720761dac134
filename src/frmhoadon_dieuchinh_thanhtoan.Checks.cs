using System.Data.SqlClient;

namespace PellaLio.Admin
{
    /// <summary>
    /// The two checks that the pieces of the adjustment payment call and that no piece holds:
    /// CloseForm asks ghichu_BinhLuanTag what is still missing, ConfirmPayment asks the invoice's type.
    /// </summary>
    public partial class frmhoadon_dieuchinh_thanhtoan
    {
        /// <summary>"" when the payment can be saved, else one "\n - ..." line for each input still missing.</summary>
        private string ghichu_BinhLuanTag()
        {
            string note = "";
            if (txtkhachtra_vietnam.Text.Trim() == "")
                note += "\n - Số tiền khách trả";
            if (extraCheck1.Checked && txtmanv_baolanh.Text.Trim() == "")
                note += "\n - Mã nhân viên bảo lãnh";
            if (extraCheck2.Checked && txtmanv_baolanh_kh.Text.Trim() == "")
                note += "\n - Mã nhân viên bảo lãnh cho khách";
            return note;
        }

        /// <summary>The type (loaihoadon) of the invoice in txtmahoadon; "" when it has none.</summary>
        private string get_type_from_mahoadon()
        {
            using (SqlDataReader reader = Connection.Laydulieu_SqlRead("SELECT loaihoadon FROM HoaDonBan WHERE Mahoadon = @p0", txtmahoadon.Text.Trim()))
                return reader.Read() && !reader.IsDBNull(0) ? reader.GetString(0) : "";
        }
    }
}
