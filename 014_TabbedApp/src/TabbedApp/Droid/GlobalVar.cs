using System;

namespace TabbedApp.Droid
{
    /// <summary>
    /// The Android side's settings; those the shared code reads are kept in TabbedApp.GlobalVar.
    /// </summary>
    public static class GlobalVar
    {
        public static string documentsPath;
        public static string documentsPathBase;
        public static string APNSDeviceToken;
        public static int badgeCount;
        public static bool IsAppActive;
        /// <summary>
        /// The texts of the user's language by lower-case key; a key it lacks reads null.
        /// </summary>
        public static System.Collections.Hashtable language = new System.Collections.Hashtable();
        public static DataStruc_GPSData gpsdata = new DataStruc_GPSData();

        public static string GUIDMMSS { get => AppMemory.Current.GUIDMMSS; set => AppMemory.Current.GUIDMMSS = value; }
        public static string deviceId { get => global::TabbedApp.GlobalVar.deviceId; set => global::TabbedApp.GlobalVar.deviceId = value; }
        public static string LanguageName { get => global::TabbedApp.GlobalVar.LanguageName; set => global::TabbedApp.GlobalVar.LanguageName = value; }
        public static double screenWidth { get => global::TabbedApp.GlobalVar.ScreenWidth; set => global::TabbedApp.GlobalVar.ScreenWidth = value; }
        public static double screenHeight { get => Tortarex.GlobalVar.ScreenHeight; set => Tortarex.GlobalVar.ScreenHeight = value; }
        public static DataStruc_StartUp_Req StartUpReq => global::TabbedApp.GlobalVar.StartUpReq;
        public static DataStruc_StartUp_Resp StartUp => global::TabbedApp.GlobalVar.StartUp;

        public static string AppName { get => global::TabbedApp.GlobalVar.AppName; set => global::TabbedApp.GlobalVar.AppName = value; }
        public static long APPID { get => global::TabbedApp.GlobalVar.APPID; set => global::TabbedApp.GlobalVar.APPID = value; }
        public static string TortarexAPIURL { get => global::TabbedApp.GlobalVar.TortarexAPIURL; set => global::TabbedApp.GlobalVar.TortarexAPIURL = value; }

        /// <summary>
        /// The last location fix, and what SaveGPSData posts of it.
        /// </summary>
        public class DataStruc_GPSData
        {
            public double Latitude, Longitude;
            public DateTime Timestamp, ControlUpdateTimeStamp;
            public string DeviceUDID, GUIDMMSS;
        }
    }
}
