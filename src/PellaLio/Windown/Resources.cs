using System.Resources;

namespace PellaLio.Windown
{
    /// <summary>The program's resources as frmloaichi_sua reads them (its message-box caption).</summary>
    public static class Resources
    {
        public static ResourceManager GetResourceManager() => PellaLio.Properties.Resources.ResourceManager;
    }
}
