/*
 * Starts the Android app in a fixed order: it initialises Forms and the maps library, fills
 * GlobalVar with device facts and environment settings, sends the start-up request, and only then
 * loads App. The order matters because StartUpReq is built from values set earlier, and the reply
 * has to be stored before StartUp is read for the app id. Activity results are passed on to the
 * registered payment service.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Platform.Android;
using Environment = System.Environment;

namespace TabbedApp.Droid
{
    [Activity(Label = "TabbedApp", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// Both fields are set to this activity in OnCreate and are null until it runs; a recreated
        /// activity overwrites them.
        /// </summary>
        public static MainActivity Instance;
        public static Activity PrimaryActivity;

        protected override void OnCreate(Bundle bundle)
        {
            TabLayoutResource = Resource.Layout.Tabbar;
            base.OnCreate(bundle);
            Instance = this;
            PrimaryActivity = this;

            // Forms must be initialised before DependencyService is used below and before
            // LoadApplication.
            Xamarin.Forms.Forms.Init(this, bundle);
            CustomMaps.Droid.CustomMaps.Init(this, bundle);

            GlobalVar.documentsPath = FilesDir.AbsolutePath;
            GlobalVar.deviceId = global::Android.Provider.Settings.Secure.GetString(ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);
            // Settings come from the environment (the AndroidEnvironment file); the code's own values stay otherwise.
            GlobalVar.TortarexAPIURL = Environment.GetEnvironmentVariable("TORTAREX_API_URL") ?? GlobalVar.TortarexAPIURL;
            // A missing or non-numeric value keeps the current id: for "abc", TryParse fails and
            // GlobalVar.APPID stays as it was.
            GlobalVar.APPID = long.TryParse(Environment.GetEnvironmentVariable("TABBEDAPP_APPID"), out long id) ? id : GlobalVar.APPID;
            GlobalVar.AppName = Environment.GetEnvironmentVariable("TABBEDAPP_APPNAME") ?? GlobalVar.AppName;
            global::TabbedApp.GlobalVar.CloudHomeServerIp = Environment.GetEnvironmentVariable("CLOUDHOME_SERVER_IP") ?? global::TabbedApp.GlobalVar.CloudHomeServerIp;
            global::TabbedApp.GlobalVar.CloudHomeServerPort = int.TryParse(Environment.GetEnvironmentVariable("CLOUDHOME_SERVER_PORT"), out int port) ? port : global::TabbedApp.GlobalVar.CloudHomeServerPort;
            global::TabbedApp.GlobalVar.DeviceIp = Environment.GetEnvironmentVariable("CLOUDHOME_DEVICE_IP") ?? global::TabbedApp.GlobalVar.DeviceIp;
            // This reuses the port variable from the server-port line and applies the same
            // fallback rule.
            global::TabbedApp.GlobalVar.DevicePort = int.TryParse(Environment.GetEnvironmentVariable("CLOUDHOME_DEVICE_PORT"), out port) ? port : global::TabbedApp.GlobalVar.DevicePort;

            App.BeaconService = new valritec.Droid.Services.BeaconService();
            // The login module's alerts (its sign-in service) show on the app's pages.
            LoginModule.DialogService.Instance = new Logintemp.Droid.DialogServiceImpl();
            // The screen, then the start-up handshake, before the tab bar loads: the reply says what the app does at start
            // (App), asks for push notifications and names the WeChat app id.
            GlobalVar.screenWidth = Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density;
            // Both sizes are in density-independent units, as with the width above: 1920 pixels at
            // density 3 gives 640.
            GlobalVar.screenHeight = Resources.DisplayMetrics.HeightPixels / Resources.DisplayMetrics.Density;
            global::TabbedApp.GlobalVar.APPVer = PackageManager.GetPackageInfo(PackageName, 0).VersionName;
            // OsVersion is the API level as text, for example "28".
            global::TabbedApp.GlobalVar.StartUpReq = new DataStruc_StartUp_Req { DeviceUDID = GlobalVar.deviceId, ScreenWidth = (float)GlobalVar.screenWidth, ScreenHeight = (float)GlobalVar.screenHeight, OsType = "Android", OsVersion = ((int)Build.VERSION.SdkInt).ToString(), Language = GlobalVar.LanguageName, AppId = GlobalVar.APPID };
            // The call returns its reply directly inside OnCreate; a null or unsuccessful reply
            // leaves StartUp unchanged.
            var startUp = Platform.Droid.GlobalJsonAndroid.getData(GlobalVar.StartUpReq);
            if (startUp?.status == Tortarex.enum_Status.Success)
                global::TabbedApp.GlobalVar.StartUp = startUp;
            global::Platform.Droid.GlobalFunc.ReloadPublicStaticVar(this);
            if (!string.IsNullOrEmpty(global::TabbedApp.GlobalVar.StartUp.WeiXinAppID))
                Xamarin.Forms.DependencyService.Get<WeChatXForms.IWeChatService>().RegisterAsync(global::TabbedApp.GlobalVar.StartUp.WeiXinAppID);

            // App receives the launch intent's data URI, or null when the activity was started
            // without one.
            LoadApplication(new App(Intent?.DataString));
        }

        /// <summary>
        /// The payment SDK answers through the activity result: it goes to the payment that started it.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // The as cast gives null when the registered payment service is some other type, and
            // the result is then dropped.
            base.OnActivityResult(requestCode, resultCode, data);
            (Xamarin.Forms.DependencyService.Get<evnoRel.IeGHLPayment>() as evnoRel.evnoRelPayment)?.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
