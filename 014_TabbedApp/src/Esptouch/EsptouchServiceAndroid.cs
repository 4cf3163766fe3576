using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Melsarel.Iot.Esptouch.Protocol;
using Com.Melsarel.Iot.Esptouch.Task;
using Esptouch.Forms;
using Plugin.CurrentActivity;

[assembly: Xamarin.Forms.Dependency(typeof(Esptouch.Android.EsptouchServiceAndroid))]

namespace Esptouch.Android
{
    /// <summary>
    /// The Android side of Esptouch.Forms: provisions devices with the phone's Wi-Fi through the SDK's task.
    /// </summary>
    public class EsptouchServiceAndroid : IEsptouchService
    {
        global::Android.Content.Context _context;

        public void Initialize()
        {
            _context = CrossCurrentActivity.Current.AppContext;
        }

        public Task<NetInfo> GetNetInfo()
        {
            return Task.FromResult(new NetInfo());
        }

        /// <summary>
        /// Runs the task on a background thread; one result per device that answered.
        /// </summary>
        public Task<IList<EsptouchTaskResult>> StartTask(string ssid, string bssid, string password, bool broadcast, int deviceNumber)
        {
            return Task.Run<IList<EsptouchTaskResult>>(() =>
            {
                var parameter = new EsptouchTaskParameter();
                parameter.SetBroadcast(broadcast);
                var task = new __EsptouchTask(_context, new TouchData(ssid), new TouchData(bssid), new TouchData(password), null, parameter, false);
                return task.ExecuteForResults(deviceNumber)
                    .Select(r => new EsptouchTaskResult(r.IsSuc, r.IsCancelled, r.Bssid, r.InetAddress?.GetAddress()))
                    .ToList();
            });
        }
    }
}
