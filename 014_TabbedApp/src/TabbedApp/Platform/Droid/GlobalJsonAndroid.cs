/*
 * Exchanges typed request objects with the remote API as encrypted JSON. Each getData overload
 * serializes its request with Newtonsoft.Json and tags it with the message type that matches its
 * parameter type. It then deserializes the decrypted reply into its response type. getJSonData
 * encrypts both the type name and the payload with enc_Passw, URL-encodes them into the query
 * string of a GET request, and decrypts the cleaned reply.
 */
using System;
using System.Net;

namespace TabbedApp.Platform.Droid
{
    /// <summary>
    /// Each request kind goes through getJSonData. Any failure returns null instead of throwing.
    /// </summary>
    public static class GlobalJsonAndroid
    {
        public static Tortarex.DataStruc_GenericResponse getData(TabbedApp.Droid.GlobalVar.DataStruc_GPSData req)
        {
            try
            {
                // When getJSonData returns null, deserializing it throws. The catch therefore
                // turns any transport or decryption failure into a null result.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Tortarex.DataStruc_GenericResponse>(
                    getJSonData(Newtonsoft.Json.JsonConvert.SerializeObject(req), enum_WebServiceMsgType.SaveGPSData));
            }
            catch
            {
                return null;
            }
        }


        public static DataStruc_StartUp_Resp getData(DataStruc_StartUp_Req req)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<DataStruc_StartUp_Resp>(
                    getJSonData(Newtonsoft.Json.JsonConvert.SerializeObject(req), enum_WebServiceMsgType.StartUp));
            }
            catch
            {
                return null;
            }
        }

        public static Tortarex.DataStruc_GenericResponse getData(DataStruc_RegAPNS req)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Tortarex.DataStruc_GenericResponse>(
                    getJSonData(Newtonsoft.Json.JsonConvert.SerializeObject(req), enum_WebServiceMsgType.RegAPNS));
            }
            catch
            {
                return null;
            }
        }

        public static string getJSonData(string req
        , enum_WebServiceMsgType servType)
        {
            try
            {
                var restfulservice = new TabbedApp.Droid.RestClientAndroid("" +
                                                                 string.Format("{0}/API/GetData/Get?type={1}&content={2}",
                                                                     GlobalVar.TortarexAPIURL,
                                                                     WebUtility.UrlEncode(myEncryption.StringCipherAndroid.Encrypt(servType.ToString(),
                                                                         GlobalVar.enc_Passw)),
                                                                     WebUtility.UrlEncode(myEncryption.StringCipherAndroid.Encrypt(req,
                                                                         GlobalVar.enc_Passw))));

                String okhttpResp = restfulservice.MakeRequest();
                // Removing every backslash and trimming turns a reply of backslash-quote, abc,
                // backslash-quote into "abc". The Substring below then drops the outer quotes,
                // leaving abc for decryption.
                okhttpResp = okhttpResp.Replace("\\", string.Empty).Trim();
                // A reply shorter than two characters makes Substring throw, and the catch returns
                // null.
                return myEncryption.StringCipherAndroid.Decrypt(okhttpResp.Substring(1, okhttpResp.Length - 2), GlobalVar.enc_Passw);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }

}
