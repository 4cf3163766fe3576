/*
 * Contract for each platform implementation: setup, reading the current network's SSID and BSSID,
 * and a configuration task that returns a list of results.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Esptouch.Forms
{
    public interface IEsptouchService
    {
        void Initialize();

        Task<NetInfo> GetNetInfo();

        Task<IList<EsptouchTaskResult>> StartTask(
            string ssid,
            string bssid,
            string password,
            bool broadcast,
            int deviceNumber);
    }
}
