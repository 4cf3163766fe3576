using System.Collections.Generic;

namespace wifiConnector
{
    /// <summary>
    /// The device's Wi-Fi: joins a network, and scans for those in range (their names arrive in WifiNetList).
    /// </summary>
    public interface IWifiConnector
    {
        List<string> WifiNetList { get; set; }

        string successMsg { get; set; }

        void ConnectToWifi(string ssid, string password);

        void DisplayWifi();
    }
}
