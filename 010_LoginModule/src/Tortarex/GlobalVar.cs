/*
 * Process-wide settings read by GlobalJSon and the request classes: the server address, the cipher
 * key, the language, the device and app ids, and the web-service message types.
 */
namespace Tortarex
{
    ///<summary>
    ///Holds all global variable
    /// </summary>
    public static class GlobalVar
    {
        /// <summary>
        /// Has no default, so it must be assigned before GetJSonDataAsync builds its first URL.
        /// </summary>
        public static string TortarexAPIURL;
        public static string LoginSuccessUrl = "";
        public static string FBLoginURL = "";

        /// <summary>
        /// Language name
        /// </summary>
        public static string LanguageName = "zh";
        /// <summary>
        /// Device ID
        /// </summary>
        public static string DeviceID = "";

        public static long APPID = 0;


        public static double ScreenWidth = 0;
        public static double ScreenHeight = 0;

        public static string GUIDMMSS = "";

        public static LoginModule.DataStruc_StartUp_Resp_Login StartUp = new LoginModule.DataStruc_StartUp_Resp_Login();


        /// <summary>
        /// The same key encrypts requests and decrypts replies in GlobalJSon.
        /// </summary>
        public static string enc_Passw = "<ENCRYPTION_PASSWORD>";

        ///<summary>
        ///Holds all the various web service request type
        /// </summary>
        public enum enum_WebServiceMsgType
        {
            /// <summary>
            /// GetJSonDataAsync sends a member's name through ToString, encrypted, and never its
            /// number, so renaming a member changes what the server receives.
            /// </summary>
            StartUp = 1,
            Login = 2,
            RegAPNS = 3,
            SaveGPSData = 4,
            GetAgentSettings = 5,
            GetAppId = 6,
            StatusDownload = 7,
            Scanner = 8,
            SetRef = 9,
            NLogin = 10,
            NForgotPw = 11,
            NReg1 = 12,
            NReg2 = 13,
            UpdtPaymentStatus = 14,
            UserProfileReq = 15,
            UserProfileUpdt = 16,
            AboutUsReq = 17,
            StartUpV2 = 18,
            NForgotWalletPin = 19,
        }
    }
}
