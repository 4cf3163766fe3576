// Wallet area of the back-end stand-in: each user's wallets (seed/wallet.json: login id -> wallet id -> balance).
// Wallet/TransferID moves an amount from the signed-in user's wallet (the request's GUIDMMSS) to the same wallet of
// another login id; Wallet/TransferF2F makes a new code for a face-to-face transfer within the balance and answers the
// address of the code's QR image (QRCoder), which this server serves.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QRCoder;

namespace TortarexServer
{
    public partial class Server
    {
        public readonly Dictionary<string, Dictionary<int, decimal>> Wallets = new Dictionary<string, Dictionary<int, decimal>>();

        void AreaWallet()
        {
            foreach (var user in Seed("wallet"))
                Wallets[user.Key] = user.Value.ToObject<Dictionary<int, decimal>>();

            Routes["Wallet/TransferID"] = query =>
            {
                var req = JObject.Parse(Decrypt(query["content"]));
                var from = WalletOf(req, out string user, out int wallet);
                decimal amt = (decimal)req["Amt"];
                object res;
                if (from == null)
                    res = Failed("Please login again");
                else if (!Wallets.TryGetValue((string)req["LoginId"] ?? "", out var to) || !to.ContainsKey(wallet))
                    res = Failed("Unknown login id");
                else if (amt <= 0 || amt > from[wallet])
                    res = Failed(amt <= 0 ? "Amount cannot be 0" : "Amount is over the balance");
                else
                {
                    from[wallet] -= amt;
                    to[wallet] += amt;
                    res = Ok();
                }
                return Encrypt(JsonConvert.SerializeObject(res));
            };
            Routes["Wallet/TransferF2F"] = query =>
            {
                var req = JObject.Parse(Decrypt(query["content"]));
                var from = WalletOf(req, out _, out int wallet);
                decimal amt = (decimal)req["Amt"];
                object res;
                if (from == null)
                    res = Failed("Please login again");
                else if (amt <= 0) // the app shows the message of a successful reply when its amount is not over 0
                    res = new { status = 1, errMessage = "Amount cannot be 0" };
                else if (amt > from[wallet])
                    res = Failed("Amount is over the balance");
                else
                {
                    string code = Guid.NewGuid().ToString("N");
                    Files["wallet/" + code + ".png"] = PngByteQRCodeHelper.GetQRCode(code, QRCodeGenerator.ECCLevel.M, 8);
                    res = new { status = 1, url = Url + "/wallet/" + code + ".png" };
                }
                return Encrypt(JsonConvert.SerializeObject(res));
            };
        }

        Dictionary<int, decimal> WalletOf(JObject req, out string user, out int wallet)
        {
            wallet = (int)req["WalletId"];
            return Sessions.TryGetValue((string)req["GUIDMMSS"] ?? "", out user) && Wallets.TryGetValue(user, out var wallets) && wallets.ContainsKey(wallet) ? wallets : null;
        }
    }
}
