using System;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// Base of the app's pages: tab icons and the launch commands (a scanned barcode, an mbzmod: link).
    /// </summary>
    public class BaseContentPage : ContentPage
    {
        public string SelectedIcon { get; set; }
        public string DefaultIcon { get; set; }

        /// <summary>
        /// An mbzmod: link runs as one; a web address opens in the in-app browser.
        /// </summary>
        public void execBarcodeCmd(INavigation navigation, string strCmd)
        {
            if (strCmd.StartsWith("mbzmod:", StringComparison.OrdinalIgnoreCase))
                mbzmodRun(strCmd);
            else if (strCmd.StartsWith("http://") || strCmd.StartsWith("https://"))
                navigation.PushAsync(new UriWebPage(strCmd, true));
        }

        /// <summary>
        /// mbzmod:NT?pid=..&amp;modid=..&amp;tableid=..&amp;tablenm=..&amp;branchid=..: NT pushes the page that pid names.
        /// No such page is in the build yet: the table-order pages (MSGPL01, MTOP01) join here with their issue.
        /// </summary>
        public void mbzmodRun(string strCmd)
        {
        }

        /// <summary>
        /// Asks the user to sign in: the app's login page, modally.
        /// </summary>
        public void doLogin()
        {
            NewLoginPage.Show(Navigation);
        }
    }
}
