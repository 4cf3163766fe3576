/*
 * Each test gets its own setup, because xUnit makes a new instance for every test: a test server,
 * the app started against that server with its files cleared, the dialog list emptied and the
 * IGlobalFunc service fetched. Dispose clears the environment variables that some tests set and
 * resets the global app and device ids before it stops the server. Stubbed Android parts stand in
 * for the device: AlertDialog.Showing lists the open dialogs, FusedLocationProviderClient.Fix
 * feeds GPS fixes, and WIFI_NETWORKS and PLAY_STORE_URL supply the networks in range and the
 * store's address.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Location;
using Android.Net.Wifi;
using Android.Widget;
using Platform.Forms;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    /// <summary>
    /// The Android platform services of 014, reached as the shared code reaches them (DependencyService, App), with
    /// the app started as stubs/Host starts it.
    /// </summary>
    public class PlatformServicesTests : IDisposable
    {
        readonly TortarexServer.Server server = new TortarexServer.Server();
        readonly IGlobalFunc func;

        public PlatformServicesTests()
        {
            var tabs = TabBarTests.Start(server, "1", clearFiles: true); // no tab bar kept from another test's app
            Until(() => tabs.Children.Count > 0); // started: the tab bar has come
            // Cleared after startup, so that Shown() in a test sees only the dialogs that test
            // opened.
            AlertDialog.Showing.Clear();
            func = DependencyService.Get<IGlobalFunc>();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WIFI_NETWORKS", null);
            Environment.SetEnvironmentVariable("PLAY_STORE_URL", null);
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id and device id
            GlobalVar.deviceId = "";
            server.Dispose();
        }

        /// <summary>
        /// The most recently opened dialog that is still showing.
        /// </summary>
        static AlertDialog Shown() => AlertDialog.Showing.Last();

        [Fact]
        public void MessageBoxOfTheSharedCodeIsAnAndroidDialogThatClosesOnItsButton()
        {
            var closed = func.DisplayMessage("Saved", "Your order is saved.", "Fine");
            var dialog = Shown();
            Assert.Equal(("Saved", "Your order is saved."), (dialog.Title, dialog.Message));
            Assert.Equal(new[] { "Fine" }, dialog.Buttons);
            // The returned task stays pending until the dialog's button is pressed.
            Assert.False(closed.IsCompleted);
            dialog.Press("Fine");
            Assert.True(closed.IsCompleted);
            Assert.Empty(AlertDialog.Showing);
        }

        [Fact]
        public async Task ShowAlertAnswersTheIndexOfThePressedButton()
        {
            var no = func.ShowAlert("Delete?", "", "NO", "YES");
            Shown().Press("NO");
            var yes = func.ShowAlert("Delete?", "", "NO", "YES");
            Shown().Press("YES");
            // Buttons are numbered in the order they are passed: NO is 0 and YES is 1.
            Assert.Equal((0, 1), (await no, await yes));
        }
    
        [Fact]
        public void ActionSheetListsTheChoicesInItsLayoutAndAnswersThePickedOne()
        {
            var sheet = ((global::Platform.Droid.GlobalFunc)func).UseActionSheet("Pay with", "Cancel", "Card", "Cash");
            var view = Shown().View;
            Assert.Equal("Pay with", ((TextView)view.FindViewById(Droid.Resource.Id.lbl_Title)).Text);
            Assert.Equal("Cancel", ((global::Android.Widget.Button)view.FindViewById(Droid.Resource.Id.btn_Cancel)).Text);
            var list = (global::Android.Widget.ListView)view.FindViewById(Droid.Resource.Id.lv_Menu);
            Assert.Equal(2, list.Adapter.Count);
            // Position 1 is the second choice, Cash, and picking it closes the sheet.
            list.PerformItemClick(null, 1, 1);
            Assert.Equal("Cash", sheet.Result);
            Assert.Empty(AlertDialog.Showing);
        }

        [Fact]
        public async Task GpsFixesArePostedToTheBackEndAtMostEveryTenSeconds()
        {
            var gps = (global::Platform.Droid.GlobalFunc)func;
            // Awaited first; the location settings check must be done before updates start.
            await gps.InitGPS();
            gps.StartLocationUpdates(true);
            try
            {
                // Two fixes in quick succession: only the first is posted, because the second
                // falls within ten seconds of it, yet the second still becomes the current
                // location.
                FusedLocationProviderClient.Fix(3.15, 101.7);
                FusedLocationProviderClient.Fix(3.16, 101.8);
            }
            finally
            {
                // Stopping in finally removes the callback from the stub's static list, so fixes
                // sent by later tests don't reach this app's handler.
                gps.StopLocationUpdates();
            }
            var fix = Assert.Single(server.GPSFixes);
            Assert.Equal((3.15, 101.7, GlobalVar.deviceId), ((double)fix["Latitude"], (double)fix["Longitude"], (string)fix["DeviceUDID"]));
            // The out parameters come longitude first and latitude second, hence the swapped order
            // in the assertion.
            gps.GetCurrentGPSLocation(out double lon, out double lat, out _);
            Assert.Equal((3.16, 101.8), (lat, lon));
        }

        [Fact]
        public void PushTokenIsRegisteredWithTheBackEndAndRefusedWithoutADeviceId()
        {
            // With a DeviceUDID the token is stored; without one the status is Failed, and the
            // single stored token shows that the refused token never reached the server.
            var ok = TabbedApp.Platform.Droid.GlobalJsonAndroid.getData(new DataStruc_RegAPNS { DeviceUDID = "device-1", APNSDeviceToken = "token-1" });
            var refused = TabbedApp.Platform.Droid.GlobalJsonAndroid.getData(new DataStruc_RegAPNS { APNSDeviceToken = "token-2" });
            Assert.Equal((Tortarex.enum_Status.Success, Tortarex.enum_Status.Failed), (ok.status, refused.status));
            Assert.Equal("token-1", Assert.Single(server.PushTokens).Value);
        }

        [Fact]
        public async Task BeaconServiceIsReadyAndFindsNoBeaconWhereNoneIsNear()
        {
            // WaitAsync limits the check to five seconds, so a check that hangs fails the test
            // instead of blocking it.
            Assert.Equal(valritec.Services.InitStatus.Success, await App.BeaconService.CheckQualificationAsync().WaitAsync(TimeSpan.FromSeconds(5)));
            App.BeaconService.StartRanging(new valritec.Models.BeaconRegion("shop", "b9407f30-f5f8-466e-aff9-25556b57fe6d", 1, 2));
            // No beacon is near the test device, so ranging finds none.
            Assert.False(App.BeaconService.IsBeaconFound());
        }

        [Fact]
        public void WifiScanListsTheNetworksInRangeAndJoinsOne()
        {
            Environment.SetEnvironmentVariable("WIFI_NETWORKS", "Home,Office");
            var wifi = DependencyService.Get<wifiConnector.IWifiConnector>();
            wifi.DisplayWifi();
            Assert.Equal(new[] { "Home", "Office" }, wifi.WifiNetList);
            wifi.ConnectToWifi("Office", "secret");
            Assert.Equal("Connected", wifi.successMsg);
            // WifiManager reports the SSID in double quotes, so the joined network reads "Office"
            // with its quotes.
            Assert.Equal("\"Office\"", ((WifiManager)global::Android.App.Application.Context.GetSystemService("wifi")).ConnectionInfo.SSID);
        }

        [Fact]
        public void VersionCheckOffersTheNewerVersionThatTheStoreLists()
        {
            // Points the store lookup at the test server, which lists 1.1 against the app's 1.0.
            Environment.SetEnvironmentVariable("PLAY_STORE_URL", server.Url);
            ((global::Platform.Droid.GlobalFunc)func).AlertUserNewVersion();
            // The dialog comes asynchronously, hence the polling.
            Until(() => AlertDialog.Showing.Any(d => d.Title == "New Release Available"));
            Assert.EndsWith("(Current: 1.0 Latest: 1.1)", Shown().Message);
        }
    }
}
