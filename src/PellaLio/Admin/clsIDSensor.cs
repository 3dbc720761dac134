/*
 * Thin pass-throughs to the reader SDK. They start and stop the sensor library and the matching
 * engine, and count and list the attached readers. Each returns the SDK's result code unchanged,
 * so callers check it themselves.
 */
using Itworks.Idworks;

namespace PellaLio.Admin
{
    /// <summary>Finding the fingerprint readers and the matching engine (frmdatban_thevoucher): calls of the reader SDK.</summary>
    public static class clsIDSensor
    {
        public static IslResultTypes IslInit() => IslWrapper.IslInit();

        public static FpeResultTypes FpeInit() => FingerprintEngineWrapper.FpeInit();

        public static IslResultTypes IslGetDeviceCount(ref int count) => IslWrapper.IslGetDeviceCount(ref count);

        /// <summary>
        /// devices is passed by reference, so the SDK may replace the array it is given.
        /// </summary>
        public static IslResultTypes IslGetDeviceList(ref IslWrapper.DeviceInfo[] devices, int count) => IslWrapper.IdiGetDeviceInfo(ref devices, count);

        public static IslResultTypes IslTerm() => IslWrapper.Terminate();

        public static IslResultTypes IslCaptureEvent() => IslWrapper.IslDone();

        public static FpeResultTypes FpeTerm() => FpeWrapper.FPE_Uninitialize();
    }
}
