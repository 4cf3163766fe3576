using System;
using Android.App;
using Android.OS;
using LoginModule;
using Xamarin.Forms.Platform.Android;
using Environment = System.Environment;

namespace Logintemp.Droid
{
    [Activity(Label = "Logintemp", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Xamarin.Forms.Forms.Init(this, bundle);
            // The back end's address comes from the environment (the AndroidEnvironment file), else the code's own value.
            Tortarex.GlobalVar.TortarexAPIURL = Environment.GetEnvironmentVariable("TORTAREX_API_URL") ?? Tortarex.GlobalVar.TortarexAPIURL;
            DialogService.Instance = new DialogServiceImpl();
            ImageButtonRenderer.Init();
            LoadApplication(new App());
        }
    }
}
