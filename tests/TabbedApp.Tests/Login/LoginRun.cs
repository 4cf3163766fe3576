using System;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace TabbedApp.Tests.Login
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform
    /// <summary>
    /// Starts the login program as stubs/Host does (back-end stand-in on 127.0.0.1, the setting pointing at it, the
    /// main activity's OnCreate) and acts on the shown page as a user would.
    /// </summary>
    sealed class LoginRun : IDisposable
    {
        public readonly TortarexServer.Server Server = new TortarexServer.Server();

        public LoginRun()
        {
            Environment.SetEnvironmentVariable("TORTAREX_API_URL", Server.Url);
            Platform.Alerts.Clear();
            Platform.AlertAnswer = true;
            global::Android.App.Activity.Launch<Logintemp.Droid.MainActivity>();
        }

        public Page Shown => Platform.Current.ShownPage;

        public T Find<T>(Func<T, bool> match = null) where T : Element =>
            Shown.Descendants().OfType<T>().First(e => match == null || match(e));

        public void Click(string text) => Find<LoginModule.CustomButton>(b => b.Text == text).Click();

        public void Type(int field, string text) => Shown.Descendants().OfType<Entry>().ElementAt(field).Text = text;

        public static void Until(Func<bool> done, int seconds = 10)
        {
            for (int i = 0; i < seconds * 20 && !done(); i++)
                Thread.Sleep(50);
            Assert.True(done());
        }

        public void Dispose() => Server.Dispose();
    }
}
