// Stand-in for the fingerprint reader SDK (Itworks.Idworks, IDWORK4NET): a device, plain stand-in.
namespace Itworks.Idworks
{
    public class FingerprintInfo { }
    public class IdentEventArgs : System.EventArgs { }
    public class ImageCaptureEventArgs : System.EventArgs { }
    public enum IdiResultTypes { }
}
namespace Itworks.Idworks.IdiWrapper { internal class NamespaceMarker { } }
namespace IDWORK4NET { internal class NamespaceMarker { } }
