namespace PellaLio.ClassBLL
{
    /// <summary>Message texts of the cashier receipts.</summary>
    public static class clsCover
    {
        /// <summary>The head of the "fields missing" warning; the caller appends the fields.</summary>
        public const string _TIEU_DE_ = "Bạn chưa nhập: ";
    }
}
