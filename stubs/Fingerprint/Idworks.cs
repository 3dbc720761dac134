// Stand-in for the fingerprint reader SDK (Itworks.Idworks, IDWORK4NET): a device, plain stand-in.
// One reader ("1") is attached and answers every call. The finger placed on it is the environment variable
// PELLALIO_FINGER: the stored template text (FingerData; base64 for bytes) of that finger. Unset or empty:
// nothing lies on the reader and no event fires. Each call that starts identifying presents the finger once,
// posted to the caller's message loop (after the caller has enrolled its templates): ImageCapture fires, then
// IdentReceiveData with MsgID 0 and the enrolled Tag when a template matches (the last enrolled wins), or
// MsgID 1 and "" when none does. Handlers of windows that have been disposed are skipped.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Itworks.Idworks
{
    /// <summary>Results and identify messages: 0 is success / identified, 1 is not found / not identified.</summary>
    public enum IdiResultTypes
    {
        Ok = 0, DV_RESULT_SUCCESS = 0, IDIR_OK = 0, ILD_SUCCESS = 0, IdiResult_Success = 0, Idi_RC_SUCCESS = 0,
        WORK_SUCCESS = 0, ILD_DEVICE_IDENTIFIED = 0,
        DV_ERROR_NOT_FOUND = 1, ILD_DEVICE_NOT_IDENTIFIED = 1,
        NotOpen = 2,
        /// <summary>Success of the Idi class's calls; not 0, so a result never set reads as "not OK".</summary>
        IDIERR_OK = 3
    }

    public enum IslResultTypes
    {
        Ok = 0, ISLR_OK = 0, ISL_RESULT_SUCCESS = 0, ISL_SUCCESS = 0, IslResult_Success = 0, Isl_RC_SUCCESS = 0,
        WORK_SUCCESS = 0
    }

    public enum FpeResultTypes { Ok = 0 }

    public enum SensorTypes { Auto, Serial, Optical, OPTIC_SENSOR, DEVICE_NORMAL, FPE, ZEM510 }

    public enum FingerIndexTypes { INVALID = -1 }

    public enum IdiMsg { IMI_GET_FPRINT = 0, IMI_TIMEOUT = 1 }

    public enum IdiMessageTypes { IDIM_MATCHED = 0, IDIM_UNMATCHED = 1 }

    public static class MessageId
    {
        public const int Identify_FpStart = 0, Identify_EnrollCanceled = 1;
    }

    public static class IdentMessages
    {
        public const int Identify_Success = 0, Identify_Failure = 1;
    }

    /// <summary>An enrolled finger: Tag comes back in IdentMessage.Tag when FingerData matches.</summary>
    public class FingerprintInfo
    {
        public object Tag { get; set; }
        public int FingerIndex { get; set; }
        public int IndexingValue { get; set; }
        public object FingerData { get; set; }
    }

    public class IdentMessage
    {
        public IdentMessage(int msgId, string tag) { MsgID = msgId; Tag = tag; }
        public int MsgID { get; }
        public string Tag { get; }
    }

    public class IdentEventArgs : EventArgs
    {
        public IdentEventArgs(IdentMessage message) { IdentMessage = message; }
        public IdentMessage IdentMessage { get; }
    }

    public class ImageCaptureEventArgs : EventArgs
    {
        public ImageCaptureEventArgs(Image image) { FingerImage = image; }
        public Image FingerImage { get; }
    }

    /// <summary>The identification side: enrolled fingers, handlers, and the finger on the reader.</summary>
    public static class IdiWrapper
    {
        internal const string FingerSetting = "PELLALIO_FINGER";
        internal const uint ReaderHandle = 1;

        public delegate void IdentReceiveDataEventHandler(IdentEventArgs e);
        public delegate void ImageCaptureEventHandler(ImageCaptureEventArgs e);

        public static event IdentReceiveDataEventHandler IdentReceiveData;
        public static event ImageCaptureEventHandler ImageCapture;

        static readonly List<FingerprintInfo> enrolled = new List<FingerprintInfo>();
        static bool pending;

        static IdiResultTypes Open(ref uint handle) { handle = ReaderHandle; return IdiResultTypes.Ok; }

        internal static IdiResultTypes Enroll(FingerprintInfo info, IdiResultTypes ok = IdiResultTypes.Ok)
        {
            if (info != null)
                enrolled.Add(info);
            return ok;
        }

        /// <summary>Presents the finger of the setting once, through the caller's message loop.</summary>
        internal static IdiResultTypes Start(IdiResultTypes ok = IdiResultTypes.Ok)
        {
            if (!pending && !string.IsNullOrEmpty(Environment.GetEnvironmentVariable(FingerSetting)))
            {
                pending = true;
                (SynchronizationContext.Current ?? new SynchronizationContext()).Post(_ => Present(), null);
            }
            return ok;
        }

        internal static IdiResultTypes Stop(IdiResultTypes ok = IdiResultTypes.Ok) { pending = false; return ok; }

        static void Present()
        {
            if (!pending)
                return;
            pending = false;
            string finger = Environment.GetEnvironmentVariable(FingerSetting);
            if (string.IsNullOrEmpty(finger))
                return;
            FingerprintInfo match = enrolled.FindLast(f => Template(f.FingerData) == finger);
            var image = new ImageCaptureEventArgs(new Bitmap(64, 80));
            foreach (ImageCaptureEventHandler h in Listeners(ImageCapture))
                h(image);
            var ident = new IdentEventArgs(match != null ? new IdentMessage(0, Convert.ToString(match.Tag)) : new IdentMessage(1, ""));
            foreach (IdentReceiveDataEventHandler h in Listeners(IdentReceiveData))
                h(ident);
        }

        static string Template(object data)
        {
            byte[] bytes = data as byte[];
            return bytes != null ? Convert.ToBase64String(bytes) : Convert.ToString(data);
        }

        static IEnumerable<Delegate> Listeners(Delegate handlers)
        {
            if (handlers == null)
                yield break;
            foreach (Delegate d in handlers.GetInvocationList())
                if (!(d.Target is Control c && c.IsDisposed))
                    yield return d;
        }

        // Handler registration.
        public static void IdiAddIdentEventCallback(IdentReceiveDataEventHandler handler) { IdentReceiveData += handler; }
        public static void IdiAddImageCaptureEventCallback(ImageCaptureEventHandler handler) { ImageCapture += handler; }
        public static void SetIdentReceiveDataStruct(IdentReceiveDataEventHandler handler) { IdentReceiveData += handler; }
        public static void SetImageCaptureStruct(ImageCaptureEventHandler handler) { ImageCapture += handler; }

        // Opening a handle.
        public static IdiResultTypes IdiCreate(ref uint handle) => Open(ref handle);
        public static IdiResultTypes DV_Initialize(ref uint handle) => Open(ref handle);
        public static IdiResultTypes IdiGetErrorString(ref uint handle) => Open(ref handle);

        // Enrolling.
        public static IdiResultTypes IdiAddFingerprint(uint handle, FingerprintInfo info) => Enroll(info);
        public static IdiResultTypes DV_InsertFingerprint(uint handle, FingerprintInfo info) => Enroll(info);
        public static IdiResultTypes IdiAttachDesktopFingerprintInfo(uint handle, FingerprintInfo info) => Enroll(info);
        public static IdiResultTypes UpdateFPDB(uint handle, FingerprintInfo info) => Enroll(info);
        public static IdiResultTypes AddData(uint handle, FingerprintInfo info) => Enroll(info);

        public static IdiResultTypes IdiClearData(uint handle)
        {
            enrolled.Clear();
            return IdiResultTypes.Ok;
        }

        // Starting and stopping identification.
        public static IdiResultTypes IdiOpenCom(uint handle, string sensor) => Start();
        public static IdiResultTypes DV_StartIdentify(uint handle, string sensor) => Start();
        public static IdiResultTypes IdiStartDesktopFingerprintDemo(uint handle, string sensor) => Start();
        public static IdiResultTypes InitializeImgCapture(uint handle, string sensor) => Start();
        public static IdiResultTypes Connect(uint handle, string sensor) => Start();
        public static IdiResultTypes DV_StopCapture(uint handle) => Stop();
        public static IdiResultTypes DV_StopIdentify(uint handle, string sensor) => Stop();
        public static IdiResultTypes StopItImgCapture(uint handle) => Stop();

        // Sensor set-up: the one reader accepts every setting.
        public static IdiResultTypes IdiSetSensorInfo(uint handle, SensorTypes type, string sensor, string serial, string model) => IdiResultTypes.Ok;
        public static IdiResultTypes IdiSetComPort(uint handle, string port) => IdiResultTypes.Ok;
        public static IdiResultTypes IdiSetSensorType(uint handle, SensorTypes type, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes DV_EnableDevice(uint handle, SensorTypes type, string sensor, string serial, string model) => IdiResultTypes.Ok;
        public static IdiResultTypes DV_DisableDevice(uint handle, SensorTypes type, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes DV_Uninitialize() => IdiResultTypes.Ok;
        public static IdiResultTypes IdiSetDesktopCaptureDevice(uint handle, SensorTypes type, string sensor, string serial, string model) => IdiResultTypes.Ok;
        public static IdiResultTypes IdiReady(uint handle) => IdiResultTypes.Ok;
        public static IdiResultTypes IdiSetScanOrder(uint handle, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes IdiSetCaptureDevice(uint handle, SensorTypes type, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes ReinitializeSensors() => IdiResultTypes.Ok;
        public static IdiResultTypes OpenDevice(uint handle, SensorTypes type, string sensor, string serial, string model) => IdiResultTypes.Ok;
        public static IdiResultTypes UninitializeImgCapture(uint handle, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes CloseDevice(uint handle, SensorTypes type, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes Init(uint handle) => IdiResultTypes.Ok;
        public static IdiResultTypes InitFingerprintModuleEngine(uint handle, SensorTypes type, string sensor, string serial, string model) => IdiResultTypes.Ok;
        public static IdiResultTypes SetFingerprintSensorDetectMode(uint handle) => IdiResultTypes.Ok;
        public static IdiResultTypes SetFingerprintSensorMode(uint handle, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes SetFingerprintSensorType(uint handle, SensorTypes type, string sensor) => IdiResultTypes.Ok;

        /// <summary>The same reader through the Idi calls, which answer IDIERR_OK; Exit fails while not initialised.</summary>
        public static class Idi
        {
            static bool initialised;

            public static event IdentReceiveDataEventHandler OnReceive
            {
                add { IdentReceiveData += value; }
                remove { IdentReceiveData -= value; }
            }

            public static event ImageCaptureEventHandler OnImageCapture
            {
                add { ImageCapture += value; }
                remove { ImageCapture -= value; }
            }

            public static IdiResultTypes Init(uint device, SensorTypes type, string sensor, string port, string baudRate)
            {
                initialised = true;
                return Start(IdiResultTypes.IDIERR_OK);
            }

            public static IdiResultTypes Exit(uint device)
            {
                if (!initialised)
                    return IdiResultTypes.NotOpen;
                initialised = false;
                return Stop(IdiResultTypes.IDIERR_OK);
            }

            public static IdiResultTypes GetDeviceSerialNumber(uint device, out string serial)
            {
                serial = IslWrapper.ReaderId;
                return IdiResultTypes.IDIERR_OK;
            }

            public static IdiResultTypes AddFPrint(uint device, FingerprintInfo info) => Enroll(info, IdiResultTypes.IDIERR_OK);
        }
    }

    /// <summary>The same reader through its registration-database calls.</summary>
    public static class IdiRegDbWrapper
    {
        public static IdiResultTypes OpenDevice(ref uint handle)
        {
            handle = IdiWrapper.ReaderHandle;
            return IdiResultTypes.Ok;
        }

        public static IdiResultTypes RegFingerData(uint handle, FingerprintInfo info) => IdiWrapper.Enroll(info);
        public static IdiResultTypes OnExitThread(uint handle) => IdiWrapper.Stop();
        public static IdiResultTypes UpdateData(uint handle, SensorTypes type, string sensor, string serial, string model) => IdiResultTypes.Ok;
        public static IdiResultTypes GetOneTimeCapture(uint handle, string sensor) => IdiResultTypes.Ok;
        public static IdiResultTypes GetMutipleCaptures(uint handle, SensorTypes type, string sensor) => IdiResultTypes.Ok;
    }

    /// <summary>Finding readers: there is always exactly one, with SensorID "1".</summary>
    public static class IslWrapper
    {
        internal const string ReaderId = "1";

        public struct DeviceInfo
        {
            public string SensorID;
        }

        static IslResultTypes Count(out int count) { count = 1; return IslResultTypes.Ok; }
        static IslResultTypes List(out DeviceInfo[] devices) { devices = new[] { new DeviceInfo { SensorID = ReaderId } }; return IslResultTypes.Ok; }

        public static IslResultTypes IslInit() => IslResultTypes.Ok;
        public static IslResultTypes IslDone() => IslResultTypes.Ok;
        public static IslResultTypes IdiGetDevices() => IslResultTypes.Ok;
        public static IslResultTypes IslOpenDevice() => IslResultTypes.Ok;
        public static IslResultTypes IslCloseDevice() => IslResultTypes.Ok;
        public static IslResultTypes Initialize() => IslResultTypes.Ok;
        public static IslResultTypes OpenDevice() => IslResultTypes.Ok;
        public static IslResultTypes CloseDevice() => IslResultTypes.Ok;
        public static IslResultTypes EnumerateDevices() => IslResultTypes.Ok;
        public static IslResultTypes Terminate() => IslResultTypes.Ok;
        public static IslResultTypes Init() => IslResultTypes.Ok;
        public static IslResultTypes Scan() => IslResultTypes.Ok;
        public static IslResultTypes Close() => IslResultTypes.Ok;
        public static IslResultTypes InitLibrary() => IslResultTypes.Ok;
        public static IslResultTypes CheckLibrary() => IslResultTypes.Ok;
        public static IslResultTypes UninitLibrary() => IslResultTypes.Ok;

        public static IslResultTypes IslGetDeviceCount(ref int count) => Count(out count);
        public static IslResultTypes IslFindDevice(ref int count) => Count(out count);
        public static IslResultTypes GetDeviceCount(ref int count) => Count(out count);
        public static IslResultTypes GetNumDevices(ref int count) => Count(out count);
        public static IslResultTypes GetDevices(out int count) => Count(out count);
        public static IslResultTypes GetMoreDevices(ref int count) => Count(out count);

        public static IslResultTypes IdiGetDeviceInfo(ref DeviceInfo[] devices, int count) => List(out devices);
        public static IslResultTypes IslGetDeviceInfo(out DeviceInfo[] devices, int count) => List(out devices);
        public static IslResultTypes EnumDevices(ref DeviceInfo[] devices, int count) => List(out devices);
        public static IslResultTypes GetDeviceInfo(ref DeviceInfo[] devices, int count) => List(out devices);
        public static IslResultTypes GetDeviceList(out DeviceInfo[] devices, int count) => List(out devices);
        public static IslResultTypes GetMoreDevices(ref DeviceInfo[] devices, int count) => List(out devices);
    }

    /// <summary>The SDK's one-class front over the same reader: each call is the wrapper call of the same job.</summary>
    public static class Idworks
    {
        public static event IdiWrapper.IdentReceiveDataEventHandler IdentReceiveData
        {
            add { IdiWrapper.IdiAddIdentEventCallback(value); }
            remove { IdiWrapper.IdentReceiveData -= value; }
        }

        public static event IdiWrapper.ImageCaptureEventHandler ImageCapture
        {
            add { IdiWrapper.IdiAddImageCaptureEventCallback(value); }
            remove { IdiWrapper.ImageCapture -= value; }
        }

        public static IslResultTypes ISLOpen() => IslWrapper.IslOpenDevice();
        public static IslResultTypes ISLInitialize() => IslWrapper.IslInit();
        public static IslResultTypes GetDeviceCount(ref int count) => IslWrapper.IslGetDeviceCount(ref count);
        public static IslResultTypes GetDevices(ref IslWrapper.DeviceInfo[] devices, int count) => IslWrapper.IdiGetDeviceInfo(ref devices, count);
        public static IslResultTypes ISLFinalize() => IslWrapper.IslDone();
        public static IslResultTypes ISLClose() => IslWrapper.IslCloseDevice();
        public static FpeResultTypes FPECloseDevice() => FpeWrapper.CloseEngine();
        public static IdiResultTypes GetSensorByIndex(ref uint handle) => IdiWrapper.IdiCreate(ref handle);
        public static IdiResultTypes AddTemplate(uint handle, FingerprintInfo info) => IdiWrapper.AddData(handle, info);
        public static IdiResultTypes SensorType(uint handle) => IdiWrapper.IdiReady(handle);
        public static IdiResultTypes SelectSensor(uint handle, string sensor) => IdiWrapper.IdiSetScanOrder(handle, sensor);
        public static IdiResultTypes SetSensorByType(uint handle, SensorTypes type, string sensor) => IdiWrapper.IdiSetSensorType(handle, type, sensor);
        public static IdiResultTypes VerifySensorByType(uint handle, SensorTypes type, string sensor, string serial, string password) => IdiWrapper.IdiSetSensorInfo(handle, type, sensor, serial, password);
        public static IdiResultTypes ActivateSensor(uint handle, string sensor) => IdiWrapper.DV_StartIdentify(handle, sensor);
    }

    /// <summary>Identify message ids as the Fp20 samples name them: 0 identified, 1 not identified.</summary>
    public enum MessageList { IDPE_POSITIVE_RATE = 0, IDPE_NON_MATCH = 1 }

    /// <summary>The Fp20 capture API over the same reader: registering captures starts identifying.</summary>
    public static class Fp20API
    {
        public static FpeResultTypes ReleaseDC() => FpeResultTypes.Ok;
        public static FpeResultTypes Terminate() => FpeWrapper.CloseEngine();
        public static IdiResultTypes RegMultipleCaptures(uint handle, string sensor) => IdiWrapper.DV_StartIdentify(handle, sensor);
    }

    /// <summary>The matching engine: nothing to start or stop in the stand-in.</summary>
    public static class FpeWrapper
    {
        public static FpeResultTypes IdeGetVersion() => FpeResultTypes.Ok;
        public static FpeResultTypes IdeDone() => FpeResultTypes.Ok;
        public static FpeResultTypes FPE_Uninitialize() => FpeResultTypes.Ok;
        public static FpeResultTypes CloseEngine() => FpeResultTypes.Ok;
    }

    public static class FingerprintEngineWrapper
    {
        public static FpeResultTypes FpeInit() => FpeResultTypes.Ok;
    }

    public static class FPEEngineWrapper
    {
        public static FpeResultTypes Init() => FpeResultTypes.Ok;

        public static IdiResultTypes OpenDevice(ref uint handle)
        {
            handle = IdiWrapper.ReaderHandle;
            return IdiResultTypes.Ok;
        }
    }
}

namespace IDWORK4NET { internal class NamespaceMarker { } }
