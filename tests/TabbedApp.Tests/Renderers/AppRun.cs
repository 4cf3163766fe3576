using System;
using System.IO;
using Xamarin.Forms;

namespace TabbedApp.Tests.Renderers
{
    /// <summary>
    /// Starts the app as stubs/Host does: the back-end stand-in on 127.0.0.1, the settings pointing at it, then
    /// MainApplication and MainActivity as Android would, on a fresh install.
    /// </summary>
    sealed class AppRun : IDisposable
    {
        public readonly TortarexServer.Server Server = new TortarexServer.Server();

        public AppRun(string appId = "1")
        {
            Environment.SetEnvironmentVariable("TORTAREX_API_URL", Server.Url);
            Environment.SetEnvironmentVariable("TABBEDAPP_APPID", appId);
            var application = new Droid.MainApplication(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            foreach (var file in Directory.GetFiles(application.FilesDir.AbsolutePath)) // a fresh install: no cached replies
                File.Delete(file);
            application.OnCreate();
            global::Android.App.Activity.Launch<Droid.MainActivity>();
        }

        public TabbedPage Tabs => (TabbedPage)App.Navi.RootPage;

        public void Dispose()
        {
            Server.Dispose();
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
        }
    }
}
