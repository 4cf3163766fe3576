using System;
using Android.App;
using Android.OS;
using Xamarin.Forms.Platform.Android;
using Environment = System.Environment;

namespace TabbedApp.Droid
{
    [Activity(Label = "TabbedApp", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        public static MainActivity Instance;
        public static Activity PrimaryActivity;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Instance = this;
            PrimaryActivity = this;

            Xamarin.Forms.Forms.Init(this, bundle);

            GlobalVar.documentsPath = FilesDir.AbsolutePath;
            GlobalVar.deviceId = global::Android.Provider.Settings.Secure.GetString(ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);
            // Settings come from the environment (the AndroidEnvironment file); the code's own values stay otherwise.
            GlobalVar.TortarexAPIURL = Environment.GetEnvironmentVariable("TORTAREX_API_URL") ?? GlobalVar.TortarexAPIURL;
            GlobalVar.APPID = long.TryParse(Environment.GetEnvironmentVariable("TABBEDAPP_APPID"), out long id) ? id : GlobalVar.APPID;
            GlobalVar.AppName = Environment.GetEnvironmentVariable("TABBEDAPP_APPNAME") ?? GlobalVar.AppName;
            global::TabbedApp.GlobalVar.CloudHomeServerIp = Environment.GetEnvironmentVariable("CLOUDHOME_SERVER_IP") ?? global::TabbedApp.GlobalVar.CloudHomeServerIp;
            global::TabbedApp.GlobalVar.CloudHomeServerPort = int.TryParse(Environment.GetEnvironmentVariable("CLOUDHOME_SERVER_PORT"), out int port) ? port : global::TabbedApp.GlobalVar.CloudHomeServerPort;
            global::TabbedApp.GlobalVar.DeviceIp = Environment.GetEnvironmentVariable("CLOUDHOME_DEVICE_IP") ?? global::TabbedApp.GlobalVar.DeviceIp;
            global::TabbedApp.GlobalVar.DevicePort = int.TryParse(Environment.GetEnvironmentVariable("CLOUDHOME_DEVICE_PORT"), out port) ? port : global::TabbedApp.GlobalVar.DevicePort;

            App.BeaconService = new valritec.Droid.Services.BeaconService();
            LoadApplication(new App());
        }
    }
}
