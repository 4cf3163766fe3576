/*
 * Immutable SSID and BSSID pair for the current network; both default to empty strings when
 * omitted.
 */
namespace Esptouch.Forms
{
    public class NetInfo
    {
        public NetInfo(string ssid = "", string bssid = "")
        {
            Ssid = ssid;
            Bssid = bssid;
        }

        public string Ssid { get; }

        public string Bssid { get; }
    }
}
