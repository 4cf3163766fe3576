using System;
using Android.App;
using Android.Runtime;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Widget;
using TabbedApp.Droid;
using Java.Lang;

namespace TabbedApp.Droid
{
    [Application(Debuggable = false)]
    public class MainApplication : Application
    {
        /// <summary>
        /// The runtime needs this handle constructor to create the Java-backed application
        /// instance.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership transer) : base(handle, transer)
        {
        }
        public override void OnCreate()
        {
            base.OnCreate();
            // Initialised at application start so the plugin can track activities from the first
            // one.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this);
        }
    }
}
