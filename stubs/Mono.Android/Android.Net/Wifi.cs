// Stand-in for the Wi-Fi radio (Android.Net.Wifi.WifiManager), a device: a scan finds the networks that the setting
// WIFI_NETWORKS names (comma-separated SSIDs; none by default) and broadcasts SCAN_RESULTS; a network that is added
// gets an id, and enabling it connects when the network is in range. The connection's access point (BSSID) is not
// known: Android's value for that.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Net.Wifi
{
	public partial class WifiManager : Java.Lang.Object
	{
		public const string ScanResultsAvailableAction = "android.net.wifi.SCAN_RESULTS";

		readonly List<WifiConfiguration> configured = new List<WifiConfiguration> ();
		string connected;

		public bool IsWifiEnabled { get; private set; }

		public bool SetWifiEnabled (bool enabled) => (IsWifiEnabled = enabled) || true;

		public IList<WifiConfiguration> ConfiguredNetworks => configured.ToList ();

		public IList<ScanResult> ScanResults { get; private set; } = new List<ScanResult> ();

		public WifiInfo ConnectionInfo => new WifiInfo (connected);

		public int AddNetwork (WifiConfiguration config)
		{
			config.NetworkId = configured.Count;
			configured.Add (config);
			return config.NetworkId;
		}

		public int UpdateNetwork (WifiConfiguration config) => configured.Contains (config) ? config.NetworkId : -1;

		public bool Disconnect ()
		{
			connected = null;
			return true;
		}

		public bool EnableNetwork (int netId, bool attemptConnect)
		{
			var config = configured.FirstOrDefault (c => c.NetworkId == netId);
			if (config != null && attemptConnect && InRange ().Contains (config.Ssid.Trim ('"')))
				connected = config.Ssid;
			return config != null;
		}

		public bool Reconnect () => true;

		public bool StartScan ()
		{
			ScanResults = InRange ().Select (ssid => new ScanResult { Ssid = ssid }).ToList ();
			Android.App.Application.Context?.SendBroadcast (new Android.Content.Intent (ScanResultsAvailableAction));
			return true;
		}

		static string [] InRange () =>
			(System.Environment.GetEnvironmentVariable ("WIFI_NETWORKS") ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
	}

	public partial class WifiConfiguration : Java.Lang.Object
	{
		public string Ssid { get; set; }
		public string PreSharedKey { get; set; }
		public int NetworkId { get; set; } = -1;
	}

	public partial class ScanResult : Java.Lang.Object
	{
		public string Ssid { get; set; }
	}

	public partial class WifiInfo : Java.Lang.Object
	{
		internal WifiInfo (string ssid) { SSID = ssid ?? "<unknown ssid>"; }
		public string SSID { get; }
		// Android's value when the access point is not known.
		public string BSSID => "02:00:00:00:00:00";
		public override string ToString () => "SSID: " + SSID;
	}
}
