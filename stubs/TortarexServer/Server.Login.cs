// Login area of the back-end stand-in: a plain sign-in service. Login/GetLoginDetail answers the login page's settings
// (logo, self registration) of the app id asked, from seed/login.json. The users (mobile number -> password) come from
// seed/login.json plus those that register adds; a verification code that NReg1 issues is kept in Codes (a phone
// would get it by SMS); a sign-in opens a session (token -> mobile number) in Sessions.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TortarexServer
{
    public partial class Server
    {
        public readonly Dictionary<string, string> Users = new Dictionary<string, string>();
        public readonly Dictionary<string, string> Codes = new Dictionary<string, string>();
        public readonly Dictionary<string, string> Sessions = new Dictionary<string, string>();

        void AreaLogin()
        {
            var seed = Seed("login");
            foreach (var user in (JObject)seed["users"])
                Users[user.Key] = (string)user.Value;
            // The login page's settings of the app id asked; an app id with none is refused.
            Routes["Login/GetLoginDetail"] = query => Encrypt(JsonConvert.SerializeObject(seed["detail"][query["appid"] ?? ""] is JObject detail
                ? new JObject(detail.Properties()) { ["status"] = 1 } : Failed("Unknown app")));

            Api["NLogin"] = req =>
            {
                string user = (string)req["Username"];
                if (user == null || !Users.TryGetValue(user, out var password) || password != (string)req["Password"])
                    return Failed("Wrong mobile number or password");
                string token = Guid.NewGuid().ToString("N");
                Sessions[token] = user;
                return new { status = 1, GUIDMMSS = token, activated = true };
            };
            Api["NForgotPw"] = req => Users.ContainsKey((string)req["Username"] ?? "") ? Ok() : Failed("Mobile number is not registered");
            Api["NReg1"] = req =>
            {
                string user = (string)req["Username"] ?? "";
                if (Users.ContainsKey(user))
                    return new { status = 0, ErrCode = 1001, showErr2MobileUser = false };
                Codes[user] = Random.Shared.Next(100000, 1000000).ToString();
                return Ok();
            };
            Api["NReg2"] = req =>
            {
                string user = (string)req["Username"] ?? "";
                if (!Codes.TryGetValue(user, out var code) || code != (string)req["VerificationCode"])
                    return Failed("Wrong verification code");
                Codes.Remove(user);
                Users[user] = (string)req["Password"];
                return Ok();
            };
            Api["NForgotWalletPin"] = req => Sessions.ContainsKey((string)req["guidmmss"] ?? "") ? Ok() : Failed("Please login again");
        }
    }
}
