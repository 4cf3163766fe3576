/*
 * Sends login, password-reset, wallet-pin and two-step registration requests to a web API and
 * returns typed response objects. The compiler picks a getData overload by the request's type.
 * Each overload serializes the request, pairs it with a fixed message type and passes both to
 * GetJSonDataAsync, which encrypts them into a GET query string, fetches the reply and decrypts
 * it. Failures show an alert and return null instead of throwing. Most request classes copy
 * language, device and app ids from GlobalVar at construction, so those globals must be set first.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Net;
using ModernHttpClient;
using System.Net.Http;
using Newtonsoft.Json;
using LoginModule;
namespace Tortarex
{
    public static class GlobalJSon
    {
        #region 
        /// <summary>
        /// Any exception from the request or from deserializing its reply is caught here, so
        /// callers must treat null as having no usable answer; every overload follows this pattern.
        /// </summary>
        public async static Task<DataStruc_NLoginResp> getData(DataStruc_NLoginReq req)
        {
            DataStruc_NLoginResp obj;
            try
            {
                obj = JsonConvert.DeserializeObject<DataStruc_NLoginResp>(await GetJSonDataAsync(JsonConvert.SerializeObject(req), GlobalVar.enum_WebServiceMsgType.NLogin).ConfigureAwait(false));
            }
            catch
            {
                obj = null;
            }

            return obj;
        }
        public async static Task<DataStruc_NForgotPwResp> getData(DataStruc_NForgotPwReq req)
        {
            DataStruc_NForgotPwResp obj;
            try
            {
                obj = JsonConvert.DeserializeObject<DataStruc_NForgotPwResp>(await GetJSonDataAsync(JsonConvert.SerializeObject(req), GlobalVar.enum_WebServiceMsgType.NForgotPw).ConfigureAwait(false));
            }
            catch
            {
                obj = null;
            }

            return obj;
        }
        public async static Task<DataStruc_NForgotWalletPinResp> getData(DataStruc_NForgotWalletPin req)
        {
            DataStruc_NForgotWalletPinResp obj;
            try
            {
                obj = JsonConvert.DeserializeObject<DataStruc_NForgotWalletPinResp>(await GetJSonDataAsync(JsonConvert.SerializeObject(req), GlobalVar.enum_WebServiceMsgType.NForgotWalletPin).ConfigureAwait(false));
            }
            catch
            {
                obj = null;
            }

            return obj;
        }
        public async static Task<DataStruc_NReg1Resp> getData(DataStruc_NReg1Req req)
        {
            DataStruc_NReg1Resp obj;
            try
            {
                obj = JsonConvert.DeserializeObject<DataStruc_NReg1Resp>(await GetJSonDataAsync(JsonConvert.SerializeObject(req), GlobalVar.enum_WebServiceMsgType.NReg1));
            }
            catch
            {
                obj = null;
            }

            return obj;
        }
        public async static Task<DataStruc_NReg2Resp> getData(DataStruc_NReg2Req req)
        {
            DataStruc_NReg2Resp obj;
            try
            {
                obj = JsonConvert.DeserializeObject<DataStruc_NReg2Resp>(await GetJSonDataAsync(JsonConvert.SerializeObject(req), GlobalVar.enum_WebServiceMsgType.NReg2).ConfigureAwait(false));
            }
            catch
            {
                obj = null;
            }

            return obj;
        }




        #endregion


        /// <summary>
        /// Both the message-type name and the JSON request are encrypted with GlobalVar.enc_Passw
        /// and URL-encoded into the query string. The reply is expected to be encrypted text
        /// wrapped as a JSON string literal.
        /// </summary>
        public async static Task<String> GetJSonDataAsync(string req, GlobalVar.enum_WebServiceMsgType servType)
        {
            try
            {


                IStringCipher StringCipher = DependencyService.Get<IStringCipher>();
                var httpClient = new HttpClient(new NativeMessageHandler());

                // The format puts the slash after GlobalVar.TortarexAPIURL, so that base value
                // must not end with one.
                String endPoint = String.Format( "{0}/api/GetData/Get?type={1}&content={2}" , GlobalVar.TortarexAPIURL,
                    WebUtility.UrlEncode(StringCipher.Encrypt(servType.ToString(), GlobalVar.enc_Passw)),
                    WebUtility.UrlEncode(StringCipher.Encrypt(req, GlobalVar.enc_Passw))
                    );

                // Removing every backslash undoes JSON escaping inside the quoted reply; for
                // example, a reply of "ab\/cd" with its quotes becomes "ab/cd".
                string json = (await httpClient.GetStringAsync(endPoint)).Replace("\\", string.Empty).Trim(); 

                // Drops the first and last characters, which are the surrounding quotes: "ab/cd"
                // is 7 characters, and Substring(1, 5) gives ab/cd. A reply shorter than two
                // characters makes Substring throw, which ends in the catch.
                string retVal = json.Substring(1, json.Length - 2);
                retVal = StringCipher.Decrypt(retVal, GlobalVar.enc_Passw);
                return retVal;
            }
            catch (Exception ex)
            {
                // Because the alert is shown here, a network or decryption failure has already
                // shown a message by the time getData passes null back.
                GlobalFunc.DisplayMessage("Sorry!!!", ex.Message);
                return null;
            }

        }
        /// <summary>
        /// Uses the given URL as it stands and decrypts the whole reply body, without the backslash
        /// and quote stripping that GetJSonDataAsync applies.
        /// </summary>
        public async static Task<String> GetJSonDataSimpleAsync(string endPoint)
        {
            try
            {
                IStringCipher StringCipher = DependencyService.Get<IStringCipher>();
                var httpClient = new HttpClient(new NativeMessageHandler());

                string enc= await httpClient.GetStringAsync(endPoint);
                return StringCipher.Decrypt(enc, GlobalVar.enc_Passw);
            }
            catch (Exception ex)
            {
                GlobalFunc.DisplayMessage("Sorry!!!", ex.Message);
                return null;
            }

        }
    }
    public static class GlobalFunc
    {
        /// <summary>
        /// The result of ShowAlertAsync is not awaited, so DisplayMessage returns without waiting
        /// for the alert.
        /// </summary>
        public static void DisplayMessage(String title, String message)
        {
            DialogService.Instance.ShowAlertAsync(title, message, "OK");
        }
    }
    #region "Corresponding Data Structures for the APi Calls" 


    /// <summary>
    /// Base class for every response: fields that are missing from the reply JSON keep these
    /// defaults, so errMessage stays empty and showErr2MobileUser stays true.
    /// </summary>
    public class DataStruc_GenericResponse
    {
        public enum_Status status;
        public String errMessage = "";
        public bool showErr2MobileUser = true;
    }

    public class DataStruc_NLoginReq
    {
        /// <summary>
        /// Json.NET serializes public readonly fields, so this constant is part of the request JSON
        /// that is encrypted and sent.
        /// </summary>
        public readonly string func = "nlogin";
        /// <summary>
        /// These initializers read GlobalVar once, when the request object is created, so later
        /// changes to LanguageName, APPID or DeviceID do not reach an existing request.
        /// </summary>
        public String Language = GlobalVar.LanguageName;

        public String Username;
        public String Password;

        public long AppId = GlobalVar.APPID;
        public String DeviceId = GlobalVar.DeviceID;
    }
    public class DataStruc_NLoginResp : DataStruc_GenericResponse
    {

        public string GUIDMMSS;
        public bool activated = false;
    }

    public class DataStruc_NForgotPwReq
    {
        public readonly string func = "nForgotPw";
        public String Language = GlobalVar.LanguageName;

        public String Username;
        
        public long AppId = GlobalVar.APPID;
    }
    public class DataStruc_NForgotPwResp : DataStruc_GenericResponse
    {
    }
    public class DataStruc_NReg1Req
    {
        public readonly string func = "nReg1";
        public String Language = GlobalVar.LanguageName;
        public String DeviceId = GlobalVar.DeviceID;

        public String Username;

        public long AppId = GlobalVar.APPID;
    }

    public class DataStruc_NReg1Resp : DataStruc_GenericResponse
    {
        /// <summary>
        /// Null when the reply carries no error code.
        /// </summary>
        public ErrCode? ErrCode;
    }
    public class DataStruc_NReg2Req
    {
        public readonly string func = "nReg2";
        public String Language = GlobalVar.LanguageName;

        public String Username;
        public String VerificationCode;
        public String Password;

        public long AppId = GlobalVar.APPID;
    }
    public class DataStruc_NReg2Resp : DataStruc_GenericResponse
    {
    }
    #endregion

    #region "NEW Stuff V3.0"
    public class GetLogin_Response : DataStruc_GenericResponse
    {

        public String Logo { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool EnableSelfCreateAccount { get; set; }
    }

    #endregion
    /// <summary>
    /// Unlike the other requests, this class fills nothing from GlobalVar, so the caller must set
    /// Language, AppId, guidmmss and MobileNo before passing it to getData.
    /// </summary>
    public class DataStruc_NForgotWalletPin
    {
       
       
        public readonly string func = "nForgotWalletPin";
        public String Language;
        public long AppId;
        public String guidmmss;
        public String MobileNo;


    }

    public class DataStruc_NForgotWalletPinResp : DataStruc_GenericResponse
    {
    }
}
