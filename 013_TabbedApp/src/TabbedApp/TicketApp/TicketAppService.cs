/*
 * Builds the GET URLs for the ticketing server's info and use actions. Each method puts the module
 * and ticket ids into a BaseServerRequest and serializes it to JSON. It then encrypts the JSON
 * with StringCipher and GlobalVar's shared password, URL-encodes the result and appends it as the
 * content query parameter to GlobalVar's API base URL.
 */
using Crypto.Forms;
using Newtonsoft.Json;
using System.Net;

namespace TabbedApp.TicketApp
{
    public class TicketAppService
    {
        public TicketAppService()
        {
            
        }

        public string getTicketInfoEndPoint(long modId, long ticketId)
        {
            BaseServerRequest serverRequest = new BaseServerRequest
            {
                ModuleId = modId,
                Id = ticketId
            };

            string jsonSerializeData = JsonConvert.SerializeObject(serverRequest);            
       
            // URL-encoding keeps any reserved characters in the encrypted text from breaking the
            // query string.
            return string.Format("{0}/Ticketing/GetTicketInfo?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(StringCipher.Encrypt(jsonSerializeData, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Builds the same encrypted payload as getTicketInfoEndPoint; only the action path
        /// differs.
        /// </summary>
        public string useTicketEndPoint(long modId, long ticketId)
        {
            BaseServerRequest serverRequest = new BaseServerRequest
            {
                ModuleId = modId,
                Id = ticketId
            };

            string jsonSerializeData = JsonConvert.SerializeObject(serverRequest);

            return string.Format("{0}/Ticketing/UseTicket?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(StringCipher.Encrypt(jsonSerializeData, GlobalVar.enc_Passw)));
        }
    }
}
