/*
 * Application class built with debugging off. On creation it initializes the CurrentActivity
 * plugin with itself, so the plugin can track the current activity.
 */
using System;
using Android.App;
using Android.Runtime;

namespace TabbedApp.Droid
{
    [Application(Debuggable = false)]
    public class MainApplication : Application
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transer) : base(handle, transer)
        {
        }
        public override void OnCreate()
        {
            base.OnCreate();
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this);
        }
    }
}
