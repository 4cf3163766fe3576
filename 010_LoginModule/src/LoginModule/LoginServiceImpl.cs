using System.ComponentModel;
using System.Threading.Tasks;
using Tortarex;

namespace LoginModule
{
    /// <summary>
    /// ILoginService over the back end's messages (GlobalJSon.getData). A failed reply shows its
    /// errMessage when the server asks for it.
    /// </summary>
    public class LoginService : ILoginService
    {
        int _verificationCodeCountdown;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Seconds until another verification code may be asked for; 0 when it may.
        /// </summary>
        public int VerificationCodeCountdown
        {
            get { return _verificationCodeCountdown; }
            set
            {
                _verificationCodeCountdown = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("VerificationCodeCountdown"));
            }
        }

        /// <summary>
        /// Returns the session token, also kept in GlobalVar.GUIDMMSS, or null.
        /// </summary>
        public async Task<string> LoginAsync(string username, string password)
        {
            var res = await GlobalJSon.getData(new DataStruc_NLoginReq { Username = username, Password = password });
            return Succeeded(res) ? GlobalVar.GUIDMMSS = res.GUIDMMSS : null;
        }

        /// <summary>
        /// The address of the login screen's settings (logo, self-registration).
        /// </summary>
        public string GetLoginDetail(long appId)
        {
            return string.Format("{0}/Login/GetLoginDetail?appid={1}", GlobalVar.TortarexAPIURL, appId);
        }

        public async Task<bool> RequestForgottenPasswordAsync(string username)
        {
            return Succeeded(await GlobalJSon.getData(new DataStruc_NForgotPwReq { Username = username }));
        }

        public async Task<bool> RequestForgottenPINAsync(string username, string mobileno)
        {
            return Succeeded(await GlobalJSon.getData(new DataStruc_NForgotWalletPin { Language = GlobalVar.LanguageName, AppId = GlobalVar.APPID, guidmmss = GlobalVar.GUIDMMSS, MobileNo = mobileno }));
        }

        /// <summary>
        /// A sent code starts the 60-second countdown before another may be asked for.
        /// </summary>
        public async Task<DataStruc_NReg1Resp> GetVerificationCodeAsync(string username)
        {
            var res = await GlobalJSon.getData(new DataStruc_NReg1Req { Username = username });
            if (Succeeded(res))
                CountDown();
            return res;
        }

        public async Task<bool> RegisterAsync(string username, string verificationCode, string password)
        {
            return Succeeded(await GlobalJSon.getData(new DataStruc_NReg2Req { Username = username, VerificationCode = verificationCode, Password = password }));
        }

        async void CountDown()
        {
            for (VerificationCodeCountdown = 60; VerificationCodeCountdown > 0; VerificationCodeCountdown--)
                await Task.Delay(1000);
        }

        static bool Succeeded(DataStruc_GenericResponse res)
        {
            if (res != null && res.status == enum_Status.Failed && res.showErr2MobileUser)
                GlobalFunc.DisplayMessage("Sorry!!!", res.errMessage);
            return res != null && res.status == enum_Status.Success;
        }
    }
}
