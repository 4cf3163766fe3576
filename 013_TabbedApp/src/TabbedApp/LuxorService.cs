using System.Net;
using Crypto.Forms;
using Newtonsoft.Json;

namespace TabbedApp
{
    /// <summary>
    /// Address that saves a message (notification) template, a title and a text, for a module.
    /// </summary>
    public class LuxorService
    {
        public string NewMessage(string text, string title, long modId)
        {
            string req = JsonConvert.SerializeObject(new NewMessage_Request { ModuleId = modId, Ti = title, Text = text });
            return string.Format("{0}/Luxor/NewMessage?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(StringCipher.Encrypt(req, Tortarex.GlobalVar.enc_Passw)));
        }
    }

    public class NewMessage_Request : BaseServerRequest
    {
        public string Ti, Text;
    }
}
