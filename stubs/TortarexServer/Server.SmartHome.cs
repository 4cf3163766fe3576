// Smart-home area of the back-end stand-in: SmartHome/<Action>?content=<enc JSON>[&page=&range=] as SmartHomeService
// builds them. Properties with their rooms, switches, sensors, sensor groups, authorized users (of the property and of
// each room) and alarm on/off configurations come from seed/smarthome.json and change with each request. A request
// carries the session (GUIDMMSS) of the login area: a user sees the properties he owns or is authorized for. The QR
// images of the authorize pages are served at the addresses the replies give.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        public JArray Properties;

        void AreaSmartHome()
        {
            Properties = (JArray)Seed("smarthome")["properties"];
            long nextId = Properties.Descendants().OfType<JProperty>().Where(p => p.Name == "Id").Max(p => (long)p.Value) + 1;

            void Route(string action, Func<JObject, string, System.Collections.Specialized.NameValueCollection, object> answer) => Signed("SmartHome/" + action, answer);
            IEnumerable<JObject> Mine(string user) =>
                Properties.Cast<JObject>().Where(p => (string)p["Owner"] == user || p["Users"].Any(u => (string)u["MobileNo"] == user));
            JObject Prop(string user, JToken id) => Mine(user).FirstOrDefault(p => (long)p["Id"] == (long)id);
            JObject Room(JObject prop, JToken id) => prop?["RoomList"].Cast<JObject>().FirstOrDefault(r => (long)r["Id"] == (long)id);
            object Page(IEnumerable<JToken> items, System.Collections.Specialized.NameValueCollection query)
            {
                int page = int.Parse(query["page"]), range = int.Parse(query["range"]);
                return new { status = 1, NxtPg = items.Count() > page * range, List = items.Skip((page - 1) * range).Take(range), BaseUrl = Url + "/" };
            }
            object AddUser(JArray users, string mobileNo)
            {
                if (!Users.ContainsKey(mobileNo ?? ""))
                    return Failed("Mobile number is not registered");
                if (users.Any(u => (string)u["MobileNo"] == mobileNo))
                    return Failed("The user is authorized already");
                users.Add(new JObject { ["Id"] = nextId++, ["MobileNo"] = mobileNo });
                return Ok();
            }
            object RemoveUser(IEnumerable<JToken> users, JToken id)
            {
                var found = users.FirstOrDefault(u => (long)u["Id"] == (long)id);
                if (found == null)
                    return Failed("User not found");
                found.Remove();
                return Ok();
            }
            object QRCode(string path)
            {
                Files[path] = BlankPng;
                return new { status = 1, QRCode = Url + "/" + path };
            }
            JObject Switch(string user, JToken id) =>
                Mine(user).SelectMany(p => p["RoomList"]).SelectMany(r => r["SwitchList"]).Cast<JObject>().FirstOrDefault(s => (long)s["Id"] == (long)id);

            Route("GetPropertyListV2", (req, user, query) => Page(Mine(user).Select(p => new JObject
            {
                ["Id"] = p["Id"], ["Name"] = p["Name"],
                ["RoomList"] = new JArray(p["RoomList"].Select(r => new JObject { ["Id"] = r["Id"], ["Name"] = r["Name"], ["SwitchList"] = r["SwitchList"] })),
            }), query));
            Route("GetRoomList", (req, user, query) => Prop(user, req["Id"]) is JObject prop
                ? Page(prop["RoomList"].Select(r => new JObject { ["Id"] = r["Id"], ["Name"] = r["Name"] }), query) : Failed("Property not found"));

            Route("EditSwitch", (req, user, query) =>
            {
                if (Switch(user, req["Id"]) is not JObject sw)
                    return Failed("Switch not found");
                sw["Name"] = req["Name"];
                sw["Type"] = req["Type"];
                return Ok();
            });
            Route("DeleteSwitch", (req, user, query) =>
            {
                if (Switch(user, req["Id"]) is not JObject sw)
                    return Failed("Switch not found");
                sw.Remove();
                return Ok();
            });

            Route("GetSensorList", (req, user, query) => Prop(user, req["Id"]) is JObject prop ? new { status = 1, List = prop["Sensors"] } : Failed("Property not found"));
            Route("NewSensor", (req, user, query) =>
            {
                var prop = Prop(user, req["PropId"]);
                if (Room(prop, req["RoomId"]) == null)
                    return Failed("Room not found");
                if (prop["Sensors"].Any(s => (long)s["SensorCode"] == (long)req["SensorCode"]))
                    return Failed("The sensor code is in use");
                ((JArray)prop["Sensors"]).Add(new JObject
                {
                    ["Id"] = nextId++, ["RoomId"] = req["RoomId"], ["Name"] = req["Name"], ["Type"] = req["Type"],
                    ["SensorCode"] = req["SensorCode"], ["Notification"] = req["Notification"],
                });
                return Ok();
            });
            Route("GetSensorGroupList", (req, user, query) => Prop(user, req["Id"]) is JObject prop ? new { status = 1, List = prop["SensorGroups"] } : Failed("Property not found"));
            Route("NewSensorGroup", (req, user, query) =>
            {
                if (Prop(user, req["PropId"]) is not JObject prop)
                    return Failed("Property not found");
                ((JArray)prop["SensorGroups"]).Add(new JObject
                {
                    ["Id"] = nextId++, ["Name"] = req["Name"], ["SensorCode1"] = req["SensorCode1"], ["SensorCode2"] = req["SensorCode2"], ["SensorCode3"] = req["SensorCode3"],
                });
                return Ok();
            });

            Route("AuthoriseUserQRCode", (req, user, query) => Prop(user, req["PropId"]) != null ? QRCode("qr/property" + req["PropId"] + ".png") : Failed("Property not found"));
            Route("GetAuthoriseUserList", (req, user, query) => Prop(user, req["Id"]) is JObject prop ? Page(prop["Users"], query) : Failed("Property not found"));
            Route("AddAuthoriseUser", (req, user, query) => Prop(user, req["Id"]) is JObject prop ? AddUser((JArray)prop["Users"], (string)req["mobileNo"]) : Failed("Property not found"));
            Route("DeleteAuthoriseUser", (req, user, query) => Prop(user, req["PropId"]) is JObject prop ? RemoveUser(prop["Users"], req["Id"]) : Failed("Property not found"));

            Route("RoomAuthoriseUserQRCode", (req, user, query) => Room(Prop(user, req["PropId"]), req["RoomId"]) != null ? QRCode("qr/room" + req["RoomId"] + ".png") : Failed("Room not found"));
            Route("GetRoomAuthoriseUserList", (req, user, query) =>
                Mine(user).Select(p => Room(p, req["Id"])).FirstOrDefault(r => r != null) is JObject room ? Page(room["Users"], query) : Failed("Room not found"));
            Route("AddRoomAuthoriseUser", (req, user, query) =>
                Room(Prop(user, req["Id"]), req["RoomId"]) is JObject room ? AddUser((JArray)room["Users"], (string)req["mobileNo"]) : Failed("Room not found"));
            Route("DeleteRoomAuthoriseUser", (req, user, query) =>
                Prop(user, req["PropId"]) is JObject prop ? RemoveUser(prop["RoomList"].SelectMany(r => r["Users"]), req["Id"]) : Failed("Property not found"));

            foreach (var alarm in new[] { "AlarmOn", "AlarmOff" })
            {
                Route("GetProperty" + alarm, (req, user, query) => Prop(user, req["Id"]) is JObject prop ? new { status = 1, Data = prop[alarm] } : Failed("Property not found"));
                Route("EditProperty" + alarm, (req, user, query) =>
                {
                    if (Prop(user, req["Id"]) is not JObject prop)
                        return Failed("Property not found");
                    prop[alarm] = req["Data"];
                    return Ok();
                });
            }
        }
    }
}
