/*
 * Holds the Android-side implementations that shared code reaches through Xamarin.Forms
 * DependencyService or through platform calls. WifiConnector joins a network by SSID and
 * passphrase, and it collects scan results through a broadcast receiver that fills a shared static
 * list. MyUtils prompts the user to open vendor power-management screens, and it remembers a "do
 * not show again" choice in shared preferences. Extensions converts between the shared beacon
 * models and TortaDor SDK types. BeaconService wraps a TortaDor BeaconManager, relays its ranging
 * events and records when a beacon was last seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using CloudHomeServer;
using Naxam.Controls.Platform.Droid.Utils;
using Platform.Forms;
using Translation;
using Translation.Forms;
using wifiConnector.Droid;
using Xamarin.Forms;
using valritec.Services;
using Plugin.CurrentActivity;

[assembly: Dependency(typeof(wifiConnector.Droid.WifiConnector))]
namespace wifiConnector.Droid
{
    /// <summary>
    /// The assembly-level Dependency attribute registers this class, so
    /// DependencyService.Get&lt;IWifiConnector&gt; returns it. Its static fields are shared with
    /// the nested WifiReceiver.
    /// </summary>
    public class WifiConnector : IWifiConnector
    {
        /// <summary>
        /// This is static so WifiReceiver can read ScanResults. Only DisplayWifi assigns it.
        /// ConnectToWifi declares its own local variable with the same name.
        /// </summary>
        private static WifiManager wifi;
        private WifiReceiver wifiReceiver;

        /// <summary>
        /// Filled asynchronously by WifiReceiver after DisplayWifi has replaced it with a new list.
        /// </summary>
        public static List<string> WiFiNetworks;

        public List<string> WifiNetList { get; set; }

        public string successMsg { get; set; }

        /// <summary>
        /// Adds a WPA configuration and looks it up again to get its NetworkId. It reports the
        /// result through a dialog and successMsg, then forces the device onto that network. Any
        /// exception ends the method without a message.
        /// </summary>
        public void ConnectToWifi(string ssid, string password)
        {
            try
            {
                var wifi = (WifiManager)Android.App.Application.Context
                    .GetSystemService(Context.WifiService);

                // Android expects SSID and pre-shared key values wrapped in double quotes. For
                // example, Home becomes "Home" with the quote marks included. The lookup below
                // compares against this quoted form.
                string formattedSsid = "\"" + ssid + "\"";
                string formattedPassword = "\"" + password + "\"";
                var newWifiConfig = new WifiConfiguration()
                {
                    Ssid = formattedSsid,
                    PreSharedKey = formattedPassword
                };

                wifi.SetWifiEnabled(true);
                wifi.AddNetwork(newWifiConfig);

                // AddNetwork's return value is not used, so the stored entry is found by its
                // quoted SSID to get the NetworkId needed by EnableNetwork.
                var existingConfig = wifi.ConfiguredNetworks
                        .FirstOrDefault(n => n.Ssid == formattedSsid);


                // successMsg records only whether the configuration was found. It is set before
                // the disconnect and reconnect steps run.
                if (existingConfig == null)
                {
                    Xamarin.Forms.DependencyService.Get<IGlobalFunc>()
                        .DisplayMessage("Cannot connect to network: " + ssid, "", "OK");
                    successMsg = "Cannot connect";
                    return;
                }
                else
                {
                    Xamarin.Forms.DependencyService.Get<IGlobalFunc>()
                        .DisplayMessage("Connected!", "", "OK");
                    successMsg = "Connected";
                }

                wifi.UpdateNetwork(newWifiConfig);

                var connectionInfo = wifi.ConnectionInfo;



                Android.Util.Log.Debug("wifiInfo", connectionInfo.ToString());
                Android.Util.Log.Debug("SSID", connectionInfo.SSID);

                // Disconnecting first and enabling with disableOthers set to true makes Reconnect
                // pick the chosen network rather than the previous one.
                wifi.Disconnect();
                wifi.EnableNetwork(existingConfig.NetworkId, true);
                wifi.Reconnect();


            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// The WifiNetList returned here is the same list object as WiFiNetworks. It is empty when
        /// the method returns and fills in once the scan broadcast arrives. Each call replaces the
        /// list and registers another receiver.
        /// </summary>
        public void DisplayWifi()
        {
            WiFiNetworks = new List<string>();
            wifi = (WifiManager)Android.App.Application.Context
                .GetSystemService(Context.WifiService);

            wifiReceiver = new WifiReceiver();
            Android.App.Application.Context.RegisterReceiver(wifiReceiver, new IntentFilter(WifiManager.ScanResultsAvailableAction));
            wifi.StartScan();

            WifiNetList = WiFiNetworks;
        }

        /// <summary>
        /// Depends on DisplayWifi having set the static wifi and WiFiNetworks fields before the
        /// broadcast arrives.
        /// </summary>
        public class WifiReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                var wifiItems = wifi.ScanResults;

                foreach (var wifiItem in wifiItems)
                {
                    // Skips SSIDs already in the list, so repeated scans and several access points
                    // sharing one name produce a single entry.
                    if (!WiFiNetworks.Contains(wifiItem.Ssid))
                        WiFiNetworks.Add(wifiItem.Ssid);
                }
            }
        }
    }
}
namespace Naxam.Controls.Platform.Droid.Utils
{
    /// <summary>
    /// Both prompts store their flags in the "ProtectedApps" preferences file, each under its own
    /// key.
    /// </summary>
    static class MyUtils
    {
        /// <summary>
        /// The prompt appears only when the stored skip flag is false and the vendor protection
        /// activity exists on the device. If the activity is missing, the flag is set so later
        /// calls skip the package query.
        /// </summary>
        public static void IfHuaweiAlert(Context context)
        {

            ISharedPreferences prefs = context.GetSharedPreferences("ProtectedApps", FileCreationMode.Private);
            string saveIfSkip = "skipProtectedAppsMessage";
            bool skipMessage = prefs.GetBoolean(saveIfSkip, false);
            if (!skipMessage)
            {
                // The editor is created before branching because both the checkbox handler and the
                // else branch write through it.
                ISharedPreferencesEditor editor = prefs.Edit();
                Intent intent = new Intent();
                intent.SetClassName("com.huawei.systemmanager", "com.huawei.systemmanager.optimize.process.ProtectActivity");
                if (context.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly).Count > 0)
                {
                    Android.Support.V7.Widget.AppCompatCheckBox dontShowAgain = new Android.Support.V7.Widget.AppCompatCheckBox(context);
                    dontShowAgain.Text = "Do not show again".t();
                    // Each toggle writes the current state. Unchecking after checking stores false
                    // again, so the prompt comes back.
                    dontShowAgain.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs e)
                    {
                        editor.PutBoolean(saveIfSkip, e.IsChecked);
                        editor.Apply();
                    };

                    new Android.App.AlertDialog.Builder(context)
                        .SetIcon(Android.Resource.Drawable.IcDialogAlert)
                        .SetTitle("Huawei Protected Apps")
                        .SetMessage(String.Format(
                            "{0} requires to be enabled in 'Protected Apps' to function properly.\n",
                            "this string"
                        ))
                        .SetView(dontShowAgain)
                        .SetPositiveButton("Protected Apps", (o, d) =>
                        {
                            // Launches the activity through an "am start" shell command instead of
                            // StartActivity. Any failure is ignored, so the dialog simply closes.
                            try
                            {
                                string launchCmd = "am start -n com.huawei.systemmanager/.optimize.process.ProtectActivity";
                                // From API level 17 the command gets "--user" with the current
                                // user's serial number, so it targets the profile the app runs in.
                                // If looking up the serial number fails, the command runs without
                                // it.
                                if ((int)Build.VERSION.SdkInt >= 17)
                                {
                                    try
                                    {
                                        var um = (Android.OS.UserManager)context.GetSystemService(Context.UserService);
                                        long h = um.GetSerialNumberForUser(Process.MyUserHandle());
                                        launchCmd += " --user " + h;
                                    }
                                    catch { }
                                }

                                Java.Lang.Runtime.GetRuntime().Exec(launchCmd);
                            }
                            catch (Exception ex)
                            {

                            }
                        })
             .SetNegativeButton(Android.Resource.String.Cancel, (o, d) =>
              {

              }).Show();
                }
                else
                {
                    // Marking the flag true here means devices without the activity never query
                    // for it again.
                    editor.PutBoolean(saveIfSkip, true);
                    editor.Apply();
                }
            }
        }

        /// <summary>
        /// Walks POWERMANAGER_INTENTS in order and shows a dialog for the first intent that
        /// resolves, then returns, so a call shows at most one dialog. If nothing resolves, no flag
        /// is stored, so every call queries again.
        /// </summary>
        public static void StartPowerSaverIntent(Context context)
        {
            ISharedPreferences settings = context.GetSharedPreferences("ProtectedApps", FileCreationMode.Private);
            bool skipMessage = settings.GetBoolean("skipAppListMessage", false);
            if (!skipMessage)
            {
                ISharedPreferencesEditor editor = settings.Edit();
                foreach (Intent intent in POWERMANAGER_INTENTS)
                {
                    if (context.PackageManager.ResolveActivity(intent, PackageInfoFlags.MatchDefaultOnly) != null)
                    {
                        Android.Support.V7.Widget.AppCompatCheckBox dontShowAgain = new Android.Support.V7.Widget.AppCompatCheckBox(context);
                        dontShowAgain.Text = "Do not show again".t();
                        dontShowAgain.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs e)
                        {
                            editor.PutBoolean("skipAppListMessage", e.IsChecked);
                            editor.Apply();
                        };

                        new Android.App.AlertDialog.Builder(context)
                            .SetIcon(Android.Resource.Drawable.IcDialogAlert)

                            .SetTitle(String.Format("Permission Required".t()))
                            .SetMessage(String.Format(
                                "Allow permission to receive notification while app is turned off.".t() + "\n"
                            ))
                            .SetView(dontShowAgain)
                            .SetPositiveButton("Go to settings".t(), (o, d) =>
                            {
                                // The lambda captures the current loop intent. That is the one
                                // that resolved, because C# foreach creates a fresh variable on
                                // each pass.
                                checkRetrieveInfo(context, intent);
                            })
                            .SetNegativeButton(Android.Resource.String.Cancel, (o, d) =>
                            {

                            }).Show();
                        return;
                    }

                }

            }
        }

        /// <summary>
        /// If starting the activity throws, the user instead gets a notice describing the manual
        /// settings path.
        /// </summary>
        private static void checkRetrieveInfo(Context context, Intent intent)
        {
            try
            {
                context.StartActivity(intent);
            }
            catch (Exception e)
            {
                new Android.App.AlertDialog.Builder(context)
                       .SetTitle(string.Format("Notice".t()))
                       .SetMessage(string.Format("Kindly enable the app permission on Phone Manager > Privacy Permissions > Startup Manager.".t()))
                      .SetPositiveButton(Android.Resource.String.Ok, (o, d) =>
                      {

                      }).Show();
            }

        }

        /// <summary>
        /// Explicit component intents for vendor auto-start and background-launch settings screens.
        /// The order decides which screen is offered when several resolve. Some packages appear
        /// twice with different activity names because a device usually has only one of them.
        /// </summary>
        private static List<Intent> POWERMANAGER_INTENTS = new List<Intent>(){
            new Intent().SetComponent(
                new ComponentName("com.miui.securitycenter",
                                  "com.miui.permcenter.autostart.AutoStartManagementActivity")
                ),
            new Intent().SetComponent(
                new ComponentName("com.letv.android.letvsafe",
                                  "com.letv.android.letvsafe.AutobootManageActivity")
                ),
            new Intent().SetComponent(
                new ComponentName("com.huawei.systemmanager",
                                    "com.huawei.systemmanager.optimize.process.ProtectActivity")
                ),
            new Intent().SetComponent(
                new ComponentName("com.oppo.safe",
                                     "com.oppo.safe.permission.startup.StartupAppListActivity")
                ),
            new Intent().SetComponent(
                new ComponentName("com.coloros.safecenter",
                                    "com.coloros.safecenter.permission.startup.StartupAppListActivity")
                ),
            new Intent().SetComponent(
                new ComponentName("com.coloros.safecenter",
                                    "com.coloros.safecenter.startupapp.StartupAppListActivity")
                ),
            new Intent().SetComponent(
                new ComponentName("com.iqoo.secure",
                                    "com.iqoo.secure.ui.phoneoptimize.AddWhiteListActivity")
                ),
            new Intent().SetComponent(
                new ComponentName("com.iqoo.secure",
                                    "com.iqoo.secure.ui.phoneoptimize.BgStartUpManager")
                ),
            new Intent().SetComponent(
                new ComponentName("com.vivo.permissionmanager",
                                    "com.vivo.permissionmanager.activity.BgStartUpManagerActivity")
                )
        };


    }


}
namespace valritec.Droid
{
    /// <summary>
    /// Maps between the shared valritec beacon models and TortaDor native types.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Major and Minor are turned into strings and parsed back into Java Integers. Uuid must be
        /// a valid UUID string, or UUID.FromString throws.
        /// </summary>
        public static TortaDor.SecureRegion ToSecureNative(this valritec.Models.BeaconRegion self)
        {
            return new TortaDor.SecureRegion(self.Identifier, Java.Util.UUID.FromString(self.Uuid), (Java.Lang.Integer)Java.Lang.Integer.ParseInt(self.Major.ToString()), (Java.Lang.Integer)Java.Lang.Integer.ParseInt(self.Minor.ToString()));
        }
        /// <summary>
        /// Proximity and accuracy are computed from the native beacon by TortaDor.Utils. The
        /// constructor receives Minor before Major.
        /// </summary>
        public static valritec.Models.Beacon FromNative(this TortaDor.Beacon self)
        {
            return new valritec.Models.Beacon(self.ProximityUUID.ToString(),
             FromNative(TortaDor.Utils.ComputeProximity(self)),
                TortaDor.Utils.ComputeAccuracy(self),
              self.Rssi,
             (ushort)self.Minor,
             (ushort)self.Major);
        }

        public static valritec.Services.Proximity GetProximity(this TortaDor.EddystoneSdk.Eddystone eddystone)
        {
            return FromNative(TortaDor.Utils.ComputeProximity(eddystone));
        }

        public static valritec.Services.Proximity GetProximity(this TortaDor.Beacon beacon)
        {
            return FromNative(TortaDor.Utils.ComputeProximity(beacon));
        }

        /// <summary>
        /// Any native value other than Far, Immediate or Near maps to Unknown.
        /// </summary>
        public static valritec.Services.Proximity FromNative(this TortaDor.Utils.Proximity prox)
        {
            if (prox == TortaDor.Utils.Proximity.Far)
                return valritec.Services.Proximity.Far;
            else if (prox == TortaDor.Utils.Proximity.Immediate)
                return valritec.Services.Proximity.Immediate;
            else if (prox == TortaDor.Utils.Proximity.Near)
                return valritec.Services.Proximity.Near;
            else
                return valritec.Services.Proximity.Unknown;
        }

        /// <summary>
        /// Major and Minor are cast to nullable ushort values before being handed to the shared
        /// BeaconRegion.
        /// </summary>
        public static valritec.Models.BeaconRegion FromNative(this TortaDor.Region native)
        {
            return new valritec.Models.BeaconRegion(native.Identifier, native.ProximityUUID.ToString(), (ushort?)native.Major, (ushort?)native.Minor);
        }

        /// <summary>
        /// Zero or null counts as absent, and Minor is only used together with Major. Major 5 with
        /// Minor 7 gives a full region. Major 5 with Minor 0 gives a UUID-plus-major region. Major
        /// 0 with Minor 7 gives a UUID-only region, and Minor is dropped.
        /// </summary>
        public static TortaDor.Region ToNative(this valritec.Models.BeaconRegion region)
        {
            TortaDor.Region eRegion = null;

            if (region.Major != null && region.Major > 0 && region.Minor != null && region.Minor > 0)
                eRegion = new TortaDor.Region(region.Identifier, region.Uuid, region.Major.Value, region.Minor.Value);
            else if (region.Major != null && region.Major > 0)
                eRegion = new TortaDor.Region(region.Identifier, region.Uuid, region.Major.Value);
            else
                eRegion = new TortaDor.Region(region.Identifier, region.Uuid);
            return eRegion;
        }
    }
}

namespace valritec.Droid.Services
{
    /// <summary>
    /// Expected order of use: Init, then CheckQualificationAsync to start and connect the SDK
    /// service, then the Start methods. Every ranging batch goes to both Ranged and SecureRanged.
    /// </summary>
    public class BeaconService : IBeaconService
    {
        public event EventHandler<IEnumerable<Models.Beacon>> Ranged;
        public event EventHandler<IEnumerable<Models.Beacon>> SecureRanged;

        public IList<Models.BeaconRegion> Regions { get; set; }
        public IList<Models.BeaconRegion> SecureRegions { get; set; }
        public string appid { get; set; }
        public string apptoken { get; set; }

        /// <summary>
        /// Returns true when a beacon was seen within the last three minutes, including exactly
        /// three. Before any detection, _lastDetectedBeaconDT is DateTime.MinValue, so the elapsed
        /// time is huge and the result is false.
        /// </summary>
        public bool IsBeaconFound()
        {
            var minutesElapsed = DateTime.Now.Subtract(_lastDetectedBeaconDT);

            if (minutesElapsed.TotalMinutes > 3)
                return false;
            return true;
        }

        /// <summary>
        /// Keeps exactly one secure region. Any earlier region is stopped and replaced before
        /// ranging starts on the new one.
        /// </summary>
        public void StartSecureRanging(string uuid, ushort major, ushort minor, string identifier)
        {
            if (SecureRegions == null)
            {
                SecureRegions = new List<Models.BeaconRegion>()
                {
                    new Models.BeaconRegion(identifier,
                                uuid,
                            major, minor)
                };
            }
            else
            {
                // Stopping has to happen before Clear, because StopAllSecureRanging walks
                // SecureRegions. Clearing first would leave the old region ranging.
                StopAllSecureRanging();
                SecureRegions.Clear();
                SecureRegions.Add(new Models.BeaconRegion(identifier,
                           uuid,
                       major, minor));
            }

            foreach (var secureRegion in SecureRegions)
            {
                StartSecureRanging(secureRegion);
            }
        }

        /// <summary>
        /// Created in the constructor from Forms.Context. Its Ranging event is wired for the whole
        /// life of the service.
        /// </summary>
        readonly TortaDor.BeaconManager _beaconManager;

        DateTime _lastDetectedBeaconDT;

        public BeaconService()
        {
            _beaconManager = new TortaDor.BeaconManager(Xamarin.Forms.Forms.Context);
            _beaconManager.Ranging += _beaconManager_Ranging;
        }

        /// <summary>
        /// Contains no await, so it runs synchronously and always returns true after initialising
        /// the SDK and storing the credentials.
        /// </summary>
        public async Task<bool> Init(string appId, string appToken)
        {
            TortaDor.Dravovia.Initialize(Xamarin.Forms.Forms.Context, appId, appToken);

            appid = appId;
            apptoken = appToken;

            return true;
        }

        /// <summary>
        /// Enables Bluetooth, starts the SDK service and connects the manager, then waits for
        /// OnServiceReady. The task never completes if that callback never fires. Otherwise it
        /// always returns Success.
        /// </summary>
        public async Task<InitStatus> CheckQualificationAsync()
        {
            TurnOnBluetooth();

            var tcs = new TaskCompletionSource<object>();

            Xamarin.Forms.Forms.Context.StartService(new Android.Content.Intent(Xamarin.Forms.Forms.Context, typeof(TortaDor.Service.BeaconService)));

            var service = new ServiceReadyCallbackImpl(() =>
            {
                // TrySetResult ignores any later duplicate callbacks, where SetResult would throw.
                tcs.TrySetResult(null);
            });

            _beaconManager.Connect(service);

            await tcs.Task;

            return InitStatus.Success;
        }

        /// <summary>
        /// The timestamp moves only when the batch is non-empty. An empty batch is still forwarded.
        /// The Select projections are lazy, so each enumeration by a subscriber converts the
        /// beacons again.
        /// </summary>
        void _beaconManager_Ranging(object sender, TortaDor.BeaconManager.RangingEventArgs e)
        {
            if (e.Beacons.Count > 0)
                _lastDetectedBeaconDT = DateTime.Now;

            Ranged?.Invoke(this, e.Beacons.Select(x => x.FromNative()));
            SecureRanged?.Invoke(this, e.Beacons.Select(x => x.FromNative()));
        }

        public void StartMonitoring(Models.BeaconRegion region)
        {
            _beaconManager.StartMonitoring(region.ToNative());

        }

        public void StartRanging(Models.BeaconRegion region)
        {
            _beaconManager.StartRanging(region.ToNative());
        }

        /// <summary>
        /// Regions must be set before calling, or the loop throws NullReferenceException. Each
        /// region is converted with ToNative, the same way as when monitoring started.
        /// </summary>
        public void StopAllMonitoring()
        {

            foreach (var region in Regions)
            {
                _beaconManager.StopMonitoring(region.ToNative());
            }
        }

        /// <summary>
        /// Also needs Regions to be non-null before it is called.
        /// </summary>
        public void StopAllRanging()
        {

            foreach (var region in Regions)
            {
                _beaconManager.StopRanging(region.ToNative());
            }
        }

        /// <summary>
        /// Starts ranging on the given region once for each entry in SecureRegions. Through the
        /// overload above, that list holds a single entry.
        /// </summary>
        public void StartSecureRanging(Models.BeaconRegion region)
        {
            foreach (var regions in SecureRegions)
            {
                _beaconManager.StartRanging(region.ToSecureNative());
            }
        }

        /// <summary>
        /// Like StartSecureRanging, this starts monitoring the given region once for each entry in
        /// SecureRegions.
        /// </summary>
        public void StartSecureMonitoring(Models.BeaconRegion region)
        {
            foreach (var regions in SecureRegions)
            {
                _beaconManager.StartMonitoring(region.ToSecureNative());
            }
        }

        /// <summary>
        /// SecureRegions must be non-null before calling. Each region is converted with
        /// ToSecureNative, the same way as when it was started.
        /// </summary>
        public void StopAllSecureRanging()
        {
            foreach (var regions in SecureRegions)
            {
                _beaconManager.StopRanging(regions.ToSecureNative());
            }
        }

        public void StopAllSecureMonitoring()
        {
            foreach (var regions in SecureRegions)
            {
                _beaconManager.StopMonitoring(regions.ToSecureNative());
            }
        }

        #region Helpers

        /// <summary>
        /// Does nothing on devices without a BluetoothManager or adapter. When an adapter exists,
        /// it is switched on without asking the user.
        /// </summary>
        void TurnOnBluetooth()
        {
            var btManager = (BluetoothManager)Android.App.Application.Context.GetSystemService(Context.BluetoothService);
            var btAdapter = btManager?.Adapter;
            if (btAdapter != null)
                btAdapter.Enable();
        }

        #endregion

    }
    /// <summary>
    /// Derives from Java.Lang.Object so the SDK can call it through its Java callback interface.
    /// When the service is ready, it runs the supplied action.
    /// </summary>
    public class ServiceReadyCallbackImpl : Java.Lang.Object, TortaDor.BeaconManager.IServiceReadyCallback
    {
        readonly Action callback;

        public ServiceReadyCallbackImpl(Action callback)
        {
            this.callback = callback;
        }

        public void OnServiceReady()
        {
            callback();
        }
    }
}
