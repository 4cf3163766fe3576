// Profile area of the back-end stand-in: the profile of each user (seed/profile.json, by mobile number; an empty one
// for a user who has none), read with UserProfileReq and changed one field at a time with UserProfileUpdt, for the
// user whose session token (GUIDMMSS) the request carries. A new picture's bytes are served at the address that
// imgProfile then gives.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        public readonly Dictionary<string, JObject> Profiles = new Dictionary<string, JObject>();
        static readonly string[] ProfileFields = { "NickName", "Phone", "Email", "Sex", "Signature", "dob", "MaritalStatus", "HomeState", "HomeCity" };

        void AreaProfile()
        {
            foreach (var user in Seed("profile"))
                Profiles[user.Key] = (JObject)user.Value;

            Api["UserProfileReq"] = req =>
            {
                if (ProfileOf(req, out _) is not JObject profile)
                    return Failed("Please login again");
                var reply = (JObject)profile.DeepClone();
                reply["status"] = 1;
                return reply;
            };
            Api["UserProfileUpdt"] = req =>
            {
                if (ProfileOf(req, out string user) is not JObject profile)
                    return Failed("Please login again");
                string field = (string)req["Field"];
                if (field == "imgProfile")
                {
                    Files["profile/" + user + ".jpg"] = Convert.FromBase64String((string)req["Value"]);
                    profile["imgProfile"] = Url + "/profile/" + user + ".jpg";
                }
                else if (ProfileFields.Contains(field))
                    profile[field] = req["Value"];
                else
                    return Failed("Unknown field " + field);
                return Ok();
            };
        }

        JObject ProfileOf(JObject req, out string user)
        {
            if (!Sessions.TryGetValue((string)req["GUIDMMSS"] ?? "", out user))
                return null;
            if (!Profiles.TryGetValue(user, out var profile))
                Profiles[user] = profile = new JObject { ["Phone"] = user };
            return profile;
        }
    }
}
