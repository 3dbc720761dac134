using Itworks.Idworks;

namespace PellaLio.Admin
{
    /// <summary>Settings of the fingerprint reader (frmnhanvien_huybill).</summary>
    public static class Global
    {
        /// <summary>The reader model SID-F30: a sensor on a serial port, as frmnhanvien_inlaihoadon opens its reader.</summary>
        public const int SIDF30 = (int)SensorTypes.Serial;
    }
}
