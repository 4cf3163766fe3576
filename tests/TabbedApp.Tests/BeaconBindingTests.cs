using System.Collections.Generic;
using TortaDor;
using Xunit;

namespace TabbedApp.Tests
{
    public class BeaconBindingTests
    {
        const string Uuid = "b9407f30-f5f8-466e-aff9-25556b57fe6d";

        sealed class Ready : Java.Lang.Object, BeaconManager.IServiceReadyCallback
        {
            public int Calls;
            public void OnServiceReady() => Calls++;
        }

        static BeaconManager Connected()
        {
            var context = new global::Android.App.Application();
            Dravovia.Initialize(context, "app", "token");
            var manager = new BeaconManager(context);
            var ready = new Ready();
            manager.Connect(ready);
            Assert.Equal(1, ready.Calls);
            return manager;
        }

        [Fact]
        public void ConnectReportsReadyAndRangingFindsNoBeacon()
        {
            var manager = Connected();
            var scans = new List<BeaconManager.RangingEventArgs>();
            manager.Ranging += (s, e) => scans.Add(e);
            manager.StartRanging(new Region("office", Uuid, 1, 2));
            var scan = Assert.Single(scans);
            Assert.Equal("office", scan.Region.Identifier);
            Assert.Empty(scan.Beacons);
        }

        [Fact]
        public void RegionHandedBackFromJavaIsTheSamePeer()
        {
            var manager = Connected();
            Region seen = null;
            manager.Ranging += (s, e) => seen = e.Region;
            var region = new SecureRegion("secure", Java.Util.UUID.FromString(Uuid), new Java.Lang.Integer(7), null);
            manager.StartRanging(region);
            Assert.Same(region, seen);
        }
    }
}
