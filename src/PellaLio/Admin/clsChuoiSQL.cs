namespace PellaLio.Admin
{
    /// <summary>Statement texts of the receipt adjustment dialog (frmphieuthu_dieuchinh_them).</summary>
    public static class clsChuoiSQL
    {
        /// <summary>
        /// The head of the insert of a receipt adjustment; the caller appends the values between the
        /// clsMarkData signs: drawn up, number, amount, reason, day received, hour received, cashier, kind of
        /// voucher, counter and receipt type.
        /// </summary>
        public const string f_insert_phieuthu = "INSERT INTO PHIEUTHU_DIEUCHINH (ngaylap, ma, sotien, lydo, thoigianthu, giothu, thunhanvien, loaiphieu, quay, nguyennhanthu) VALUES ";

        /// <summary>The call of a procedure that hands back a value through its output parameter, selected as <paramref name="column"/>.</summary>
        public static string f_thucthi(CauHinhSerVer_version2.ConnectionSettings settings, string procedure, string column)
        {
            return "DECLARE @" + column + " nvarchar(50) EXEC " + procedure + " @" + column + " OUTPUT SELECT @" + column + " AS " + column;
        }

        /// <summary>The rows of <paramref name="table"/> whose <paramref name="column"/> is <paramref name="value"/>, quoted as text when <paramref name="isText"/> is "TRUE".</summary>
        public static string _f_kiemtra_tontai(string table, string column, string value, string isText)
        {
            string literal = isText == "TRUE" ? "N'" + (value ?? "").Replace("'", "''") + "'" : value;
            return "SELECT * FROM " + table + " WHERE " + column + " = " + literal;
        }
    }
}
