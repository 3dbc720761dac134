namespace PellaLio.Admin
{
    /// <summary>The captions and the lead of frmloaithucdon_them's error messages.</summary>
    public static class clsstringtiengviet
    {
        public const string msgErr = "Lỗi";
        public const string msgErrwindow = "Chưa lưu được:\n";
        public const string msgErrTitle = "Thông báo lỗi";
    }
}
