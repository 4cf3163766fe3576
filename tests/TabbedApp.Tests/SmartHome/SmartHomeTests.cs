using System;
using System.IO;
using System.Linq;
using TabbedApp.SmartHome;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests.SmartHome
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform

    public class SmartHomeTests : IDisposable
    {
        readonly TortarexServer.Server server = new TortarexServer.Server();

        public void Dispose()
        {
            server.Dispose();
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
            AppMemory.Current.GUIDMMSS = "";
        }

        static Page Shown => Platform.Current.ShownPage;

        /// <summary>
        /// Signs the user in through the login module's service, then starts the app as stubs/Host does on the seed's
        /// app whose first tab is the smart-home module, and waits for its property to show.
        /// </summary>
        SmartHomeViewModel Start(string user = "60123456789", string password = "secret12")
        {
            Environment.SetEnvironmentVariable("TORTAREX_API_URL", server.Url);
            Environment.SetEnvironmentVariable("TABBEDAPP_APPID", "100");
            Platform.Alerts.Clear();
            var application = new Droid.MainApplication(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            foreach (var file in Directory.GetFiles(application.FilesDir.AbsolutePath))
                File.Delete(file);
            application.OnCreate();
            global::Android.App.Activity.Launch<Droid.MainActivity>();
            var tabs = (TabbedPage)App.Navi.RootPage;
            Until(() => tabs.Children.Count == 2);
            Assert.NotNull(new LoginModule.LoginService().LoginAsync(user, password).Result);
            tabs.CurrentPage = tabs.Children[1]; // the user taps the other tab, then the smart-home tab again
            tabs.CurrentPage = tabs.Children[0];
            var vm = (SmartHomeViewModel)tabs.Children[0].BindingContext;
            Until(() => vm.RoomList != null); // set last by the load
            return vm;
        }

        static void Tap(string text) => ((IButtonController)Shown.Descendants().OfType<Button>().First(b => b.Text == text)).SendClicked();

        static T Open<T>(string button) where T : Page
        {
            Tap(button);
            Until(() => Shown is T);
            return (T)Shown;
        }

        static void TapRow(int index) => Shown.Descendants().OfType<ListView>().First().NotifyRowTapped(index, null);

        static void Type(string text, int entry = 0) => Shown.Descendants().OfType<Entry>().ElementAt(entry).Text = text;

        [Fact]
        public void The_smart_home_tab_shows_the_users_property_with_its_rooms_and_switches()
        {
            var vm = Start();
            Assert.Equal("My Home", vm.PropName);
            Assert.Equal(1, GlobalVar.PropId);
            Assert.Equal(new[] { "Living Room", "Bedroom" }, vm.RoomList.Select(r => r.Name));
            Assert.Equal(new[] { "Status: On", "Status: Off", "Status: Off" }, vm.RoomList[0].Select(s => s.StatusTxt));
            Assert.Equal("SmartHome/LightOn.png", vm.RoomList[0][0].Photo);
        }
        [Fact]
        public void The_main_page_reloads_when_it_shows_again_after_an_edit_was_saved()
        {
            var vm = Start();
            ((Newtonsoft.Json.Linq.JArray)server.Properties[0]["RoomList"][0]["SwitchList"]).RemoveAt(2); // as the AC page deletes its switch
            Open<SensorSetupPage>("Sensors");
            SmartHomeViewModel.IsEditSaved = true;
            Shown.Navigation.PopAsync();
            Until(() => vm.RoomList[0].Count == 2);
            Assert.False(SmartHomeViewModel.IsEditSaved);
        }
    }
}
