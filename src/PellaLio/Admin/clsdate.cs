using System;

namespace PellaLio.Admin
{
    /// <summary>Time spans (frmdatban_cashier_sua).</summary>
    public static class clsdate
    {
        /// <summary>The time from <paramref name="start"/> to <paramref name="end"/> (the end is passed first).</summary>
        public static TimeSpan ktgio(DateTime end, DateTime start) => end - start;
    }
}
