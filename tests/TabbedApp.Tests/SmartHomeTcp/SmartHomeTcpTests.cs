/*
 * Runs the smart-home module's TCP client against a local server that records what it receives,
 * with the app's server and device addresses pointed at it through environment variables. Start
 * signs in through the app, then waits until that server has this session logged in and the client
 * reports success, because the process has only one client and it may still be retrying an earlier
 * test's server. Tests tap rows or buttons on the shown page and check the device state the server
 * keeps, such as switches, learned signals, brand and schedules. Dispose stops both servers,
 * resets the global state and waits for the client to see its login drop, so the next test's Start
 * needs a fresh login.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CloudHomeServer;
using TabbedApp.SmartHome;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests.SmartHomeTcp
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform

    /// <summary>
    /// The smart-home TCP client as the app runs it: both stand-ins on 127.0.0.1, the settings pointing at them, the
    /// user signed in and the smart-home tab shown (seed: Living Room holds Ceiling Light and Ceiling Fan of device
    /// D1000001 and the IR controller Aircond Remote of D1000002).
    /// </summary>
    public class SmartHomeTcpTests : IDisposable
    {
        /// <summary>
        /// Both servers are created for each test instance and stopped in Dispose.
        /// </summary>
        readonly TortarexServer.Server server = new TortarexServer.Server();
        readonly Server home = new Server();
        /// <summary>
        /// Fetched from the dependency service each time, which yields the app's one shared client.
        /// </summary>
        static IMobileClientContext Context => DependencyService.Get<IMobileClientContext>();

        public void Dispose()
        {
            // Alerts are cleared first so none carry over to the next test.
            global::Android.App.AlertDialog.Showing.Clear();
            home.Dispose();
            server.Dispose();
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
            GlobalVar.StartUp = new DataStruc_StartUp_Resp(); // the next start's app may have no settings
            AppMemory.Current.GUIDMMSS = "";
            // Waits for the client to notice its server is gone, so the next test does not see a
            // login left over from this one.
            Until(() => !Context.IsLoginSuccess);
        }

        static Page Shown => Platform.Current.ShownPage;

        SmartHomeViewModel Start()
        {
            Environment.SetEnvironmentVariable("CLOUDHOME_SERVER_IP", "127.0.0.1");
            // The ports come from the servers this test created, so the client connects to this
            // test's pair.
            Environment.SetEnvironmentVariable("CLOUDHOME_SERVER_PORT", home.Port.ToString());
            Environment.SetEnvironmentVariable("CLOUDHOME_DEVICE_IP", "127.0.0.1");
            Environment.SetEnvironmentVariable("CLOUDHOME_DEVICE_PORT", home.LanPort.ToString());
            var tabs = TabBarTests.Start(server, "100", clearFiles: true);
            TabBarTests.SignIn(); // on the login page the start shows
            Until(() => tabs.Children.Count == 2);
            var vm = (SmartHomeViewModel)tabs.Children[0].BindingContext;
            // Prop being set means the page has loaded its property.
            Until(() => vm.Prop != null);
            // The one client of the process may be trying the last test's server once more: its next try (10 s on)
            // takes this server's address.
            for (int i = 0; i < 500 && !(home.LoggedIn.Contains(AppMemory.Current.GUIDMMSS) && Context.IsLoginSuccess); i++)
                System.Threading.Thread.Sleep(50);
            // The wait above lasts at most 500 × 50 ms = 25 s, longer than the client's 10 s
            // retry, and this assert fails if the login still has not happened.
            Assert.True(Context.IsLoginSuccess);
            return vm;
        }

        /// <summary>
        /// Taps a row of the first group in the shown page's grouped list; the index counts within
        /// that group.
        /// </summary>
        static void TapRow(int inGroup) => Shown.Descendants().OfType<ListView>().First().NotifyRowTapped(0, inGroup, null);

        static void Click(string text) => ((IButtonController)Shown.Descendants().OfType<Button>().First(b => b.Text == text)).SendClicked();

        [Fact]
        public void Opening_the_smart_home_tab_signed_in_logs_in_on_the_smart_home_server()
        {
            Start();
            // The status message reports the server's answer to the login.
            Assert.Equal("Login success.", ((SmartHomeViewModel)Shown.BindingContext).StatusMessage);
        }

        [Fact]
        public void The_logged_in_app_sends_a_keep_alive_every_10_seconds()
        {
            Start();
            Until(() => home.KeepAlives > 0, seconds: 15); // the process's one keep-alive loop: 10 s after the login it made
            // Exactly one within 15 s, since a second keep-alive would come 10 s after the first.
            Assert.Equal(1, home.KeepAlives);
        }

        [Fact]
        public void A_tapped_switch_turns_the_other_way_on_the_device_and_its_row_shows_the_status_it_reports()
        {
            var vm = Start();
            TapRow(1); // Ceiling Fan, off
            // The row changes only when the device reports its new status, so the wait covers the
            // whole round trip.
            Until(() => vm.RoomList[0][1].StatusTxt == "Status: On");
            Assert.Equal(1, home["D1000001"].Switches[2]);
            Assert.Equal("SmartHome/FanOn.png", vm.RoomList[0][1].Photo);
            Assert.Equal("Status: On", vm.RoomList[0][0].StatusTxt); // the light, untouched
        }

        [Fact]
        public void Adding_a_sensor_syncs_the_propertys_sensor_list_to_its_devices()
        {
            Start();
            Click("Sensors");
            Until(() => Shown is SensorSetupPage);
            Click("Add Sensor");
            Until(() => Shown is RoomListPage && ((RoomListViewModel)Shown.BindingContext).RoomList?.Count > 0);
            // The first room is tapped in the ungrouped room list.
            Shown.Descendants().OfType<ListView>().First().NotifyRowTapped(0, null);
            Until(() => Shown is addSensor);
            var entries = Shown.Descendants().OfType<Entry>().ToList();
            entries[0].Text = "Back Door";
            entries[1].Text = "880002";
            Shown.Descendants().OfType<Picker>().First().SelectedIndex = 0;
            Click("Save");
            // Saving pushes the sensor list to the devices, and the server records a sync for id
            // 1.
            Until(() => home.Synced.Contains(1u));
        }

        [Fact]
        public void With_the_server_stopped_a_tapped_switch_shows_the_connection_error_and_the_page_stays()
        {
            var vm = Start();
            var messages = new List<string>();
            // Every status message is collected as it changes, since later messages replace
            // earlier ones before the test could read them.
            vm.PropertyChanged += (s, e) => { if (e.PropertyName == "StatusMessage") messages.Add(vm.StatusMessage); };
            home.Dispose();
            // Waits until the client has seen the server go, so the tap has to try to connect.
            Until(() => !Context.IsLoginSuccess);
            TapRow(1);
            Until(() => messages.Contains("Data sent."));
            // The test waits for Data sent. and then checks that a connection error was reported
            // along the way.
            Assert.Contains(messages, m => m.StartsWith("0: ")); // the last of the three tries to connect
            Assert.IsType<SmartHomePage>(Shown);
            // After the failed send, the fan stays off and the main page stays shown.
            Assert.Equal("Status: Off", vm.RoomList[0][1].StatusTxt);
        }

        [Fact]
        public void The_AC_page_saves_a_learned_signal_with_its_brand_and_the_next_open_shows_that_brand()
        {
            Start();
            TapRow(2); // Aircond Remote, an IR controller
            // An IR controller's row opens the AC setting page instead of switching the device.
            Until(() => Shown is RecordingAirCondSettingPage);
            var page = Shown;
            Click("Record");
            // The device is recording once Record has been sent, and only then does PressRemote
            // deliver a signal.
            Until(() => home["D1000002"].Recording);
            var signal = new ushort[] { 9000, 4500, 560, 1690, 560, 560 };
            Assert.True(home.PressRemote("D1000002", signal));
            // The captured pulses show on the page's first label, each followed by a comma.
            Until(() => page.Descendants().OfType<Label>().First().Text == "9000,4500,560,1690,560,560,");
            Click("+");
            Click("OFF");
            Click("Save");
            Until(() => home["D1000002"].AcSignal != null);
            // Save sends the captured signal to the device unchanged.
            Assert.Equal(signal, home["D1000002"].AcSignal);
            Assert.Equal((1, 17), (home["D1000002"].AcOn, home["D1000002"].AcTemp));
            Click("Test");
            // Test makes the device play the signal once.
            Until(() => home["D1000002"].Tested == 1);

            var pickers = page.Descendants().OfType<Picker>().ToList();
            pickers[0].SelectedIndex = 12; // Gree
            pickers[1].SelectedIndex = 1; // YBOFB
            Click("Save Brand");
            Until(() => global::Android.App.AlertDialog.Showing.Any(d => d.Title == "Edit switch successfully."));
            // The picker indexes are kept on the device as its brand and model numbers.
            Assert.Equal((12, 1), (home["D1000002"].Brand, home["D1000002"].Model));

            // Wait lets the pop finish before the row is tapped again.
            Shown.Navigation.PopAsync().Wait();
            TapRow(2);
            // A new page object shows that the page was opened again rather than reused.
            Until(() => Shown is RecordingAirCondSettingPage && Shown != page);
            pickers = Shown.Descendants().OfType<Picker>().ToList();
            // The brand picker is set only after the page reads the device, so the test waits for
            // it.
            Until(() => pickers[0].SelectedIndex == 12);
            Assert.Equal("YBOFB", pickers[1].SelectedItem);
        }

        [Fact]
        public void Deleting_the_switch_on_the_AC_page_asks_first_and_the_main_page_shows_it_gone()
        {
            var vm = Start();
            TapRow(2);
            Until(() => Shown is RecordingAirCondSettingPage);
            Click("Delete Switch");
            Until(() => global::Android.App.AlertDialog.Showing.Any(d => d.Title == "Confirm delete the switch?"));
            // Last presses the newest alert, which is the confirmation just shown.
            global::Android.App.AlertDialog.Showing.Last().Press("YES");
            Until(() => global::Android.App.AlertDialog.Showing.Any(d => d.Title == "Delete switch successfully."));
            global::Android.App.AlertDialog.Showing.Last().Press("OK");
            // Back on the main page, the room lists two switches, the AC row gone.
            Until(() => Shown is SmartHomePage && vm.RoomList[0].Count == 2);
            Assert.DoesNotContain(vm.RoomList[0], s => s.Name == "Aircond Remote");
        }

        [Fact]
        public void Cancel_on_the_AC_page_stops_the_capture()
        {
            Start();
            TapRow(2);
            Until(() => Shown is RecordingAirCondSettingPage);
            Click("Record");
            Until(() => home["D1000002"].Recording);
            Click("Cancel");
            Until(() => !home["D1000002"].Recording);
            // Once capture has stopped, the device accepts no remote signal.
            Assert.False(home.PressRemote("D1000002", new ushort[] { 9000 }));
        }

        [Fact]
        public void Provisioning_a_device_reads_the_phones_network_and_finds_no_device_in_range()
        {
            Start();
            // The network list from the environment is set only while the network is added and
            // enabled, and is removed afterwards.
            Environment.SetEnvironmentVariable("WIFI_NETWORKS", "Home");
            var wifi = (global::Android.Net.Wifi.WifiManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.WifiService);
            wifi.EnableNetwork(wifi.AddNetwork(new global::Android.Net.Wifi.WifiConfiguration { Ssid = "\"Home\"" }), true);
            Environment.SetEnvironmentVariable("WIFI_NETWORKS", null);
            var esptouch = new Esptouch.Forms.EsptouchService();
            // The phone's network info reports the SSID without the quotes it was added with.
            Assert.Equal("Home", esptouch.GetNetInfo().Result.Ssid);
            // StartTask returns an empty list because no device answered.
            Assert.Empty(esptouch.StartTask("Home", "02:00:00:00:00:00", "secret", true, 1).Result);
        }

        [Fact]
        public void A_schedule_saved_on_the_schedule_page_is_read_back_from_the_device()
        {
            Start();
            var schedules = new ObservableCollection<Schedule>();
            var page = new addSchedulePage("D1000001", 1, 2, schedules);
            Shown.Navigation.PushAsync(page).Wait();
            var pickers = page.Descendants().OfType<Picker>().ToList();
            pickers[1].SelectedItem = "Off";
            pickers[4].SelectedItem = "07"; // hour
            pickers[5].SelectedItem = "30"; // minute
            Click("Mon");
            Click("Wed");
            Click("Save");
            // Saving adds to the collection passed to the page and then leaves the page.
            Until(() => schedules.Count == 1 && !(Shown is addSchedulePage));

            var read = new List<byte[]>();
            // The handler keeps every field the client reports, in the order of its parameters.
            Context.OnGetSchedulerStatus += (c, ev, wd, h, m, y, mo, d, type, sw, value) => read.Add(new[] { ev, wd, h, m, y, mo, d, type, sw, value });
            Context.GetSchedulerData("D1000001", 2);
            Until(() => read.Count == 1);
            // Hour 7 and minute 30 are the values picked on the page; the other fields are as the
            // device reports them.
            Assert.Equal(new byte[] { 0, 0b1010, 7, 30, 18, 1, 1, 1, 2, 0 }, read[0]);
        }
    }
}
