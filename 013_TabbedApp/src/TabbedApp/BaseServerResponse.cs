using System.Collections.Generic;

namespace TabbedApp
{
    public class BaseServerRequest
    {
        public long ModuleId, Id;
        /// <summary>
        /// The session of the signed-in user, for whom the back end answers.
        /// </summary>
        public string GUIDMMSS = AppMemory.Current.GUIDMMSS;
    }

    public class BaseServerResponse
    {
        public enum_Status status;
        public string errMessage;
        public string BaseUrl;
    }

    public class MainTabbedPage_Response : BaseServerResponse
    {
        public List<TabPage> Items;
    }
}
