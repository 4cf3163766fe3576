namespace TabbedApp
{
    /// <summary>
    /// Session state. The token is the one the login module stores in Tortarex.GlobalVar.
    /// </summary>
    public class AppMemory
    {
        private static AppMemory current;
        public static AppMemory Current => current ?? (current = new AppMemory());

        public string GUIDMMSS { get => Tortarex.GlobalVar.GUIDMMSS; set => Tortarex.GlobalVar.GUIDMMSS = value; }
    }
}
