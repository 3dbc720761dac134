/*
 * Wraps the reader SDK's identification calls and events behind one class. Each method forwards
 * its arguments and returns the SDK's result code. IdiInit fills the handle that the other calls
 * take.
 */
using Itworks.Idworks;

namespace PellaLio.Admin
{
    /// <summary>Identifying a finger on a reader (frmdatban_thevoucher): calls and events of the reader SDK.</summary>
    public static class clsIDWorks
    {
        /// <summary>
        /// Subscribing here attaches the handler directly to the SDK's static event, so it stays
        /// attached until it is removed.
        /// </summary>
        public static event IdiWrapper.IdentReceiveDataEventHandler IdiIdentEvent
        {
            add { IdiWrapper.IdentReceiveData += value; }
            remove { IdiWrapper.IdentReceiveData -= value; }
        }

        public static event IdiWrapper.ImageCaptureEventHandler IdiImageCaptureEvent
        {
            add { IdiWrapper.ImageCapture += value; }
            remove { IdiWrapper.ImageCapture -= value; }
        }

        public static IdiResultTypes IdiInit(ref uint handle) => IdiWrapper.IdiCreate(ref handle);

        public static IdiResultTypes IdiAdd(uint handle, FingerprintInfo finger) => IdiWrapper.IdiAddFingerprint(handle, finger);

        public static IdiResultTypes IdiIdentify(uint handle, string sensor) => IdiWrapper.DV_StartIdentify(handle, sensor);

        public static IdiResultTypes IdiStop(uint handle) => IdiWrapper.DV_StopCapture(handle);

        public static IdiResultTypes IdiRegisterSensor(uint handle, SensorTypes type, string sensor) => IdiWrapper.IdiSetSensorType(handle, type, sensor);

        /// <summary>
        /// Takes only the sensor name, unlike IdiRegisterSensor, which also takes its type.
        /// </summary>
        public static IdiResultTypes IdiUnRegisterSensor(uint handle, string sensor) => IdiWrapper.UninitializeImgCapture(handle, sensor);
    }
}
