namespace PellaLio.Admin
{
    /// <summary>Whether the adjustment payment may go on (frmhoadon_dieuchinh_thanhtoan.ConfirmPayment).</summary>
    public static class rep_per
    {
        /// <summary>True when the invoice's type is the one the payment is allowed for.</summary>
        public static bool edit_tranban(string type, string allowed) => type == allowed;
    }
}
