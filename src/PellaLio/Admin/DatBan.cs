namespace PellaLio.Admin
{
    /// <summary>The grid columns of the table confirmations (frmdatban_quanlyxacnhan): the d7_datban columns and the tick column.</summary>
    public enum DatBan
    {
        madatban,
        nhanviencs,
        bophan,
        soban,
        tenkh,
        sodienthoaikh,
        ngay,
        gio,
        chon
    }
}
