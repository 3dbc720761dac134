namespace PellaLio.Admin
{
    /// <summary>Search values of the cashier payment (mathamso.X).</summary>
    public static class mathamso
    {
        /// <summary>
        /// The code searched for, as the SQL literal the caller's "where madb=" compares with (N'...', quotes doubled).
        /// <paramref name="kind"/> is the caller's name for the search ("9": a booking); the literal does not depend on it.
        /// </summary>
        public static string timkiemdb(string value, string kind) => functions.giatri_sqlKhongdauphay(value);
    }
}
