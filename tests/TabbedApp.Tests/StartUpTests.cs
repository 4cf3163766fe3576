using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform
    /// <summary>
    /// The start-up handshake and what its reply sets going: the app's login page, push registration, WeChat.
    /// App 1's seed asks for none of them, app 3's for all.
    /// </summary>
    public class StartUpTests : IDisposable
    {
        readonly TortarexServer.Server server = new TortarexServer.Server();

        public void Dispose()
        {
            server.Dispose();
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
            GlobalVar.StartUp = new DataStruc_StartUp_Resp(); // the next start's app may have no settings
            AppMemory.Current.GUIDMMSS = "";
        }

        /// <summary>
        /// Starts the app as stubs/Host does, for the app id given.
        /// </summary>
        TabbedPage Start(string appId)
        {
            Environment.SetEnvironmentVariable("TORTAREX_API_URL", server.Url);
            Environment.SetEnvironmentVariable("TABBEDAPP_APPID", appId);
            Platform.Alerts.Clear();
            var application = new Droid.MainApplication(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // No saved tab bar: the tabs come from this test's back end alone.
            File.Delete(Path.Combine(application.FilesDir.AbsolutePath, "cache_MainTabbedPage.json"));
            application.OnCreate();
            global::Android.App.Activity.Launch<Droid.MainActivity>();
            return (TabbedPage)App.Navi.RootPage;
        }

        static Page Shown => Platform.Current.ShownPage;

        static Button Find(Func<NewLoginPageViewModel, Command> command) =>
            Shown.Descendants().OfType<Button>().First(b => b.Command == command((NewLoginPageViewModel)Shown.BindingContext));

        static void Click(Func<NewLoginPageViewModel, Command> command) => TableOrderTests.OnMain(((IButtonController)Find(command)).SendClicked);

        static void Type(string placeholder, string text) => Shown.Descendants().OfType<Entry>().First(e => e.Placeholder == placeholder).Text = text;

        [Fact]
        public void A_start_that_asks_for_login_shows_the_login_page_over_the_tab_bar_and_signing_in_closes_it()
        {
            var tabs = Start("3");
            Assert.IsType<NewLoginPage>(Shown);
            var sent = server.StartUps.Single();
            Assert.Equal(("StartUpReq", 3L, "Android"), ((string)sent["func"], (long)sent["AppId"], (string)sent["OsType"]));

            Click(vm => vm.SelectCountryCode);
            var codes = (ChooseCountryCode)Shown;
            ((ListView)codes.Content).NotifyRowTapped(0, null); // Malaysia +60
            Until(() => Shown is NewLoginPage);
            Assert.Equal("+60", Find(vm => vm.SelectCountryCode).Text);
            Type("Phone Number", "123456789");
            Type("Password", "secret12");
            Click(vm => vm.LoginCommand);

            Until(() => Shown is not NewLoginPage);
            Until(() => tabs.Children.Count == 1 && tabs.CurrentPage != null); // the tab bar, covered until now, appears and loads
            Assert.Same(tabs.CurrentPage, Shown);
            Assert.Equal("60123456789", server.Sessions[AppMemory.Current.GUIDMMSS]);
        }

        [Fact]
        public void A_wrong_password_keeps_the_login_page_open_with_the_servers_message()
        {
            Start("3");
            Type("Phone Number", "60123456789");
            Type("Password", "wrong");
            Click(vm => vm.LoginCommand);

            Until(() => Platform.Alerts.Any(a => a.Message == "Wrong mobile number or password")); // beside any late alert of the test before
            Assert.IsType<NewLoginPage>(Shown);
        }

        [Fact]
        public void The_start_up_reply_registers_its_WeChat_app_id()
        {
            Start("3");
            Assert.Equal("wx3c7a1f0e5d2b9c84", Com.Tencent.MM.Sdk.Openapi.WXAPI.RegisteredAppId);
        }

        [Fact]
        public void A_start_that_asks_for_nothing_shows_the_tab_bar_alone()
        {
            int registrations = global::Android.App.PushService.RegistrationIds.Count;
            var tabs = Start("1");
            Until(() => tabs.Children.Count == 3 && tabs.CurrentPage != null);
            Assert.Same(tabs.CurrentPage, Shown);
            Assert.Equal(registrations, global::Android.App.PushService.RegistrationIds.Count);
        }
    }
}
