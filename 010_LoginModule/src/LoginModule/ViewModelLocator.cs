/*
 * Returns a new view model on every call, and all of them share the one LoginService that is
 * created with the locator, so any state held in that service is seen by every login page.
 * Instance is built once, when the class is first used.
 */
namespace LoginModule
{
    /// <summary>
    /// Builds the login view models around one LoginService.
    /// </summary>
    public class ViewModelLocator
    {
        public static ViewModelLocator Instance { get; } = new ViewModelLocator();

        readonly ILoginService _loginService = new LoginService();

        public LoginPageViewModel GetLoginPageViewModel()
        {
            return new LoginPageViewModel(_loginService);
        }

        public ForgotPasswordPageViewModel GetForgotPasswordPageViewModel(string username)
        {
            return new ForgotPasswordPageViewModel(_loginService, username);
        }

        public RegisterPageViewModel GetRegisterPageViewModel(string username)
        {
            return new RegisterPageViewModel(_loginService, username);
        }

        public ConfirmationPageViewModel GetConfirmationPageViewModel(string username)
        {
            return new ConfirmationPageViewModel(_loginService, username);
        }
    }
}
