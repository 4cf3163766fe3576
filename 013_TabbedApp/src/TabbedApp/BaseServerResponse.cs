using System.Collections.Generic;

namespace TabbedApp
{
    public class BaseServerRequest
    {
        public long ModuleId, Id;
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
