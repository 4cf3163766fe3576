// Device area of the back-end stand-in: what the Android side posts of the device. RegAPNS keeps each device's push
// token (PushTokens: device id -> token); SaveGPSData keeps each fix sent (GPSFixes). Both need the device id.
// store/apps/details?id=<package> is the app's store listing, as the version check reads it: the version that
// seed/device.json lists for the package, in the page's softwareVersion element.
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        public readonly Dictionary<string, string> PushTokens = new Dictionary<string, string>();
        public readonly List<JObject> GPSFixes = new List<JObject>();

        void AreaDevice()
        {
            var store = (JObject)Seed("device")["store"];

            Api["RegAPNS"] = req =>
            {
                if (string.IsNullOrEmpty((string)req["DeviceUDID"]))
                    return Failed("No device id");
                PushTokens[(string)req["DeviceUDID"]] = (string)req["APNSDeviceToken"];
                return Ok();
            };

            Api["SaveGPSData"] = req =>
            {
                if (string.IsNullOrEmpty((string)req["DeviceUDID"]))
                    return Failed("No device id");
                GPSFixes.Add(req);
                return Ok();
            };

            Routes["store/apps/details"] = query => store[query["id"] ?? ""] is JToken version
                ? "<html><body><div itemprop=\"softwareVersion\"> " + WebUtility.HtmlEncode((string)version) + " </div></body></html>"
                : throw new KeyNotFoundException();
        }
    }
}
