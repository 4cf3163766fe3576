namespace TabbedApp.Droid
{
    /// <summary>
    /// The Android side's settings; those the shared code reads are kept in TabbedApp.GlobalVar.
    /// </summary>
    public static class GlobalVar
    {
        public static string documentsPath;

        public static string AppName { get => global::TabbedApp.GlobalVar.AppName; set => global::TabbedApp.GlobalVar.AppName = value; }
        public static long APPID { get => global::TabbedApp.GlobalVar.APPID; set => global::TabbedApp.GlobalVar.APPID = value; }
        public static string TortarexAPIURL { get => global::TabbedApp.GlobalVar.TortarexAPIURL; set => global::TabbedApp.GlobalVar.TortarexAPIURL = value; }
    }
}
