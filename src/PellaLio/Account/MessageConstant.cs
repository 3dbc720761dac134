namespace PellaLio.Account
{
    /// <summary>Messages and the statement head of the expense-type dialog (frmloaichi_them).</summary>
    public static class MessageConstant
    {
        public const string INSERT_FAIL = "Không thêm được: ";
        public const string TITLE_MESSAGE = "Thông báo";

        /// <summary>The head of the insert of an expense type; the caller appends the code, name and note and the ')'.</summary>
        public const string ADD_SP_MODEL_LOAICHI = "INSERT INTO LOAICHI (MaLoaiChi, Ten, Ghichu) VALUES (";
    }
}
