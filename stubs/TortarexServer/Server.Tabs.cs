// Tab bar area of the back-end stand-in: menuV2/GetTabShortcut?id=<app id>&culture=<language> answers the app's tabs
// from seed/tabs.json (app id -> tabs, each title by language, "en" when the language asked has none), icon and page
// paths made absolute on this server; the icon files it names are served as blank 1x1 PNG images.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        void AreaTabs()
        {
            var seed = Seed("tabs");
            foreach (var tab in seed.Values().SelectMany(app => app))
                Files[(string)tab["ActIcon"]] = Files[(string)tab["InActIcon"]] = BlankPng;

            Routes["menuV2/GetTabShortcut"] = query =>
            {
                if (seed[query["id"] ?? ""] is not JArray app)
                    return Encrypt(JsonConvert.SerializeObject(Failed("Unknown app")));
                var items = app.Select(tab =>
                {
                    var item = (JObject)tab.DeepClone();
                    item["Ti"] = tab["Ti"][query["culture"] ?? ""] ?? tab["Ti"]["en"];
                    item["strUrl"] = Url + "/" + tab["strUrl"];
                    return item;
                });
                return Encrypt(JsonConvert.SerializeObject(new { status = 1, BaseUrl = Url + "/", Items = items }));
            };
        }
    }
}
