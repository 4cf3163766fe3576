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

        public static string TortarexAPIURL { get => Tortarex.GlobalVar.TortarexAPIURL; set => Tortarex.GlobalVar.TortarexAPIURL = value; }
        public static string LanguageName { get => Tortarex.GlobalVar.LanguageName; set => Tortarex.GlobalVar.LanguageName = value; }
        public static long APPID { get => Tortarex.GlobalVar.APPID; set => Tortarex.GlobalVar.APPID = value; }
        public static double ScreenWidth { get => Tortarex.GlobalVar.ScreenWidth; set => Tortarex.GlobalVar.ScreenWidth = value; }
        public static string deviceId { get => Tortarex.GlobalVar.DeviceID; set => Tortarex.GlobalVar.DeviceID = value; }
        public static string enc_Passw => Tortarex.GlobalVar.enc_Passw;

        public static DataStruc_StartUp_Req StartUpReq = new DataStruc_StartUp_Req();
        public static DataStruc_StartUp_Resp StartUp = new DataStruc_StartUp_Resp();
    }
}
