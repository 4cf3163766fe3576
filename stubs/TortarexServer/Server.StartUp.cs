// Start-up area of the back-end stand-in: the StartUp message (DataStruc_StartUp_Req, func "StartUpReq") answers the
// settings of the app id asked from seed/startup.json (app id -> settings: login at start, push notifications, the
// WeChat app id...); an app id with no settings is refused. Each request is kept in StartUps (device, screen, OS).
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        public readonly List<JObject> StartUps = new List<JObject>();

        void AreaStartUp()
        {
            var seed = Seed("startup");
            Api["StartUp"] = req =>
            {
                StartUps.Add(req);
                if (seed[(string)req["AppId"] ?? ""] is not JObject app)
                    return Failed("Unknown app");
                var reply = (JObject)app.DeepClone();
                reply["status"] = 1;
                return reply;
            };
        }
    }
}
