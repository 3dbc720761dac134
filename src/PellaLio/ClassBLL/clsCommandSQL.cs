namespace PellaLio.ClassBLL
{
    /// <summary>Query texts of the cashier receipts.</summary>
    public static class clsCommandSQL
    {
        /// <summary>The account's code, full name, birth date, phone and department, in that order (the caller doubles the quotes).</summary>
        public static string Select_NAME_HO_TEN_from_table_chosen_NAME(string table, string name)
        {
            return "SELECT NAME, HO_TEN, NGAY_SINH, SO_DT, BO_PHAN FROM " + table + " WHERE NAME = N'" + name + "'";
        }
    }
}
