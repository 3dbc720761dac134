using System;

namespace PellaLio.Admin
{
    /// <summary>Conversions of the booking boxes (frmdatban_cashier_them): an empty box or text that is not a value gives the default.</summary>
    public static class clsConvert
    {
        public static double ToDouble(string text) => double.TryParse(text, out double value) ? value : 0;

        public static int ToInt32(string text) => int.TryParse(text, out int value) ? value : 0;

        public static DateTime ToDateTime(string text) => DateTime.TryParse(text, out DateTime value) ? value : DateTime.MinValue;
    }
}
