namespace PellaLio.Admin
{
    /// <summary>States of a booking (dondatban.trangthai) that the cashier payment writes by name: thanhtoan, paid.</summary>
    public enum editmode
    {
        thanhtoan
    }
}
