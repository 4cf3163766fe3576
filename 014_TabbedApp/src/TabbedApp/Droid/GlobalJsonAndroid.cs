/*
 * getData serializes a request to JSON, sends it through getJSonData and deserializes the reply.
 * getJSonData encrypts the message type and body with a shared password and URL-encodes both into
 * a GET query. It then decrypts the response. Both methods return null if any step throws.
 */
using System;
using System.Net;
using Masked;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp.Droid
{
    public static class GlobalJsonAndroid
    {
        public static Tortarex.DataStruc_GenericResponse getData(DataStruc_RegAPNS req)
        {

            try
            {
                return JsonConvert.DeserializeObject<Tortarex.DataStruc_GenericResponse>(getJSonData(JsonConvert.SerializeObject(req), GlobalVar.enum_WebServiceMsgType.RegAPNS));
            }
            catch
            {
                return null;
            }
        }

        public static string getJSonData(string req, GlobalVar.enum_WebServiceMsgType servType)
        {

            try
            {
                RestClientAndroid PostClient = new RestClientAndroid(string.Format("{0}/API/GetData/Get?type={1}&content={2}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(myEncryption.StringCipherAndroid.Encrypt(servType.ToString(), GlobalVar.enc_Passw)), WebUtility.UrlEncode(myEncryption.StringCipherAndroid.Encrypt(req, GlobalVar.enc_Passw))));

                string req_result_raw = PostClient.MakeRequest().Replace("\\", string.Empty).Trim();
                // Backslashes are stripped and the first and last characters dropped, so a quoted
                // "abc" becomes abc before decryption. A reply shorter than two characters throws
                // and yields null.
                string req_result = myEncryption.StringCipherAndroid.Decrypt(req_result_raw.Substring(1, req_result_raw.Length - 2), GlobalVar.enc_Passw);

                return req_result;
            }
            catch (System.Exception er)
            {
                return null;
            };
        }
    }
}
