namespace PellaLio.Admin
{
    /// <summary>The names of the tables the work table screen (frmbanlamviec) reads: the projects and their monthly lines.</summary>
    public static class Table
    {
        public const string Table_CONGTRUNH = "CONGTRUNH";

        public const string Table_CTCONGTRUNH = "CTCONGTRUNH";
    }
}
