/*
 * Checks in the background whether the Play Store lists a different version of the app and, back
 * on the UI thread, offers to open the store page. RunInBackground downloads the app's store
 * details page with Jsoup and extracts the version text, or returns null. AsyncTask passes that
 * string to OnPostExecute. OnPostExecute compares it with the installed version name and shows an
 * alert unless the user has ticked the saved "do not show again" preference.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Org.Jsoup;
using Xamarin.Forms;

namespace Platform.Droid
{
    public class GetVersionCode : AsyncTask<Java.Lang.Void, string, string>
    {
        protected override string RunInBackground(params Java.Lang.Void[] @params)
        {
            Context context = Xamarin.Forms.Forms.Context.ApplicationContext;
            string onlineVersion = null;
            try
            {
                var document = Jsoup.Connect("https://play.google.com/store/apps/details?id=" + context.PackageName + "&hl=it")
                    .Timeout(30000)
                    .UserAgent("Mozilla/5.0 (Windows; U; WindowsNT 5.1; en-US; rv1.8.1.6) Gecko/20070725 Firefox/2.0.0.6")
                    .Referrer("http://www.google.com")
                    .Get();
                // The text check skips the selector when the page has no version marker, which
                // leaves onlineVersion null. If no div matches, the null-conditional also leaves
                // it null.
                if (document.ToString().Contains("softwareVersion"))
                {
                    onlineVersion = document.Select("div[itemprop=softwareVersion]").First()?.OwnText();
                }
                return onlineVersion;
            }
            catch (Java.Lang.Exception)
            {
                // A network, timeout or parse failure returns null, which OnPostExecute treats as
                // no update.
                return onlineVersion;
            }
        }
        protected override async void OnPostExecute(string onlineVersion)
        {
            base.OnPostExecute(onlineVersion);
            Context context = Xamarin.Forms.Forms.Context.ApplicationContext;

            var pref = context.GetSharedPreferences("ProtectedApps", FileCreationMode.Private);
            // Defaults to false, so the prompt keeps appearing until the checkbox has been ticked
            // once.
            bool skipMessage = pref.GetBoolean("skipAppListMessage", false);
            string currentVersion = null;
            try
            {
                // If the package lookup fails, currentVersion stays null, so any non-empty online
                // version counts as different.
                currentVersion = context.PackageManager.GetPackageInfo(context.PackageName, 0).
                    VersionName;
            }
            catch (PackageManager.NameNotFoundException e)
            {
                e.PrintStackTrace();
            }

            try
            {
                // Check version
                if (!string.IsNullOrEmpty(onlineVersion) && currentVersion != onlineVersion && !skipMessage)
                {
                    var editor = pref.Edit();
                    var tcs = new TaskCompletionSource<string>();
                    var contx = Xamarin.Forms.Forms.Context;
                    var cb = new Android.Support.V7.Widget.AppCompatCheckBox(contx);
                    cb.Text = Translation.Forms.Extension.t("Do not show again");
                    // Each toggle saves the preference at once with Apply. The choice therefore
                    // holds even when the dialog is closed with Cancel.
                    cb.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
                    {
                        editor.PutBoolean("skipAppListMessage", e.IsChecked);
                        editor.Apply();
                    };
                    var alert = new Android.App.AlertDialog.Builder(contx)
                        .SetTitle("New Release Available")
                        .SetMessage("A new version is available. Would you like to Update now? (Current: "
                            + currentVersion + " Latest: " + onlineVersion + ")")
                        .SetView(cb)
                        
                        .SetPositiveButton(Translation.Forms.Extension.t("OK"), (o, d) =>
                        {
                            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + context.PackageName));
                            contx.StartActivity(intent);
                        })
                       .SetNegativeButton(Android.Resource.String.Cancel, (object o, DialogClickEventArgs d) => { })
                        .Create();
                    alert.Show();
                    await tcs.Task;
                }
            }
            catch (Java.Lang.Exception)
            {
            }
        }
    }
}
