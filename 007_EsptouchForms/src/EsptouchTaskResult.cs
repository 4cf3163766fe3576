/*
 * Immutable record of one Esptouch result: success and cancellation flags, the device BSSID, and
 * its IP address as the raw bytes the platform implementation passed in.
 */
namespace Esptouch.Forms
{
    public class EsptouchTaskResult
    {
        public EsptouchTaskResult(bool isSucceedded, bool isCancelled, string bssid, byte[] ipAddressData)
        {
            IsSucceedded = isSucceedded;
            IsCancelled = isCancelled;
            Bssid = bssid;
            IpAddressData = ipAddressData;
        }

        public bool IsSucceedded { get; }
        public bool IsCancelled { get; }
        public string Bssid { get; }
        public byte[] IpAddressData { get; }
    }
}
