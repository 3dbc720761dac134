/*
 * Table names that cashier receipt queries join into SQL text.
 */
namespace PellaLio.ClassBLL
{
    /// <summary>Table names of the cashier receipts.</summary>
    public static class clsTablename
    {
        public const string TABLE_MAPHIEUCHI = "TABLE_MAPHIEUCHI";
        public const string TABLE_NHANVIEN = "TABLE_NHANVIEN";
        /// <summary>
        /// The receipt lookup by code reads this table.
        /// </summary>
        public const string TABLE_PHIEUTHU_THEO_QUAY = "TABLE_PHIEUTHU_THEO_QUAY";
    }
}
