using System.Net.NetworkInformation;

namespace TalmeTor
{
    /// <summary>
    /// Whether the machine has a network connection.
    /// </summary>
    public static class InternetCS
    {
        public static bool IsConnectedToInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
