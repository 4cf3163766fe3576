// Login area of the back-end stand-in: a plain sign-in service. The users (mobile number -> password) come from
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
            var detail = (JObject)seed["detail"];
            detail["status"] = 1;
            Routes["Login/GetLoginDetail"] = query => Encrypt(detail.ToString(Formatting.None));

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
