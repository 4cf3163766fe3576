using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Net.Wifi;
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

        /// <summary>
        /// The network the phone's Wi-Fi is connected to (Android quotes the SSID).
        /// </summary>
        public Task<NetInfo> GetNetInfo()
        {
            var info = ((WifiManager)_context.GetSystemService(global::Android.Content.Context.WifiService)).ConnectionInfo;
            return Task.FromResult(new NetInfo(info.SSID.Trim('"'), info.BSSID));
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
