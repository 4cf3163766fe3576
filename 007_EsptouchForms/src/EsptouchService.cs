/*
 * Passes every IEsptouchService call to the platform implementation that Xamarin.Forms
 * DependencyService resolves, so shared code can reach Esptouch without referencing platform
 * projects.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Esptouch.Forms
{
    public class EsptouchService : IEsptouchService
    {
        IEsptouchService _implementation;

        public EsptouchService()
        {
            _implementation = DependencyService.Get<IEsptouchService>();
            // The constructor initializes the resolved implementation at once, so callers can use
            // GetNetInfo or StartTask directly.
            Initialize();
        }

        public void Initialize()
        {
            _implementation.Initialize();
        }

        public Task<NetInfo> GetNetInfo()
        {
            return _implementation.GetNetInfo();
        }

        public Task<IList<EsptouchTaskResult>> StartTask(
            string ssid,
            string bssid,
            string password,
            bool broadcast,
            int deviceNumber)
        {
            return _implementation.StartTask(ssid, bssid, password, broadcast, deviceNumber);
        }
    }
}
