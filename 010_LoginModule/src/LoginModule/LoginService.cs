/*
 * Declares the contracts the login module relies on. They cover account calls with an observable
 * verification countdown, alert and progress dialogs, and a string encrypt/decrypt pair keyed by a
 * pass string. An error-code enum and a status enum complete the set.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace LoginModule
{
    public interface ILoginService : INotifyPropertyChanged
    {
		/// <summary>
		/// Because the interface extends INotifyPropertyChanged, bindings can observe changes to
		/// this counter through PropertyChanged.
		/// </summary>
		int VerificationCodeCountdown
		{
			get; set;
		}

		Task<string> LoginAsync(string username, string password);
		string GetLoginDetail(long appId);
		Task<bool> RequestForgottenPasswordAsync(string username);
		Task<bool> RequestForgottenPINAsync(string username,string mobileno);
		Task<Tortarex.DataStruc_NReg1Resp> GetVerificationCodeAsync(string username);
		Task<bool> RegisterAsync(string username, string verificationCode,string password);
    }

	public interface IDialogService
	{
		IProgressDialog ShowProgress(bool showBorder = false);
		Task ShowAlertAsync(string title = "", string message = "", string cancel = "OK");
		Task<bool> ShowAcceptAlertAsync(string title = "", string message = "",
			string accept = "OK", string cancel = "Cancel");
	}

	public interface IProgressDialog
	{
		void Show(bool showBorder = false);
		void Hide();
	}
}

namespace Tortarex
{
	public enum ErrCode
	{
		NumberAlreadyExists = 1001,
	}

	public interface IStringCipher
	{
		string Encrypt(string str, string pass);
		string Decrypt(string str, string pass);
	}

	public enum enum_Status
	{
		/// <summary>
		/// Failed is 0, the enum's default value, so an unset status reads as Failed.
		/// </summary>
		Failed = 0,
		Success = 1,
	}
}
