namespace PellaLio
{
    /// <summary>Checks of the warehouse dialog (frmkhohang_them), called as PellaLio.bl_datetime.X.</summary>
    public static class bl_datetime
    {
        /// <summary>Checks a text value before it is saved: null stays null (the caller writes "" then), else the text without its surrounding blanks.</summary>
        public static string KT(string value) => value?.Trim();
    }
}
