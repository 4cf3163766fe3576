namespace TabbedApp
{
    /// <summary>
    /// The app's settings. Those the login module also reads are kept in Tortarex.GlobalVar, so
    /// both see one value.
    /// </summary>
    public static class GlobalVar
    {
        public static string AppName = "";
        public static string APPVer = "";
        // The smart-home TCP server, and the device on the phone's network that TestACSignal reaches.
        public static string CloudHomeServerIp = "";
        public static int CloudHomeServerPort;
        public static string DeviceIp = "192.168.0.115";
        public static int DevicePort = 8118;

        public static string TortarexAPIURL { get => Tortarex.GlobalVar.TortarexAPIURL; set => Tortarex.GlobalVar.TortarexAPIURL = value; }
        public static string enc_Passw { get => Tortarex.GlobalVar.enc_Passw; set => Tortarex.GlobalVar.enc_Passw = value; }
        public static string LanguageName { get => Tortarex.GlobalVar.LanguageName; set => Tortarex.GlobalVar.LanguageName = value; }
        public static long APPID { get => Tortarex.GlobalVar.APPID; set => Tortarex.GlobalVar.APPID = value; }
        public static double ScreenWidth { get => Tortarex.GlobalVar.ScreenWidth; set => Tortarex.GlobalVar.ScreenWidth = value; }
        public static string deviceId { get => Tortarex.GlobalVar.DeviceID; set => Tortarex.GlobalVar.DeviceID = value; }

        public static DataStruc_StartUp_Req StartUpReq = new DataStruc_StartUp_Req();
        static DataStruc_StartUp_Resp startUp = new DataStruc_StartUp_Resp();
        /// <summary>
        /// The back end's start-up reply; its web login settings are those the login module's web view reads.
        /// </summary>
        public static DataStruc_StartUp_Resp StartUp
        {
            get => startUp;
            set
            {
                startUp = value;
                Tortarex.GlobalVar.FBLoginURL = value.FBLoginURL;
                Tortarex.GlobalVar.LoginSuccessUrl = value.LoginSuccessURL;
                Tortarex.GlobalVar.StartUp.loadingText = value.loadingText;
            }
        }

        /// <summary>
        /// The smart-home property the smart-home screens work on, set when the main smart-home page loads it.
        /// </summary>
        public static long PropId;
    }
}
