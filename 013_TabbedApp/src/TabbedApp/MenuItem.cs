namespace TabbedApp
{
    /// <summary>
    /// A module entry: what ContentPageFactory opens.
    /// </summary>
    public class MenuItem
    {
        public string Dtl, Icon, strUrl, Ti, TxCr;
        public long ModId;
        public enum_ModuleType ModType;
    }

    /// <summary>
    /// One tab of menuV2/GetTabShortcut; icon paths are relative to the reply's BaseUrl.
    /// </summary>
    public class TabPage
    {
        public string ActIcon, InActIcon, strUrl, Ti, TxtCr;
        public long ModId;
        public enum_ModuleType ModType;
    }
}
