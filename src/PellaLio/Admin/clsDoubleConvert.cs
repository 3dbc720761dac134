namespace PellaLio.Admin
{
    public static class clsDoubleConvert
    {
        /// <summary>The amount with group separators and no decimals.</summary>
        public static string f_currencyString(double value) => value.ToString("#,##0");
    }
}
