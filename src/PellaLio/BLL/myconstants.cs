namespace PellaLio.BLL
{
    /// <summary>Numbers that the customer debt adjustment dialog (frmkhachno_dieuchinh_sua) indexes with.</summary>
    public static class myconstants
    {
        public static class myInt
        {
            public const int num0 = 0;
        }
    }
}
