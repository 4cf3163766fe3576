/*
 * Declares the platform services that shared Xamarin.Forms code calls through one interface. These
 * cover closing the app, printing a WebView, dialogs, URL and HTML encoding, device and app
 * identifiers, document paths, screen size, OS details, image resizing and opening a map. Dialog
 * and print-preview calls return tasks to await. Lookups such as getHttpData and getDocumentPath
 * return their values directly.
 */
using System.Threading.Tasks;

using Xamarin.Forms;

namespace Platform.Forms
{
    public interface IGlobalFunc
    {
        void CloseApp();

        void Print(WebView viewToPrint);

        Task<bool> PrintwPreview(WebView viewToPrint);

        Task DisplayMessage(string title, string message);

        Task DisplayMessage(string title, string message, string button);

        Task<bool> ShowAlert(string title, string content, string okButton, System.Action callback);

        /// <summary>
        /// Overloads are chosen by arguments. A call with a trailing lambda matches the
        /// Task&lt;bool&gt; callback form, while plain strings bind to this params form and yield
        /// an int.
        /// </summary>
        Task<int> ShowAlert(string title, string message, params string[] buttons);

        Task<string> ShowAlertMessageBox(string title, string message, params string[] buttons);

        string getHttpData(string strUrl);

        string URLEncode(string inputString);

        string URLDecode(string inputString);

        string HTMLEncode(string inputString);

        string getDeviceID(long appId);

        long getAppID();

        string getAppName();

        Task<bool> getPushNotification();

        bool getCompareOSVer();

        string getDocumentPath();

        string getDocumentPathBase();

        string getTranslation(string key, string table);

        double ScreenWidth();

        double ScreenHeight();
        string DeviceUserInterface();

        string OSType();

        string OSVersion();

        string ResizeImageKeepRatio(string path, double maxWidth, double maxHeight);

        string getAPNSDeviceToken();

        void callMap(string url);
    }

}
