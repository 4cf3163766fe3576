using System.Threading.Tasks;

namespace TabbedApp
{
    /// <summary>
    /// The web login (GlobalVar.StartUp.FBLoginURL): the login module's web view page, which completes the task with
    /// the token once the web login reaches its success address (GlobalVar.StartUp.LoginSuccessURL).
    /// </summary>
    public class LoginWebViewPage : LoginModule.webViewPage
    {
        public LoginWebViewPage(TaskCompletionSource<string> cs) : base(cs)
        {
        }
    }
}
