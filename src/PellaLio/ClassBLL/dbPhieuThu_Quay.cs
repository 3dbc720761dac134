namespace PellaLio.ClassBLL
{
    /// <summary>Query texts of the cashier receipts (frmphieuthu_cashier_them).</summary>
    public static class dbPhieuThu_Quay
    {
        /// <summary>The receipt whose code is <paramref name="maphieu"/> (the caller doubles its quotes).</summary>
        public static string Select_PHIEUTHU_THEO_QUAI_by_username(string maphieu)
        {
            return "SELECT * FROM " + clsTablename.TABLE_PHIEUTHU_THEO_QUAY + " WHERE ma_phieu = N'" + maphieu + "'";
        }
    }
}
