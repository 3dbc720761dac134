using Itworks.Idworks;

namespace PellaLio.Admin
{
    /// <summary>Setting up a reader by its vendor and product ids (frmdatban_thevoucher): a call of the reader SDK.</summary>
    public static class clsIDCommand
    {
        public static IdiResultTypes IQSetCallback(uint handle, SensorTypes type, string sensor, string vendorId, string productId) => IdiWrapper.IdiSetSensorInfo(handle, type, sensor, vendorId, productId);
    }
}
