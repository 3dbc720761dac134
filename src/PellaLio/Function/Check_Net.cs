using System.Net.NetworkInformation;

namespace PellaLio.Function
{
    /// <summary>The network check of frmloaithevip_sua.</summary>
    public static class Check_Net
    {
        /// <summary>True when this machine has a network connection up.</summary>
        public static bool InternetAvailable() => NetworkInterface.GetIsNetworkAvailable();
    }
}
