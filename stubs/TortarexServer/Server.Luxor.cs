// Message template area of the back-end stand-in: Luxor/NewMessage keeps the template it gets (title, text) under
// its module id.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        public readonly Dictionary<long, List<(string Ti, string Text)>> Templates = new Dictionary<long, List<(string, string)>>();

        void AreaLuxor()
        {
            Routes["Luxor/NewMessage"] = query =>
            {
                var req = JObject.Parse(Decrypt(query["content"]));
                long modId = (long)req["ModuleId"];
                if (!Templates.ContainsKey(modId))
                    Templates[modId] = new List<(string, string)>();
                Templates[modId].Add(((string)req["Ti"], (string)req["Text"]));
                return Encrypt(JsonConvert.SerializeObject(Ok()));
            };
        }
    }
}
