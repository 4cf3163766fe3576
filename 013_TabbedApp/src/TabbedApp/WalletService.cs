using System.Net;
using Crypto.Forms;
using Newtonsoft.Json;

namespace TabbedApp
{
    /// <summary>
    /// Addresses of the wallet's transfers from the signed-in user's wallet (AppMemory.Current.GUIDMMSS): to another
    /// user by login id, or face to face (the reply's url is a QR image the other side scans).
    /// </summary>
    public class WalletService
    {
        public string getTransferIDEndPoint(long modId, int walletId, decimal amt, string loginId)
        {
            return EndPoint("TransferID", new WalletTransfer_Request { ModuleId = modId, WalletId = walletId, Amt = amt, LoginId = loginId });
        }

        public string getTransferF2FEndPoint(long modId, int walletId, decimal amt)
        {
            return EndPoint("TransferF2F", new WalletTransfer_Request { ModuleId = modId, WalletId = walletId, Amt = amt });
        }

        static string EndPoint(string action, WalletTransfer_Request req)
        {
            return string.Format("{0}/Wallet/{1}?content={2}", GlobalVar.TortarexAPIURL, action, WebUtility.UrlEncode(StringCipher.Encrypt(JsonConvert.SerializeObject(req), Tortarex.GlobalVar.enc_Passw)));
        }
    }

    public class WalletTransfer_Request : BaseServerRequest
    {
        public int WalletId;
        public decimal Amt;
        public string LoginId;
        public string GUIDMMSS = AppMemory.Current.GUIDMMSS;
    }
}
