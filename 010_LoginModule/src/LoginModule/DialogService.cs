/*
 * Shows alerts and a progress dialog to shared code. Both alert methods hop onto the main thread
 * and show on whatever Application.Current.MainPage is at that moment, and their tasks complete
 * when the user closes the alert. ShowProgress asks the platform subclass for a dialog, shows it
 * and hands it back so the caller can close it later.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LoginModule
{
    /// <summary>
    /// Alerts on the shown page, on the main thread; the platform sets Instance and makes the
    /// progress dialog.
    /// </summary>
    public abstract class DialogService : IDialogService
    {
        public static DialogService Instance { get; set; }

        public IProgressDialog ShowProgress(bool showBorder = false)
        {
            var dialog = CreateProgressDialog();
            dialog.Show(showBorder);
            return dialog;
        }

        public Task ShowAlertAsync(string title = "", string message = "", string cancel = "OK")
        {
            return Device.InvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayAlert(title, message, cancel));
        }

        public Task<bool> ShowAcceptAlertAsync(string title = "", string message = "", string accept = "OK", string cancel = "Cancel")
        {
            // Resolves true when the accept button is tapped and false for cancel.
            return Device.InvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayAlert(title, message, accept, cancel));
        }

        protected abstract IProgressDialog CreateProgressDialog();
    }
}
