using System;
using System.Data.SqlClient;

namespace PellaLio.Admin
{
    public partial class frmdatban_thanhtoan_cashier
    {
        /// <summary>
        /// The state of the bill in txtmahoadon (HoaDonBan.Statusban), "" when there is no such bill. OnVerifyClick settles
        /// only a bill whose dishes are entered, "NHAP".
        /// </summary>
        private string BillStatus()
        {
            using (SqlDataReader reader = connection.Laydulieu_SqlRead("SELECT Statusban FROM HoaDonBan WHERE sohoadon = @p0", txtmahoadon.Text))
                return reader.Read() ? Convert.ToString(reader[0]) : "";
        }
    }
}
