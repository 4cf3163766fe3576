/*
 * Starts the app on a seed whose first tab is the smart-home module, signs in against a test
 * server and checks both the smart-home view models and the JSON the server keeps for the
 * property. Start clears earlier alerts, signs in and waits for the rooms to load. Every other
 * test begins with it. Small helpers then drive the shown page: Tap and Open press a button,
 * TapRow taps a list row, Type fills an entry, and Answer waits for a titled alert and closes it.
 * Dispose undoes the process-wide state a test leaves behind, such as cached files, the server,
 * the global app id and the start-up settings, so the next test starts from scratch.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using TabbedApp.SmartHome;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests.SmartHome
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform

    public class SmartHomeTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own server and seed
        /// data.
        /// </summary>
        readonly TortarexServer.Server server = new TortarexServer.Server();

        public void Dispose()
        {
            ClearFiles(); // the next start shows no smart-home tab from the cache
            server.Dispose();
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
            GlobalVar.StartUp = new DataStruc_StartUp_Resp(); // the next start's app may have no settings
            AppMemory.Current.GUIDMMSS = "";
        }

        /// <summary>
        /// The page now on screen, as the platform records it.
        /// </summary>
        static Page Shown => Platform.Current.ShownPage;

        static void ClearFiles()
        {
            // Creates a main application object only to reach its files directory, then deletes
            // every file in it.
            foreach (var file in Directory.GetFiles(new Droid.MainApplication(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).FilesDir.AbsolutePath))
                File.Delete(file);
        }

        /// <summary>
        /// Starts the app as stubs/Host does on the seed's app whose first tab is the smart-home module, signs the user in
        /// on the login page its start shows, and waits for its property to show.
        /// </summary>
        SmartHomeViewModel Start(string user = "60123456789", string password = "secret12")
        {
            Environment.SetEnvironmentVariable("CLOUDHOME_SERVER_IP", "127.0.0.1"); // the smart-home client tries this machine, not the code's address
            Environment.SetEnvironmentVariable("CLOUDHOME_DEVICE_IP", "127.0.0.1");
            // Alerts from earlier tests are cleared, so Answer waits only for this test's alerts.
            AlertDialog.Showing.Clear();
            var tabs = TabBarTests.Start(server, "100", clearFiles: true);
            TabBarTests.SignIn(user, password); // on the login page the start shows
            // The second tab appears only after the sign-in completes.
            Until(() => tabs.Children.Count == 2);
            // The first tab is the smart-home page, and its binding context is the view model the
            // tests read.
            var vm = (SmartHomeViewModel)tabs.Children[0].BindingContext;
            Until(() => vm.RoomList != null); // set last by the load
            return vm;
        }

        /// <summary>
        /// Waits for the message titled so and presses its OK (or the button named).
        /// </summary>
        static void Answer(string title, string button = "OK")
        {
            // Waits for any alert with this title, then presses the newest one, so an older alert
            // with the same title is not pressed twice.
            Until(() => AlertDialog.Showing.Any(d => d.Title == title));
            AlertDialog.Showing.Last(d => d.Title == title).Press(button);
        }

        /// <summary>
        /// Presses the first button with this text on the shown page, through its controller, as a
        /// tap would; it throws if there is no such button.
        /// </summary>
        static void Tap(string text) => ((IButtonController)Shown.Descendants().OfType<Button>().First(b => b.Text == text)).SendClicked();

        static T Open<T>(string button) where T : Page
        {
            Tap(button);
            // Navigation completes later, so the helper waits for the shown page to have this type
            // before casting.
            Until(() => Shown is T);
            return (T)Shown;
        }

        /// <summary>
        /// Taps the row at this index in the first list on the shown page.
        /// </summary>
        static void TapRow(int index) => Shown.Descendants().OfType<ListView>().First().NotifyRowTapped(index, null);

        /// <summary>
        /// Entries are counted in the order they appear on the shown page.
        /// </summary>
        static void Type(string text, int entry = 0) => Shown.Descendants().OfType<Entry>().ElementAt(entry).Text = text;

        [Fact]
        public void The_smart_home_tab_shows_the_users_property_with_its_rooms_and_switches()
        {
            var vm = Start();
            Assert.Equal("My Home", vm.PropName);
            Assert.Equal(1, GlobalVar.PropId);
            Assert.Equal(new[] { "Living Room", "Bedroom" }, vm.RoomList.Select(r => r.Name));
            Assert.Equal(new[] { "Status: On", "Status: Off", "Status: Off" }, vm.RoomList[0].Select(s => s.StatusTxt));
            // The first switch is on, so its row shows the lit photo.
            Assert.Equal("SmartHome/LightOn.png", vm.RoomList[0][0].Photo);
        }
        [Fact]
        public void A_sensor_added_to_a_room_is_kept_on_the_server_and_listed()
        {
            Start();
            var sensors = (SensorSetupViewModel)Open<SensorSetupPage>("Sensors").BindingContext;
            // The seed holds one sensor, so a count of 2 after saving shows the new sensor was
            // added.
            Until(() => sensors.SensorList?.Count == 1);
            var rooms = (RoomListViewModel)Open<RoomListPage>("Add Sensor").BindingContext;
            Until(() => rooms.RoomList?.Count == 2);
            // Row 1 is the second room, which the server keeps as RoomId 12.
            TapRow(1);
            Until(() => Shown is addSensor);
            Type("Kitchen Smoke");
            Type("880002", 1);
            // The type picker's index is stored as the sensor's Type, here 3.
            Shown.Descendants().OfType<Picker>().First().SelectedIndex = 3;
            Tap("Save");
            Answer("Sensor added successfully.");
            Until(() => sensors.SensorList?.Count == 2 && Shown is RoomListPage); // back on the room list
            // Last is the sensor just appended to the property's sensor list in the server's JSON.
            var kept = server.Properties[0]["Sensors"].Last;
            Assert.Equal(("Kitchen Smoke", 880002L, 12L, 3), ((string)kept["Name"], (long)kept["SensorCode"], (long)kept["RoomId"], (int)kept["Type"]));
            Assert.Equal("Kitchen Smoke", sensors.SensorList[1].Name);
        }

        [Fact]
        public void A_scanned_sensor_code_that_is_not_a_number_is_refused_and_a_number_is_taken()
        {
            Start();
            Open<SensorSetupPage>("Sensors");
            var rooms = (RoomListViewModel)Open<RoomListPage>("Add Sensor").BindingContext;
            Until(() => rooms.RoomList?.Count == 2);
            TapRow(0);
            Until(() => Shown is addSensor);
            var vm = (AddSensorViewModel)Shown.BindingContext;
            var scanner = (Rb.Forms.Barcode.Pcl.BarcodeScanner)Open<Helpers.NewScannerPage>("ScanQRCode").Content;
            // A code that is not a number leaves the scanner open and the sensor code at 0.
            scanner.Barcode = new Rb.Forms.Barcode.Pcl.Barcode("SENSOR-88");
            Assert.IsType<Helpers.NewScannerPage>(Shown);
            Assert.Equal(0, vm.txtiotId);
            // A numeric code closes the scanner and fills in the sensor code.
            scanner.Barcode = new Rb.Forms.Barcode.Pcl.Barcode("880003");
            Until(() => Shown is addSensor);
            Assert.Equal(880003, vm.txtiotId);
        }

        [Fact]
        public void The_saved_alarm_on_configuration_is_the_code_built_string_and_shows_on_reload()
        {
            Start();
            var vm = (AlarmOnPageViewModel)Open<AlarmOnPage>("Alarm On").BindingContext;
            // IsRefreshing going false marks the configuration as loaded and the rows as built.
            Until(() => !vm.IsRefreshing);
            var list = (ITemplatedItemsView<Cell>)Shown.Descendants().OfType<ListView>().First();
            // Rows are grouped by room: GetGroup picks the room, and the index picks a switch
            // within it.
            View Row(int room, int sw) => ((ViewCell)list.TemplatedItems.GetGroup(room)[sw]).View;
            Row(0, 1).Descendants().OfType<Switch>().First().IsToggled = true; // the fan on
            Row(0, 0).Descendants().OfType<CheckBox>().First().IsChecked = false; // the light left out
            Tap("Save");
            Answer("Save successfully.");
            Until(() => Shown is SmartHomePage);
            // The server stores exactly the string the app built, and it is compared in full.
            Assert.Equal("1|1&1|11:D1000001|1|1|1|0;D1000001|1|2|1|1;D1000002|2|1|0|1;&1|12:D1000003|1|1|0|0;", (string)server.Properties[0]["AlarmOn"]);

            vm = (AlarmOnPageViewModel)Open<AlarmOnPage>("Alarm On").BindingContext;
            // On reopening, the page reads the saved string back before its rows get their values.
            Until(() => vm.Config != null && vm.Config.Length > 0);
            // Each pair is one switch's (Status, IsChecked) for the first room's three switches.
            Assert.Equal(new[] { (true, false), (true, true), (false, true) }, vm.RoomList[0].Select(s => (s.Status, s.IsChecked)));
        }

        [Fact]
        public void A_rooms_authorized_user_is_added_by_mobile_number_and_listed()
        {
            Start();
            var rooms = (RoomListViewModel)Open<RoomListPage>("Room Users").BindingContext;
            Until(() => rooms.RoomList?.Count == 2);
            TapRow(1);
            Until(() => Shown is roomAuthorizeUserPage);
            var users = (SHRoomSettingViewModel)Shown.BindingContext;
            // The room starts with no users, so the empty-record state shows first.
            Until(() => users.ShowEmptyRecord);
            var add = (SHRoomSettingViewModel)Open<addRoomAuthorizeUserPage>("Tap to Add Authorize Room User").BindingContext;
            Until(() => add.QRCode != null);
            // The QR image is loaded from the test server's address, one image per room.
            Assert.Equal(server.Url + "/qr/room12.png", ((UriImageSource)add.QRCode).Uri.ToString());

            Tap("Submit"); // no number yet
            Answer("Please fill up the Mobile No.");
            Type("60198765432");
            Tap("Submit");
            Answer("Authorize user added successfully.");
            // After a user is added, the app returns to the room's user list, which reloads with
            // the new user.
            Until(() => Shown is roomAuthorizeUserPage && users.UserList?.Count == 1);
            Assert.Equal("60198765432", users.UserList[0].MobileNo);
            Assert.False(users.ShowEmptyRecord);
        }

        [Fact]
        public void A_sensor_group_is_picked_in_order_and_kept()
        {
            Start();
            var groups = (ViewModels.SensorGroupSetupViewModel)Open<SensorGroupSetupPage>("Sensor Groups").BindingContext;
            // The seed has no groups; a count of 0 rather than null shows the list has loaded.
            Until(() => groups.GroupList?.Count == 0);
            var pickers = Open<AddSensorGroup>("Add Sensor Group").Descendants().OfType<Picker>().ToList();
            // Each picker is enabled only once the one before it has a choice, so the third stays
            // disabled while only the first is set.
            Assert.False(pickers[1].IsEnabled);
            pickers[0].SelectedIndex = 0;
            Assert.True(pickers[1].IsEnabled);
            Assert.False(pickers[2].IsEnabled);
            Type("Entrance");
            Tap("Save");
            Answer("Sensor group added successfully.");
            Until(() => Shown is SensorGroupSetupPage && groups.GroupList?.Count == 1);
            var kept = server.Properties[0]["SensorGroups"][0];
            // The second sensor was never picked, so it is kept as code 0.
            Assert.Equal(("Entrance", 880001L, 0L), ((string)kept["Name"], (long)kept["SensorCode1"], (long)kept["SensorCode2"]));
        }

        [Fact]
        public void A_propertys_authorized_user_is_added_by_mobile_number_listed_and_deleted()
        {
            Start();
            var vm = (SHSettingViewModel)Open<addAuthorizeUserPage>("Authorize Users").BindingContext;
            // The QR code and the user list load separately, so the test waits for both.
            Until(() => vm.QRCode != null && vm.UserList?.Count == 0);
            Type("60198765432");
            Tap("Submit");
            Answer("Authorize user added successfully.");
            // Submitting returns to the main page rather than to the list, so the page is opened
            // again to see the user.
            Until(() => Shown is SmartHomePage);
            Assert.Equal("60198765432", (string)server.Properties[0]["Users"][0]["MobileNo"]);

            vm = (SHSettingViewModel)Open<addAuthorizeUserPage>("Authorize Users").BindingContext;
            Until(() => vm.UserList?.Count == 1);
            Assert.Equal("60198765432", vm.UserList[0].MobileNo);
            // Delete is the row's only context action, and activating it asks for confirmation
            // first.
            var row = ((ITemplatedItemsView<Cell>)Shown.Descendants().OfType<ListView>().First()).TemplatedItems[0];
            ((IMenuItemController)row.ContextActions.Single()).Activate();
            Answer("Confirm delete the authorize user?", "YES");
            Answer("Delete authorize user successfully.");
            // The list empties in place, without reopening the page.
            Until(() => vm.UserList.Count == 0);
            Assert.Empty(server.Properties[0]["Users"]);
        }

        [Fact]
        public void The_main_page_reloads_when_it_shows_again_after_an_edit_was_saved()
        {
            var vm = Start();
            ((Newtonsoft.Json.Linq.JArray)server.Properties[0]["RoomList"][0]["SwitchList"]).RemoveAt(2); // as the AC page deletes its switch
            Open<SensorSetupPage>("Sensors");
            // With the flag set before popping, the main page reloads when it shows again, and the
            // reload clears the flag.
            SmartHomeViewModel.IsEditSaved = true;
            Shown.Navigation.PopAsync();
            // The first room now has two switches, read from the server's changed data.
            Until(() => vm.RoomList[0].Count == 2);
            Assert.False(SmartHomeViewModel.IsEditSaved);
        }
    }
}
