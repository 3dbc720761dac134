namespace PellaLio.ClassBLL
{
    /// <summary>Column names of the cashier receipts.</summary>
    public static class clsFieldname
    {
        /// <summary>The running number of a receipt.</summary>
        public const string STT = "STT";
    }
}
