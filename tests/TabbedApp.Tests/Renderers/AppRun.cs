using System;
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
            TabBarTests.Start(Server, appId, clearFiles: true); // a fresh install: no cached replies
        }

        public TabbedPage Tabs => (TabbedPage)App.Navi.RootPage;

        public void Dispose()
        {
            Server.Dispose();
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
        }
    }
}
